using System;

namespace Telbelor.WinUI.Forms
{
    partial class ProductNameCodeIsRepeatForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Message = new System.Windows.Forms.Label();
            this.label_ProductMainGroup = new System.Windows.Forms.Label();
            this.label_ProductMainGroupValue = new System.Windows.Forms.Label();
            this.label_ProductSubGroup = new System.Windows.Forms.Label();
            this.label_ProductSubGroupValue = new System.Windows.Forms.Label();
            this.label_Other = new System.Windows.Forms.Label();
            this.label_OtherValue = new System.Windows.Forms.Label();
            this.label_Question = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Message);
            this.uiGroupBox1.Controls.Add(this.label_ProductMainGroup);
            this.uiGroupBox1.Controls.Add(this.label_ProductMainGroupValue);
            this.uiGroupBox1.Controls.Add(this.label_ProductSubGroup);
            this.uiGroupBox1.Controls.Add(this.label_ProductSubGroupValue);
            this.uiGroupBox1.Controls.Add(this.label_Other);
            this.uiGroupBox1.Controls.Add(this.label_OtherValue);
            this.uiGroupBox1.Controls.Add(this.label_Question);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خیر  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "بله  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Message
            // 
            this.label_Message.AutoSize = true;
            this.label_Message.Location = new System.Drawing.Point(20, 20);
            this.label_Message.Name = "label_Message";
            this.label_Message.UseCompatibleTextRendering = true;
            // 
            // label_ProductMainGroup
            // 
            this.label_ProductMainGroup.AutoSize = true;
            this.label_ProductMainGroup.Location = new System.Drawing.Point(340, 60);
            this.label_ProductMainGroup.Name = "label_ProductMainGroup";
            this.label_ProductMainGroup.Text = "گروه اصلی :";
            this.label_ProductMainGroup.UseCompatibleTextRendering = true;
            // 
            // label_ProductMainGroupValue
            // 
            this.label_ProductMainGroupValue.AutoSize = true;
            this.label_ProductMainGroupValue.Location = new System.Drawing.Point(70, 60);
            this.label_ProductMainGroupValue.Name = "label_ProductMainGroupValue";
            this.label_ProductMainGroupValue.UseCompatibleTextRendering = true;
            // 
            // label_ProductSubGroup
            // 
            this.label_ProductSubGroup.AutoSize = true;
            this.label_ProductSubGroup.Location = new System.Drawing.Point(340, 90);
            this.label_ProductSubGroup.Name = "label_ProductSubGroup";
            this.label_ProductSubGroup.Text = "گروه فرعی :";
            this.label_ProductSubGroup.UseCompatibleTextRendering = true;
            // 
            // label_ProductSubGroupValue
            // 
            this.label_ProductSubGroupValue.AutoSize = true;
            this.label_ProductSubGroupValue.Location = new System.Drawing.Point(70, 90);
            this.label_ProductSubGroupValue.Name = "label_ProductSubGroupValue";
            this.label_ProductSubGroupValue.UseCompatibleTextRendering = true;
            // 
            // label_Other
            // 
            this.label_Other.AutoSize = true;
            this.label_Other.Location = new System.Drawing.Point(340, 120);
            this.label_Other.Name = "label_Other";
            this.label_Other.UseCompatibleTextRendering = true;
            // 
            // label_OtherValue
            // 
            this.label_OtherValue.AutoSize = true;
            this.label_OtherValue.Location = new System.Drawing.Point(70, 120);
            this.label_OtherValue.Name = "label_OtherValue";
            this.label_OtherValue.UseCompatibleTextRendering = true;
            // 
            // label_Question
            // 
            this.label_Question.AutoSize = true;
            this.label_Question.Location = new System.Drawing.Point(20, 155);
            this.label_Question.Name = "label_Question";
            this.label_Question.UseCompatibleTextRendering = true;
            // 
            // ProductNameCodeIsRepeatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 316);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductNameCodeIsRepeatForm";
            this.Text = "ProductNameCodeIsRepeatForm";
            this.Load += new System.EventHandler(this.ProductNameCodeIsRepeatForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductNameCodeIsRepeatForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.Label label_ProductMainGroup;
        private System.Windows.Forms.Label label_ProductMainGroupValue;
        private System.Windows.Forms.Label label_ProductSubGroup;
        private System.Windows.Forms.Label label_ProductSubGroupValue;
        private System.Windows.Forms.Label label_Other;
        private System.Windows.Forms.Label label_OtherValue;
        private System.Windows.Forms.Label label_Question;
    }
}

using System;

namespace Telbelor.WinUI.Forms
{
    partial class ProductEditListi_AllPercentChangeForm : BaseForm1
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
            this.components = new System.ComponentModel.Container();
            this.label_Value = new System.Windows.Forms.Label();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Value);
            this.uiGroupBox1.Controls.Add(this.textBox_Value);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 70);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 129);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Value
            // 
            this.label_Value.AutoSize = true;
            this.label_Value.Location = new System.Drawing.Point(340, 27);
            this.label_Value.Name = "label_Value";
            this.label_Value.Text = "";
            this.label_Value.UseCompatibleTextRendering = true;
            // 
            // textBox_Value
            // 
            this.textBox_Value.Location = new System.Drawing.Point(210, 24);
            this.textBox_Value.MaxLength = 20;
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Value.Size = new System.Drawing.Size(120, 23);
            this.textBox_Value.TabIndex = 0;
            this.textBox_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Value_KeyPress);
            this.textBox_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Value_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductEditListi_AllPercentChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 196);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductEditListi_AllPercentChangeForm";
            this.Text = "ProductEditListi_AllPercentChangeForm";
            this.Load += new System.EventHandler(this.ProductEditListi_AllPercentChangeForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductEditListi_AllPercentChangeForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_Value;
        private System.Windows.Forms.TextBox textBox_Value;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

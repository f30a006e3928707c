using System;

namespace Telbelor.WinUI.Forms
{
    partial class SearchInProductListiEditForm : BaseForm1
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
            this.radioButton_ProductName = new System.Windows.Forms.RadioButton();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.label_FoundValue = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.radioButton_ProductCode = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_ProductName);
            this.uiGroupBox1.Controls.Add(this.textBox_Search);
            this.uiGroupBox1.Controls.Add(this.label_FoundValue);
            this.uiGroupBox1.Controls.Add(this.radioButton_ProductCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 120);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 179);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "جستجو  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // radioButton_ProductName
            // 
            this.radioButton_ProductName.AutoSize = true;
            this.radioButton_ProductName.Location = new System.Drawing.Point(300, 56);
            this.radioButton_ProductName.Name = "radioButton_ProductName";
            this.radioButton_ProductName.TabIndex = 0;
            this.radioButton_ProductName.Text = "نام کالا";
            this.radioButton_ProductName.UseCompatibleTextRendering = true;
            this.radioButton_ProductName.UseVisualStyleBackColor = true;
            // 
            // radioButton_ProductCode
            // 
            this.radioButton_ProductCode.AutoSize = true;
            this.radioButton_ProductCode.Location = new System.Drawing.Point(180, 56);
            this.radioButton_ProductCode.Name = "radioButton_ProductCode";
            this.radioButton_ProductCode.TabIndex = 1;
            this.radioButton_ProductCode.Text = "کد کالا";
            this.radioButton_ProductCode.UseCompatibleTextRendering = true;
            this.radioButton_ProductCode.UseVisualStyleBackColor = true;
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(60, 20);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(340, 23);
            this.textBox_Search.TabIndex = 2;
            this.textBox_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Search_KeyDown);
            // 
            // label_FoundValue
            // 
            this.label_FoundValue.AutoSize = true;
            this.label_FoundValue.Location = new System.Drawing.Point(60, 90);
            this.label_FoundValue.Name = "label_FoundValue";
            this.label_FoundValue.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SearchInProductListiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 246);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SearchInProductListiEditForm";
            this.Text = "SearchInProductListiEditForm";
            this.Load += new System.EventHandler(this.SearchInProductListiEditForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchInProductListiEditForm_KeyDown);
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

        private System.Windows.Forms.RadioButton radioButton_ProductName;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Label label_FoundValue;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.RadioButton radioButton_ProductCode;
    }
}

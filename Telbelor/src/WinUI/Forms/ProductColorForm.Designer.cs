using System;

namespace Telbelor.WinUI.Forms
{
    partial class ProductColorForm : BaseForm1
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
            this.textBox_ProductColorCode = new System.Windows.Forms.TextBox();
            this.label_ProductColorCode = new System.Windows.Forms.Label();
            this.textBox_ProductColorName = new System.Windows.Forms.TextBox();
            this.label_ProductColorName = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_ProductColorCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductColorCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductColorName);
            this.uiGroupBox1.Controls.Add(this.label_ProductColorName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 129);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 188);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_ProductColorCode
            // 
            this.textBox_ProductColorCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductColorCode.Location = new System.Drawing.Point(236, 64);
            this.textBox_ProductColorCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductColorCode.MaxLength = 3;
            this.textBox_ProductColorCode.Name = "textBox_ProductColorCode";
            this.textBox_ProductColorCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductColorCode.Size = new System.Drawing.Size(82, 33);
            this.textBox_ProductColorCode.TabIndex = 11;
            this.textBox_ProductColorCode.TextChanged += new System.EventHandler(this.textBox_ProductColorCode_TextChanged);
            this.textBox_ProductColorCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductColorCode_KeyDown);
            this.textBox_ProductColorCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ProductColorCode_KeyPress);
            // 
            // label_ProductColorCode
            // 
            this.label_ProductColorCode.AutoSize = true;
            this.label_ProductColorCode.Location = new System.Drawing.Point(331, 71);
            this.label_ProductColorCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductColorCode.Name = "label_ProductColorCode";
            this.label_ProductColorCode.Size = new System.Drawing.Size(53, 21);
            this.label_ProductColorCode.TabIndex = 10;
            this.label_ProductColorCode.Text = "کد رنگ :";
            this.label_ProductColorCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductColorName
            // 
            this.textBox_ProductColorName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductColorName.Location = new System.Drawing.Point(70, 20);
            this.textBox_ProductColorName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductColorName.MaxLength = 50;
            this.textBox_ProductColorName.Name = "textBox_ProductColorName";
            this.textBox_ProductColorName.Size = new System.Drawing.Size(248, 33);
            this.textBox_ProductColorName.TabIndex = 9;
            this.textBox_ProductColorName.TextChanged += new System.EventHandler(this.textBox_ProductColorName_TextChanged);
            this.textBox_ProductColorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductColorName_KeyDown);
            // 
            // label_ProductColorName
            // 
            this.label_ProductColorName.AutoSize = true;
            this.label_ProductColorName.Location = new System.Drawing.Point(331, 27);
            this.label_ProductColorName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductColorName.Name = "label_ProductColorName";
            this.label_ProductColorName.Size = new System.Drawing.Size(55, 21);
            this.label_ProductColorName.TabIndex = 8;
            this.label_ProductColorName.Text = "نام رنگ :";
            this.label_ProductColorName.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 255);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductColorForm";
            this.Text = "ProductColorForm";
            this.Load += new System.EventHandler(this.ProductColorForm_Load);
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

        private System.Windows.Forms.TextBox textBox_ProductColorCode;
        private System.Windows.Forms.Label label_ProductColorCode;
        private System.Windows.Forms.TextBox textBox_ProductColorName;
        private System.Windows.Forms.Label label_ProductColorName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

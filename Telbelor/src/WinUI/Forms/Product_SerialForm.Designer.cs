using System;

namespace Telbelor.WinUI.Forms
{
    partial class Product_SerialForm : BaseForm1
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
            this.label_ProductSerial = new System.Windows.Forms.Label();
            this.textBox_ProductSerial = new System.Windows.Forms.TextBox();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.label_ProductSerial);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductSerial);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 150);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 209);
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
            // label_ProductSerial
            // 
            this.label_ProductSerial.AutoSize = true;
            this.label_ProductSerial.Location = new System.Drawing.Point(340, 27);
            this.label_ProductSerial.Name = "label_ProductSerial";
            this.label_ProductSerial.Text = "سریال کالا :";
            this.label_ProductSerial.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductSerial
            // 
            this.textBox_ProductSerial.Location = new System.Drawing.Point(70, 24);
            this.textBox_ProductSerial.MaxLength = 250;
            this.textBox_ProductSerial.Name = "textBox_ProductSerial";
            this.textBox_ProductSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductSerial.Size = new System.Drawing.Size(260, 23);
            this.textBox_ProductSerial.TabIndex = 0;
            this.textBox_ProductSerial.TextChanged += new System.EventHandler(this.textBox_ProductSerial_TextChanged);
            this.textBox_ProductSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductSerial_KeyDown);
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(270, 60);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.TabIndex = 1;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(340, 100);
            this.label_Description.Name = "label_Description";
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(70, 96);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(260, 23);
            this.textBox_Description.TabIndex = 2;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Product_SerialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 276);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Product_SerialForm";
            this.Text = "Product_SerialForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Product_SerialForm_KeyDown);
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

        private System.Windows.Forms.Label label_ProductSerial;
        private System.Windows.Forms.TextBox textBox_ProductSerial;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

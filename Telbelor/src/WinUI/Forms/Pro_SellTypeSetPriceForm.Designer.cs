using System;

namespace Telbelor.WinUI.Forms
{
    partial class Pro_SellTypeSetPriceForm : BaseForm1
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
            this.label_ProductName = new System.Windows.Forms.Label();
            this.label_ProductNameValue = new System.Windows.Forms.Label();
            this.label_SellType = new System.Windows.Forms.Label();
            this.comboBox_SellType = new System.Windows.Forms.ComboBox();
            this.label_Price = new System.Windows.Forms.Label();
            this.textBox_Price = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.label_ProductName);
            this.uiGroupBox1.Controls.Add(this.label_ProductNameValue);
            this.uiGroupBox1.Controls.Add(this.label_SellType);
            this.uiGroupBox1.Controls.Add(this.comboBox_SellType);
            this.uiGroupBox1.Controls.Add(this.label_Price);
            this.uiGroupBox1.Controls.Add(this.textBox_Price);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 200);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 259);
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
            // label_ProductName
            // 
            this.label_ProductName.AutoSize = true;
            this.label_ProductName.Location = new System.Drawing.Point(340, 27);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Text = "نام کالا :";
            this.label_ProductName.UseCompatibleTextRendering = true;
            // 
            // label_ProductNameValue
            // 
            this.label_ProductNameValue.AutoSize = true;
            this.label_ProductNameValue.Location = new System.Drawing.Point(70, 27);
            this.label_ProductNameValue.Name = "label_ProductNameValue";
            // 
            // label_SellType
            // 
            this.label_SellType.AutoSize = true;
            this.label_SellType.Location = new System.Drawing.Point(340, 64);
            this.label_SellType.Name = "label_SellType";
            this.label_SellType.Text = "نوع فروش :";
            this.label_SellType.UseCompatibleTextRendering = true;
            // 
            // comboBox_SellType
            // 
            this.comboBox_SellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SellType.FormattingEnabled = true;
            this.comboBox_SellType.Location = new System.Drawing.Point(70, 60);
            this.comboBox_SellType.Name = "comboBox_SellType";
            this.comboBox_SellType.Size = new System.Drawing.Size(260, 24);
            this.comboBox_SellType.TabIndex = 2;
            // 
            // label_Price
            // 
            this.label_Price.AutoSize = true;
            this.label_Price.Location = new System.Drawing.Point(340, 100);
            this.label_Price.Name = "label_Price";
            this.label_Price.Text = "قیمت :";
            this.label_Price.UseCompatibleTextRendering = true;
            // 
            // textBox_Price
            // 
            this.textBox_Price.Location = new System.Drawing.Point(70, 96);
            this.textBox_Price.MaxLength = 250;
            this.textBox_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Price.Name = "textBox_Price";
            this.textBox_Price.Size = new System.Drawing.Size(260, 23);
            this.textBox_Price.TabIndex = 1;
            this.textBox_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Price_KeyDown);
            this.textBox_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Price_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Pro_SellTypeSetPriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 326);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Pro_SellTypeSetPriceForm";
            this.Load += new System.EventHandler(this.Pro_SellTypeSetPriceForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pro_SellTypeSetPriceForm_KeyDown);
            this.Text = "Pro_SellTypeSetPriceForm";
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

        private System.Windows.Forms.Label label_ProductName;
        private System.Windows.Forms.Label label_ProductNameValue;
        private System.Windows.Forms.Label label_SellType;
        private System.Windows.Forms.ComboBox comboBox_SellType;
        private System.Windows.Forms.Label label_Price;
        private System.Windows.Forms.TextBox textBox_Price;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

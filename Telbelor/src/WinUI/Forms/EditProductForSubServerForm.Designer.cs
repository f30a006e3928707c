using System;

namespace Telbelor.WinUI.Forms
{
    partial class EditProductForSubServerForm : BaseForm1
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
            this.label_SalePrice = new System.Windows.Forms.Label();
            this.label_SalePriceValue = new System.Windows.Forms.Label();
            this.label_NewSalePrice = new System.Windows.Forms.Label();
            this.textBox_NewSalePrice = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.label_SalePrice);
            this.uiGroupBox1.Controls.Add(this.label_SalePriceValue);
            this.uiGroupBox1.Controls.Add(this.label_NewSalePrice);
            this.uiGroupBox1.Controls.Add(this.textBox_NewSalePrice);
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
            // label_SalePrice
            // 
            this.label_SalePrice.AutoSize = true;
            this.label_SalePrice.Location = new System.Drawing.Point(340, 64);
            this.label_SalePrice.Name = "label_SalePrice";
            this.label_SalePrice.Text = "قیمت فروش فعلی :";
            this.label_SalePrice.UseCompatibleTextRendering = true;
            // 
            // label_SalePriceValue
            // 
            this.label_SalePriceValue.AutoSize = true;
            this.label_SalePriceValue.Location = new System.Drawing.Point(70, 64);
            this.label_SalePriceValue.Name = "label_SalePriceValue";
            this.label_SalePriceValue.UseCompatibleTextRendering = true;
            // 
            // label_NewSalePrice
            // 
            this.label_NewSalePrice.AutoSize = true;
            this.label_NewSalePrice.Location = new System.Drawing.Point(340, 100);
            this.label_NewSalePrice.Name = "label_NewSalePrice";
            this.label_NewSalePrice.Text = "قیمت فروش جدید :";
            this.label_NewSalePrice.UseCompatibleTextRendering = true;
            // 
            // textBox_NewSalePrice
            // 
            this.textBox_NewSalePrice.Location = new System.Drawing.Point(70, 96);
            this.textBox_NewSalePrice.MaxLength = 250;
            this.textBox_NewSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_NewSalePrice.Name = "textBox_NewSalePrice";
            this.textBox_NewSalePrice.Size = new System.Drawing.Size(260, 23);
            this.textBox_NewSalePrice.TabIndex = 1;
            this.textBox_NewSalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NewSalePrice_KeyDown);
            this.textBox_NewSalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_NewSalePrice_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EditProductForSubServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 326);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EditProductForSubServerForm";
            this.Load += new System.EventHandler(this.EditProductForSubServerForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditProductForSubServerForm_KeyDown);
            this.Text = "EditProductForSubServerForm";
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
        private System.Windows.Forms.Label label_SalePrice;
        private System.Windows.Forms.Label label_SalePriceValue;
        private System.Windows.Forms.Label label_NewSalePrice;
        private System.Windows.Forms.TextBox textBox_NewSalePrice;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

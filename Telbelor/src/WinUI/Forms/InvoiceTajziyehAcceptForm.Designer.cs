namespace Telbelor.WinUI.Forms
{
    partial class InvoiceTajziyehAcceptForm : BaseForm1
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
            this.label_Product = new System.Windows.Forms.Label();
            this.label_ProductValue = new System.Windows.Forms.Label();
            this.label_Tedad = new System.Windows.Forms.Label();
            this.label_TedadValue = new System.Windows.Forms.Label();
            this.label_Number = new System.Windows.Forms.Label();
            this.label_NumberValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_NumberValue);
            this.uiGroupBox1.Controls.Add(this.label_Number);
            this.uiGroupBox1.Controls.Add(this.label_TedadValue);
            this.uiGroupBox1.Controls.Add(this.label_Tedad);
            this.uiGroupBox1.Controls.Add(this.label_ProductValue);
            this.uiGroupBox1.Controls.Add(this.label_Product);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 130);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 189);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید و ثبت  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Product
            // 
            this.label_Product.AutoSize = true;
            this.label_Product.Location = new System.Drawing.Point(280, 15);
            this.label_Product.Name = "label_Product";
            this.label_Product.Size = new System.Drawing.Size(60, 21);
            this.label_Product.TabIndex = 0;
            this.label_Product.Text = "کالای تجزیه شده :";
            this.label_Product.UseCompatibleTextRendering = true;
            // 
            // label_ProductValue
            // 
            this.label_ProductValue.AutoSize = true;
            this.label_ProductValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_ProductValue.Location = new System.Drawing.Point(60, 10);
            this.label_ProductValue.Name = "label_ProductValue";
            this.label_ProductValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ProductValue.Size = new System.Drawing.Size(14, 24);
            this.label_ProductValue.TabIndex = 1;
            this.label_ProductValue.Text = "";
            this.label_ProductValue.UseCompatibleTextRendering = true;
            // 
            // label_Tedad
            // 
            this.label_Tedad.AutoSize = true;
            this.label_Tedad.Location = new System.Drawing.Point(280, 50);
            this.label_Tedad.Name = "label_Tedad";
            this.label_Tedad.Size = new System.Drawing.Size(60, 21);
            this.label_Tedad.TabIndex = 2;
            this.label_Tedad.Text = "تعداد :";
            this.label_Tedad.UseCompatibleTextRendering = true;
            // 
            // label_TedadValue
            // 
            this.label_TedadValue.AutoSize = true;
            this.label_TedadValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TedadValue.Location = new System.Drawing.Point(60, 45);
            this.label_TedadValue.Name = "label_TedadValue";
            this.label_TedadValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TedadValue.Size = new System.Drawing.Size(14, 24);
            this.label_TedadValue.TabIndex = 3;
            this.label_TedadValue.Text = "";
            this.label_TedadValue.UseCompatibleTextRendering = true;
            // 
            // label_Number
            // 
            this.label_Number.AutoSize = true;
            this.label_Number.Location = new System.Drawing.Point(280, 85);
            this.label_Number.Name = "label_Number";
            this.label_Number.Size = new System.Drawing.Size(60, 21);
            this.label_Number.TabIndex = 4;
            this.label_Number.Text = "شماره سند :";
            this.label_Number.UseCompatibleTextRendering = true;
            // 
            // label_NumberValue
            // 
            this.label_NumberValue.AutoSize = true;
            this.label_NumberValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_NumberValue.Location = new System.Drawing.Point(60, 80);
            this.label_NumberValue.Name = "label_NumberValue";
            this.label_NumberValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_NumberValue.Size = new System.Drawing.Size(14, 24);
            this.label_NumberValue.TabIndex = 5;
            this.label_NumberValue.Text = "";
            this.label_NumberValue.UseCompatibleTextRendering = true;
            // 
            // InvoiceTajziyehAcceptForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 256);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceTajziyehAcceptForm";
            this.Text = "تایید سند تجزیه";
            this.Load += new System.EventHandler(this.InvoiceTajziyehAcceptForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.Label label_ProductValue;
        private System.Windows.Forms.Label label_Tedad;
        private System.Windows.Forms.Label label_TedadValue;
        private System.Windows.Forms.Label label_Number;
        private System.Windows.Forms.Label label_NumberValue;
    }
}

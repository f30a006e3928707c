namespace Telbelor.WinUI.Forms
{
    partial class InvoiceResultForm : BaseForm1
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
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Number = new System.Windows.Forms.Label();
            this.label_NumberValue = new System.Windows.Forms.Label();
            this.label_Date = new System.Windows.Forms.Label();
            this.label_DateValue = new System.Windows.Forms.Label();
            this.label_Customer = new System.Windows.Forms.Label();
            this.label_CustomerValue = new System.Windows.Forms.Label();
            this.label_TotalPrice = new System.Windows.Forms.Label();
            this.label_TotalPriceValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_TotalPriceValue);
            this.uiGroupBox1.Controls.Add(this.label_TotalPrice);
            this.uiGroupBox1.Controls.Add(this.label_CustomerValue);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Controls.Add(this.label_DateValue);
            this.uiGroupBox1.Controls.Add(this.label_Date);
            this.uiGroupBox1.Controls.Add(this.label_NumberValue);
            this.uiGroupBox1.Controls.Add(this.label_Number);
            this.uiGroupBox1.Controls.Add(this.label_Title);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 200);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 259);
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
            this.uiButton1.Text = "تایید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold);
            this.label_Title.Location = new System.Drawing.Point(120, 10);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(14, 28);
            this.label_Title.TabIndex = 0;
            this.label_Title.UseCompatibleTextRendering = true;
            // 
            // label_Number
            // 
            this.label_Number.AutoSize = true;
            this.label_Number.Location = new System.Drawing.Point(280, 55);
            this.label_Number.Name = "label_Number";
            this.label_Number.Size = new System.Drawing.Size(60, 21);
            this.label_Number.TabIndex = 1;
            this.label_Number.Text = "شماره :";
            this.label_Number.UseCompatibleTextRendering = true;
            // 
            // label_NumberValue
            // 
            this.label_NumberValue.AutoSize = true;
            this.label_NumberValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_NumberValue.Location = new System.Drawing.Point(60, 50);
            this.label_NumberValue.Name = "label_NumberValue";
            this.label_NumberValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_NumberValue.Size = new System.Drawing.Size(14, 24);
            this.label_NumberValue.TabIndex = 2;
            this.label_NumberValue.Text = "";
            this.label_NumberValue.UseCompatibleTextRendering = true;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new System.Drawing.Point(280, 90);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(60, 21);
            this.label_Date.TabIndex = 3;
            this.label_Date.Text = "تاریخ :";
            this.label_Date.UseCompatibleTextRendering = true;
            // 
            // label_DateValue
            // 
            this.label_DateValue.AutoSize = true;
            this.label_DateValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_DateValue.Location = new System.Drawing.Point(60, 85);
            this.label_DateValue.Name = "label_DateValue";
            this.label_DateValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_DateValue.Size = new System.Drawing.Size(14, 24);
            this.label_DateValue.TabIndex = 4;
            this.label_DateValue.Text = "";
            this.label_DateValue.UseCompatibleTextRendering = true;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(280, 125);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Size = new System.Drawing.Size(60, 21);
            this.label_Customer.TabIndex = 5;
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // label_CustomerValue
            // 
            this.label_CustomerValue.AutoSize = true;
            this.label_CustomerValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_CustomerValue.Location = new System.Drawing.Point(60, 120);
            this.label_CustomerValue.Name = "label_CustomerValue";
            this.label_CustomerValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CustomerValue.Size = new System.Drawing.Size(14, 24);
            this.label_CustomerValue.TabIndex = 6;
            this.label_CustomerValue.Text = "";
            this.label_CustomerValue.UseCompatibleTextRendering = true;
            // 
            // label_TotalPrice
            // 
            this.label_TotalPrice.AutoSize = true;
            this.label_TotalPrice.Location = new System.Drawing.Point(280, 160);
            this.label_TotalPrice.Name = "label_TotalPrice";
            this.label_TotalPrice.Size = new System.Drawing.Size(60, 21);
            this.label_TotalPrice.TabIndex = 7;
            this.label_TotalPrice.Text = "مبلغ :";
            this.label_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label_TotalPriceValue
            // 
            this.label_TotalPriceValue.AutoSize = true;
            this.label_TotalPriceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TotalPriceValue.Location = new System.Drawing.Point(60, 155);
            this.label_TotalPriceValue.Name = "label_TotalPriceValue";
            this.label_TotalPriceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalPriceValue.Size = new System.Drawing.Size(14, 24);
            this.label_TotalPriceValue.TabIndex = 8;
            this.label_TotalPriceValue.Text = "";
            this.label_TotalPriceValue.UseCompatibleTextRendering = true;
            // 
            // InvoiceResultForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 326);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceResultForm";
            this.Text = "نتیجه ثبت";
            this.Load += new System.EventHandler(this.InvoiceResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Number;
        private System.Windows.Forms.Label label_NumberValue;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.Label label_DateValue;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.Label label_CustomerValue;
        private System.Windows.Forms.Label label_TotalPrice;
        private System.Windows.Forms.Label label_TotalPriceValue;
    }
}

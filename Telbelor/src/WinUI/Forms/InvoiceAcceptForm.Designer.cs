namespace Telbelor.WinUI.Forms
{
    partial class InvoiceAcceptForm : BaseForm1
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
            this.label_Customer = new System.Windows.Forms.Label();
            this.label_CustomerValue = new System.Windows.Forms.Label();
            this.label_SubTotalPrice = new System.Windows.Forms.Label();
            this.label_SubTotalPriceValue = new System.Windows.Forms.Label();
            this.label_TotalCharge = new System.Windows.Forms.Label();
            this.label_TotalChargeValue = new System.Windows.Forms.Label();
            this.label_TotalDiscount = new System.Windows.Forms.Label();
            this.label_TotalDiscountValue = new System.Windows.Forms.Label();
            this.label_TotalPrice = new System.Windows.Forms.Label();
            this.label_TotalPriceValue = new System.Windows.Forms.Label();
            this.label_FNaghd = new System.Windows.Forms.Label();
            this.label_FNaghdValue = new System.Windows.Forms.Label();
            this.label_FCart = new System.Windows.Forms.Label();
            this.label_FCartValue = new System.Windows.Forms.Label();
            this.label_FCheck = new System.Windows.Forms.Label();
            this.label_FCheckValue = new System.Windows.Forms.Label();
            this.label_FNesieh = new System.Windows.Forms.Label();
            this.label_FNesiehValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_FNesiehValue);
            this.uiGroupBox1.Controls.Add(this.label_FNesieh);
            this.uiGroupBox1.Controls.Add(this.label_FCheckValue);
            this.uiGroupBox1.Controls.Add(this.label_FCheck);
            this.uiGroupBox1.Controls.Add(this.label_FCartValue);
            this.uiGroupBox1.Controls.Add(this.label_FCart);
            this.uiGroupBox1.Controls.Add(this.label_FNaghdValue);
            this.uiGroupBox1.Controls.Add(this.label_FNaghd);
            this.uiGroupBox1.Controls.Add(this.label_TotalPriceValue);
            this.uiGroupBox1.Controls.Add(this.label_TotalPrice);
            this.uiGroupBox1.Controls.Add(this.label_TotalDiscountValue);
            this.uiGroupBox1.Controls.Add(this.label_TotalDiscount);
            this.uiGroupBox1.Controls.Add(this.label_TotalChargeValue);
            this.uiGroupBox1.Controls.Add(this.label_TotalCharge);
            this.uiGroupBox1.Controls.Add(this.label_SubTotalPriceValue);
            this.uiGroupBox1.Controls.Add(this.label_SubTotalPrice);
            this.uiGroupBox1.Controls.Add(this.label_CustomerValue);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 300);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 359);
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
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(280, 10);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Size = new System.Drawing.Size(60, 21);
            this.label_Customer.TabIndex = 0;
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // label_CustomerValue
            // 
            this.label_CustomerValue.AutoSize = true;
            this.label_CustomerValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_CustomerValue.Location = new System.Drawing.Point(60, 5);
            this.label_CustomerValue.Name = "label_CustomerValue";
            this.label_CustomerValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CustomerValue.Size = new System.Drawing.Size(14, 24);
            this.label_CustomerValue.TabIndex = 1;
            this.label_CustomerValue.Text = "";
            this.label_CustomerValue.UseCompatibleTextRendering = true;
            // 
            // label_SubTotalPrice
            // 
            this.label_SubTotalPrice.AutoSize = true;
            this.label_SubTotalPrice.Location = new System.Drawing.Point(280, 42);
            this.label_SubTotalPrice.Name = "label_SubTotalPrice";
            this.label_SubTotalPrice.Size = new System.Drawing.Size(60, 21);
            this.label_SubTotalPrice.TabIndex = 2;
            this.label_SubTotalPrice.Text = "جمع کل :";
            this.label_SubTotalPrice.UseCompatibleTextRendering = true;
            // 
            // label_SubTotalPriceValue
            // 
            this.label_SubTotalPriceValue.AutoSize = true;
            this.label_SubTotalPriceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_SubTotalPriceValue.Location = new System.Drawing.Point(60, 37);
            this.label_SubTotalPriceValue.Name = "label_SubTotalPriceValue";
            this.label_SubTotalPriceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SubTotalPriceValue.Size = new System.Drawing.Size(14, 24);
            this.label_SubTotalPriceValue.TabIndex = 3;
            this.label_SubTotalPriceValue.Text = "";
            this.label_SubTotalPriceValue.UseCompatibleTextRendering = true;
            // 
            // label_TotalCharge
            // 
            this.label_TotalCharge.AutoSize = true;
            this.label_TotalCharge.Location = new System.Drawing.Point(280, 74);
            this.label_TotalCharge.Name = "label_TotalCharge";
            this.label_TotalCharge.Size = new System.Drawing.Size(60, 21);
            this.label_TotalCharge.TabIndex = 4;
            this.label_TotalCharge.Text = "اضافات :";
            this.label_TotalCharge.UseCompatibleTextRendering = true;
            // 
            // label_TotalChargeValue
            // 
            this.label_TotalChargeValue.AutoSize = true;
            this.label_TotalChargeValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TotalChargeValue.Location = new System.Drawing.Point(60, 69);
            this.label_TotalChargeValue.Name = "label_TotalChargeValue";
            this.label_TotalChargeValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalChargeValue.Size = new System.Drawing.Size(14, 24);
            this.label_TotalChargeValue.TabIndex = 5;
            this.label_TotalChargeValue.Text = "";
            this.label_TotalChargeValue.UseCompatibleTextRendering = true;
            // 
            // label_TotalDiscount
            // 
            this.label_TotalDiscount.AutoSize = true;
            this.label_TotalDiscount.Location = new System.Drawing.Point(280, 106);
            this.label_TotalDiscount.Name = "label_TotalDiscount";
            this.label_TotalDiscount.Size = new System.Drawing.Size(60, 21);
            this.label_TotalDiscount.TabIndex = 6;
            this.label_TotalDiscount.Text = "تخفیف :";
            this.label_TotalDiscount.UseCompatibleTextRendering = true;
            // 
            // label_TotalDiscountValue
            // 
            this.label_TotalDiscountValue.AutoSize = true;
            this.label_TotalDiscountValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TotalDiscountValue.Location = new System.Drawing.Point(60, 101);
            this.label_TotalDiscountValue.Name = "label_TotalDiscountValue";
            this.label_TotalDiscountValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalDiscountValue.Size = new System.Drawing.Size(14, 24);
            this.label_TotalDiscountValue.TabIndex = 7;
            this.label_TotalDiscountValue.Text = "";
            this.label_TotalDiscountValue.UseCompatibleTextRendering = true;
            // 
            // label_TotalPrice
            // 
            this.label_TotalPrice.AutoSize = true;
            this.label_TotalPrice.Location = new System.Drawing.Point(280, 138);
            this.label_TotalPrice.Name = "label_TotalPrice";
            this.label_TotalPrice.Size = new System.Drawing.Size(60, 21);
            this.label_TotalPrice.TabIndex = 8;
            this.label_TotalPrice.Text = "مبلغ قابل پرداخت :";
            this.label_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label_TotalPriceValue
            // 
            this.label_TotalPriceValue.AutoSize = true;
            this.label_TotalPriceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TotalPriceValue.Location = new System.Drawing.Point(60, 133);
            this.label_TotalPriceValue.Name = "label_TotalPriceValue";
            this.label_TotalPriceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalPriceValue.Size = new System.Drawing.Size(14, 24);
            this.label_TotalPriceValue.TabIndex = 9;
            this.label_TotalPriceValue.Text = "";
            this.label_TotalPriceValue.UseCompatibleTextRendering = true;
            // 
            // label_FNaghd
            // 
            this.label_FNaghd.AutoSize = true;
            this.label_FNaghd.Location = new System.Drawing.Point(280, 170);
            this.label_FNaghd.Name = "label_FNaghd";
            this.label_FNaghd.Size = new System.Drawing.Size(60, 21);
            this.label_FNaghd.TabIndex = 10;
            this.label_FNaghd.Text = "نقد :";
            this.label_FNaghd.UseCompatibleTextRendering = true;
            // 
            // label_FNaghdValue
            // 
            this.label_FNaghdValue.AutoSize = true;
            this.label_FNaghdValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_FNaghdValue.Location = new System.Drawing.Point(60, 165);
            this.label_FNaghdValue.Name = "label_FNaghdValue";
            this.label_FNaghdValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_FNaghdValue.Size = new System.Drawing.Size(14, 24);
            this.label_FNaghdValue.TabIndex = 11;
            this.label_FNaghdValue.Text = "";
            this.label_FNaghdValue.UseCompatibleTextRendering = true;
            // 
            // label_FCart
            // 
            this.label_FCart.AutoSize = true;
            this.label_FCart.Location = new System.Drawing.Point(280, 202);
            this.label_FCart.Name = "label_FCart";
            this.label_FCart.Size = new System.Drawing.Size(60, 21);
            this.label_FCart.TabIndex = 12;
            this.label_FCart.Text = "کارت :";
            this.label_FCart.UseCompatibleTextRendering = true;
            // 
            // label_FCartValue
            // 
            this.label_FCartValue.AutoSize = true;
            this.label_FCartValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_FCartValue.Location = new System.Drawing.Point(60, 197);
            this.label_FCartValue.Name = "label_FCartValue";
            this.label_FCartValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_FCartValue.Size = new System.Drawing.Size(14, 24);
            this.label_FCartValue.TabIndex = 13;
            this.label_FCartValue.Text = "";
            this.label_FCartValue.UseCompatibleTextRendering = true;
            // 
            // label_FCheck
            // 
            this.label_FCheck.AutoSize = true;
            this.label_FCheck.Location = new System.Drawing.Point(280, 234);
            this.label_FCheck.Name = "label_FCheck";
            this.label_FCheck.Size = new System.Drawing.Size(60, 21);
            this.label_FCheck.TabIndex = 14;
            this.label_FCheck.Text = "چک :";
            this.label_FCheck.UseCompatibleTextRendering = true;
            // 
            // label_FCheckValue
            // 
            this.label_FCheckValue.AutoSize = true;
            this.label_FCheckValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_FCheckValue.Location = new System.Drawing.Point(60, 229);
            this.label_FCheckValue.Name = "label_FCheckValue";
            this.label_FCheckValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_FCheckValue.Size = new System.Drawing.Size(14, 24);
            this.label_FCheckValue.TabIndex = 15;
            this.label_FCheckValue.Text = "";
            this.label_FCheckValue.UseCompatibleTextRendering = true;
            // 
            // label_FNesieh
            // 
            this.label_FNesieh.AutoSize = true;
            this.label_FNesieh.Location = new System.Drawing.Point(280, 266);
            this.label_FNesieh.Name = "label_FNesieh";
            this.label_FNesieh.Size = new System.Drawing.Size(60, 21);
            this.label_FNesieh.TabIndex = 16;
            this.label_FNesieh.Text = "نسیه :";
            this.label_FNesieh.UseCompatibleTextRendering = true;
            // 
            // label_FNesiehValue
            // 
            this.label_FNesiehValue.AutoSize = true;
            this.label_FNesiehValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_FNesiehValue.Location = new System.Drawing.Point(60, 261);
            this.label_FNesiehValue.Name = "label_FNesiehValue";
            this.label_FNesiehValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_FNesiehValue.Size = new System.Drawing.Size(14, 24);
            this.label_FNesiehValue.TabIndex = 17;
            this.label_FNesiehValue.Text = "";
            this.label_FNesiehValue.UseCompatibleTextRendering = true;
            // 
            // InvoiceAcceptForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 426);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceAcceptForm";
            this.Text = "تایید نهایی فاکتور";
            this.Load += new System.EventHandler(this.InvoiceAcceptForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.Label label_CustomerValue;
        private System.Windows.Forms.Label label_SubTotalPrice;
        private System.Windows.Forms.Label label_SubTotalPriceValue;
        private System.Windows.Forms.Label label_TotalCharge;
        private System.Windows.Forms.Label label_TotalChargeValue;
        private System.Windows.Forms.Label label_TotalDiscount;
        private System.Windows.Forms.Label label_TotalDiscountValue;
        private System.Windows.Forms.Label label_TotalPrice;
        private System.Windows.Forms.Label label_TotalPriceValue;
        private System.Windows.Forms.Label label_FNaghd;
        private System.Windows.Forms.Label label_FNaghdValue;
        private System.Windows.Forms.Label label_FCart;
        private System.Windows.Forms.Label label_FCartValue;
        private System.Windows.Forms.Label label_FCheck;
        private System.Windows.Forms.Label label_FCheckValue;
        private System.Windows.Forms.Label label_FNesieh;
        private System.Windows.Forms.Label label_FNesiehValue;
    }
}

namespace Telbelor.WinUI.Forms
{
    partial class AutoMaliAcceptForm : BaseForm1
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
            this.label_TotalPrice = new System.Windows.Forms.Label();
            this.label_TotalPriceValue = new System.Windows.Forms.Label();
            this.label_Naghd = new System.Windows.Forms.Label();
            this.label_NaghdValue = new System.Windows.Forms.Label();
            this.label_Cart = new System.Windows.Forms.Label();
            this.label_CartValue = new System.Windows.Forms.Label();
            this.label_Check = new System.Windows.Forms.Label();
            this.label_CheckValue = new System.Windows.Forms.Label();
            this.label_Discount = new System.Windows.Forms.Label();
            this.label_DiscountValue = new System.Windows.Forms.Label();
            this.label_Comment = new System.Windows.Forms.Label();
            this.label_CommentValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_CommentValue);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.label_DiscountValue);
            this.uiGroupBox1.Controls.Add(this.label_Discount);
            this.uiGroupBox1.Controls.Add(this.label_CheckValue);
            this.uiGroupBox1.Controls.Add(this.label_Check);
            this.uiGroupBox1.Controls.Add(this.label_CartValue);
            this.uiGroupBox1.Controls.Add(this.label_Cart);
            this.uiGroupBox1.Controls.Add(this.label_NaghdValue);
            this.uiGroupBox1.Controls.Add(this.label_Naghd);
            this.uiGroupBox1.Controls.Add(this.label_TotalPriceValue);
            this.uiGroupBox1.Controls.Add(this.label_TotalPrice);
            this.uiGroupBox1.Controls.Add(this.label_CustomerValue);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 244);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 303);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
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
            // label_TotalPrice
            // 
            this.label_TotalPrice.AutoSize = true;
            this.label_TotalPrice.Location = new System.Drawing.Point(280, 42);
            this.label_TotalPrice.Name = "label_TotalPrice";
            this.label_TotalPrice.Size = new System.Drawing.Size(60, 21);
            this.label_TotalPrice.TabIndex = 2;
            this.label_TotalPrice.Text = "مبلغ کل :";
            this.label_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label_TotalPriceValue
            // 
            this.label_TotalPriceValue.AutoSize = true;
            this.label_TotalPriceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TotalPriceValue.Location = new System.Drawing.Point(60, 37);
            this.label_TotalPriceValue.Name = "label_TotalPriceValue";
            this.label_TotalPriceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalPriceValue.Size = new System.Drawing.Size(14, 24);
            this.label_TotalPriceValue.TabIndex = 3;
            this.label_TotalPriceValue.Text = "";
            this.label_TotalPriceValue.UseCompatibleTextRendering = true;
            // 
            // label_Naghd
            // 
            this.label_Naghd.AutoSize = true;
            this.label_Naghd.Location = new System.Drawing.Point(280, 74);
            this.label_Naghd.Name = "label_Naghd";
            this.label_Naghd.Size = new System.Drawing.Size(60, 21);
            this.label_Naghd.TabIndex = 4;
            this.label_Naghd.Text = "نقد :";
            this.label_Naghd.UseCompatibleTextRendering = true;
            // 
            // label_NaghdValue
            // 
            this.label_NaghdValue.AutoSize = true;
            this.label_NaghdValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_NaghdValue.Location = new System.Drawing.Point(60, 69);
            this.label_NaghdValue.Name = "label_NaghdValue";
            this.label_NaghdValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_NaghdValue.Size = new System.Drawing.Size(14, 24);
            this.label_NaghdValue.TabIndex = 5;
            this.label_NaghdValue.Text = "";
            this.label_NaghdValue.UseCompatibleTextRendering = true;
            // 
            // label_Cart
            // 
            this.label_Cart.AutoSize = true;
            this.label_Cart.Location = new System.Drawing.Point(280, 106);
            this.label_Cart.Name = "label_Cart";
            this.label_Cart.Size = new System.Drawing.Size(60, 21);
            this.label_Cart.TabIndex = 6;
            this.label_Cart.Text = "کارت :";
            this.label_Cart.UseCompatibleTextRendering = true;
            // 
            // label_CartValue
            // 
            this.label_CartValue.AutoSize = true;
            this.label_CartValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_CartValue.Location = new System.Drawing.Point(60, 101);
            this.label_CartValue.Name = "label_CartValue";
            this.label_CartValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CartValue.Size = new System.Drawing.Size(14, 24);
            this.label_CartValue.TabIndex = 7;
            this.label_CartValue.Text = "";
            this.label_CartValue.UseCompatibleTextRendering = true;
            // 
            // label_Check
            // 
            this.label_Check.AutoSize = true;
            this.label_Check.Location = new System.Drawing.Point(280, 138);
            this.label_Check.Name = "label_Check";
            this.label_Check.Size = new System.Drawing.Size(60, 21);
            this.label_Check.TabIndex = 8;
            this.label_Check.Text = "چک :";
            this.label_Check.UseCompatibleTextRendering = true;
            // 
            // label_CheckValue
            // 
            this.label_CheckValue.AutoSize = true;
            this.label_CheckValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_CheckValue.Location = new System.Drawing.Point(60, 133);
            this.label_CheckValue.Name = "label_CheckValue";
            this.label_CheckValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CheckValue.Size = new System.Drawing.Size(14, 24);
            this.label_CheckValue.TabIndex = 9;
            this.label_CheckValue.Text = "";
            this.label_CheckValue.UseCompatibleTextRendering = true;
            // 
            // label_Discount
            // 
            this.label_Discount.AutoSize = true;
            this.label_Discount.Location = new System.Drawing.Point(280, 170);
            this.label_Discount.Name = "label_Discount";
            this.label_Discount.Size = new System.Drawing.Size(60, 21);
            this.label_Discount.TabIndex = 10;
            this.label_Discount.Text = "تخفیف و بُن :";
            this.label_Discount.UseCompatibleTextRendering = true;
            // 
            // label_DiscountValue
            // 
            this.label_DiscountValue.AutoSize = true;
            this.label_DiscountValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_DiscountValue.Location = new System.Drawing.Point(60, 165);
            this.label_DiscountValue.Name = "label_DiscountValue";
            this.label_DiscountValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_DiscountValue.Size = new System.Drawing.Size(14, 24);
            this.label_DiscountValue.TabIndex = 11;
            this.label_DiscountValue.Text = "";
            this.label_DiscountValue.UseCompatibleTextRendering = true;
            // 
            // label_Comment
            // 
            this.label_Comment.AutoSize = true;
            this.label_Comment.Location = new System.Drawing.Point(280, 202);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Size = new System.Drawing.Size(60, 21);
            this.label_Comment.TabIndex = 12;
            this.label_Comment.Text = "شرح سند :";
            this.label_Comment.UseCompatibleTextRendering = true;
            // 
            // label_CommentValue
            // 
            this.label_CommentValue.AutoSize = true;
            this.label_CommentValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_CommentValue.Location = new System.Drawing.Point(60, 197);
            this.label_CommentValue.Name = "label_CommentValue";
            this.label_CommentValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CommentValue.Size = new System.Drawing.Size(14, 24);
            this.label_CommentValue.TabIndex = 13;
            this.label_CommentValue.Text = "";
            this.label_CommentValue.UseCompatibleTextRendering = true;
            // 
            // AutoMaliAcceptForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 370);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AutoMaliAcceptForm";
            this.Text = "تایید و ثبت سند مالی";
            this.Load += new System.EventHandler(this.AutoMaliAcceptForm_Load);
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
        private System.Windows.Forms.Label label_TotalPrice;
        private System.Windows.Forms.Label label_TotalPriceValue;
        private System.Windows.Forms.Label label_Naghd;
        private System.Windows.Forms.Label label_NaghdValue;
        private System.Windows.Forms.Label label_Cart;
        private System.Windows.Forms.Label label_CartValue;
        private System.Windows.Forms.Label label_Check;
        private System.Windows.Forms.Label label_CheckValue;
        private System.Windows.Forms.Label label_Discount;
        private System.Windows.Forms.Label label_DiscountValue;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.Label label_CommentValue;
    }
}

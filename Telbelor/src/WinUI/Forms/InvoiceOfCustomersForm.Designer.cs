namespace Telbelor.WinUI.Forms
{
    partial class InvoiceOfCustomersForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_InvoiceType = new System.Windows.Forms.Label();
            this.comboBox_InvoiceType = new System.Windows.Forms.ComboBox();
            this.label_Customer = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.label_FromDate = new System.Windows.Forms.Label();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_ToDate = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_FreeDate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.comboBox_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_FromDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.label_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.checkBox_FreeDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(422, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(422, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(117, 16);
            this.uiButton2.Size = new System.Drawing.Size(99, 30);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 16);
            this.uiButton1.Size = new System.Drawing.Size(99, 30);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_InvoiceType
            // 
            this.label_InvoiceType.AutoSize = true;
            this.label_InvoiceType.Location = new System.Drawing.Point(300, 17);
            this.label_InvoiceType.Name = "label_InvoiceType";
            this.label_InvoiceType.Size = new System.Drawing.Size(80, 21);
            this.label_InvoiceType.Text = "نوع فاکتور :";
            this.label_InvoiceType.UseCompatibleTextRendering = true;
            // 
            // comboBox_InvoiceType
            // 
            this.comboBox_InvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceType.FormattingEnabled = true;
            this.comboBox_InvoiceType.Items.AddRange(new object[] {
            "فروش",
            "خرید"});
            this.comboBox_InvoiceType.Location = new System.Drawing.Point(12, 14);
            this.comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            this.comboBox_InvoiceType.Size = new System.Drawing.Size(270, 24);
            this.comboBox_InvoiceType.TabIndex = 1;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(300, 52);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Size = new System.Drawing.Size(90, 21);
            this.label_Customer.Text = "نام طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(12, 49);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(270, 24);
            this.comboBox_Customer.TabIndex = 2;
            // 
            // label_FromDate
            // 
            this.label_FromDate.AutoSize = true;
            this.label_FromDate.Location = new System.Drawing.Point(300, 87);
            this.label_FromDate.Name = "label_FromDate";
            this.label_FromDate.Size = new System.Drawing.Size(60, 21);
            this.label_FromDate.Text = "از تاریخ :";
            this.label_FromDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(182, 84);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 3;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Date_Validating);
            // 
            // label_ToDate
            // 
            this.label_ToDate.AutoSize = true;
            this.label_ToDate.Location = new System.Drawing.Point(300, 122);
            this.label_ToDate.Name = "label_ToDate";
            this.label_ToDate.Size = new System.Drawing.Size(60, 21);
            this.label_ToDate.Text = "تا تاریخ :";
            this.label_ToDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(182, 119);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 4;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Date_Validating);
            // 
            // checkBox_FreeDate
            // 
            this.checkBox_FreeDate.AutoSize = true;
            this.checkBox_FreeDate.Location = new System.Drawing.Point(140, 155);
            this.checkBox_FreeDate.Name = "checkBox_FreeDate";
            this.checkBox_FreeDate.Size = new System.Drawing.Size(240, 21);
            this.checkBox_FreeDate.TabIndex = 5;
            this.checkBox_FreeDate.Text = "چاپ بدون شماره و تاریخ فاکتور";
            this.checkBox_FreeDate.UseVisualStyleBackColor = true;
            // 
            // InvoiceOfCustomersForm
            // 
            this.ClientSize = new System.Drawing.Size(422, 307);
            this.Name = "InvoiceOfCustomersForm";
            this.Text = "لیست فاکتور اشخاص";
            this.Load += new System.EventHandler(this.InvoiceOfCustomersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_InvoiceType;
        private System.Windows.Forms.ComboBox comboBox_InvoiceType;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.Label label_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private System.Windows.Forms.CheckBox checkBox_FreeDate;
    }
}

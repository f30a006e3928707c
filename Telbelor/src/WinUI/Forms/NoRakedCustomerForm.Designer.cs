namespace Telbelor.WinUI.Forms
{
    partial class NoRakedCustomerForm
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
            this.label_ToDate = new System.Windows.Forms.Label();
            this.label_FromDate = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_InvoiceType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label_ToDate);
            this.uiGroupBox1.Controls.Add(this.label_FromDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(553, 153);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 212);
            this.uiGroupBox2.Size = new System.Drawing.Size(553, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_ToDate
            // 
            this.label_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ToDate.AutoSize = true;
            this.label_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ToDate.Location = new System.Drawing.Point(222, 71);
            this.label_ToDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_ToDate.Name = "label_ToDate";
            this.label_ToDate.Size = new System.Drawing.Size(56, 31);
            this.label_ToDate.TabIndex = 31;
            this.label_ToDate.Text = "تا تاریخ :";
            this.label_ToDate.UseCompatibleTextRendering = true;
            // 
            // label_FromDate
            // 
            this.label_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FromDate.AutoSize = true;
            this.label_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FromDate.Location = new System.Drawing.Point(377, 71);
            this.label_FromDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_FromDate.Name = "label_FromDate";
            this.label_FromDate.Size = new System.Drawing.Size(56, 31);
            this.label_FromDate.TabIndex = 30;
            this.label_FromDate.Text = "از تاریخ :";
            this.label_FromDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(131, 70);
            this.maskedEditBox_ToDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.MaxLength = 10;
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_ToDate.TabIndex = 29;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(287, 70);
            this.maskedEditBox_FromDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.MaxLength = 10;
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_FromDate.TabIndex = 28;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(311, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 31);
            this.label1.TabIndex = 32;
            this.label1.Text = "نوع فاکتور";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_InvoiceType
            // 
            this.comboBox_InvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceType.FormattingEnabled = true;
            this.comboBox_InvoiceType.Items.AddRange(new object[] {
            "فروش",
            "برگشت از فروش",
            "خرید",
            "برگشت از خرید"});
            this.comboBox_InvoiceType.Location = new System.Drawing.Point(131, 17);
            this.comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            this.comboBox_InvoiceType.Size = new System.Drawing.Size(168, 24);
            this.comboBox_InvoiceType.TabIndex = 33;
            // 
            // NoRakedCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 279);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "NoRakedCustomerForm";
            this.Text = "مشتریان غیر راکد";
            this.Load += new System.EventHandler(this.NoRakedCustomerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_InvoiceType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_ToDate;
        private System.Windows.Forms.Label label_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
    }
}

namespace Telbelor.WinUI.Forms
{
    partial class InvoiceTajmieeFrom : BaseForm1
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
            this.label_FromDate = new System.Windows.Forms.Label();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_ToDate = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_InvoiceType = new System.Windows.Forms.Label();
            this.comboBox_InvoiceType = new System.Windows.Forms.ComboBox();
            this.checkBox_DontShowZeroRow = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_DontShowZeroRow);
            this.uiGroupBox1.Controls.Add(this.comboBox_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.label_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.label_FromDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 140);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 199);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "نمایش";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_FromDate
            // 
            this.label_FromDate.AutoSize = true;
            this.label_FromDate.Location = new System.Drawing.Point(320, 25);
            this.label_FromDate.Name = "label_FromDate";
            this.label_FromDate.Size = new System.Drawing.Size(60, 21);
            this.label_FromDate.TabIndex = 0;
            this.label_FromDate.Text = "از تاریخ :";
            this.label_FromDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(210, 22);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 1;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // label_ToDate
            // 
            this.label_ToDate.AutoSize = true;
            this.label_ToDate.Location = new System.Drawing.Point(130, 25);
            this.label_ToDate.Name = "label_ToDate";
            this.label_ToDate.Size = new System.Drawing.Size(60, 21);
            this.label_ToDate.TabIndex = 2;
            this.label_ToDate.Text = "تا تاریخ :";
            this.label_ToDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(20, 22);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 3;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // label_InvoiceType
            // 
            this.label_InvoiceType.AutoSize = true;
            this.label_InvoiceType.Location = new System.Drawing.Point(320, 65);
            this.label_InvoiceType.Name = "label_InvoiceType";
            this.label_InvoiceType.Size = new System.Drawing.Size(60, 21);
            this.label_InvoiceType.TabIndex = 4;
            this.label_InvoiceType.Text = "نوع فاکتور :";
            this.label_InvoiceType.UseCompatibleTextRendering = true;
            // 
            // comboBox_InvoiceType
            // 
            this.comboBox_InvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceType.Items.AddRange(new object[] {
            "فروش",
            "خريد",
            "برگشت از فروش",
            "برگشت از خريد",
            "ضايعات",
            "مصرفی"});
            this.comboBox_InvoiceType.Location = new System.Drawing.Point(130, 62);
            this.comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            this.comboBox_InvoiceType.Size = new System.Drawing.Size(176, 24);
            this.comboBox_InvoiceType.TabIndex = 5;
            // 
            // checkBox_DontShowZeroRow
            // 
            this.checkBox_DontShowZeroRow.AutoSize = true;
            this.checkBox_DontShowZeroRow.Location = new System.Drawing.Point(130, 100);
            this.checkBox_DontShowZeroRow.Name = "checkBox_DontShowZeroRow";
            this.checkBox_DontShowZeroRow.Size = new System.Drawing.Size(120, 25);
            this.checkBox_DontShowZeroRow.TabIndex = 6;
            this.checkBox_DontShowZeroRow.Text = "روزهای بدون فاکتور نمایش داده نشود";
            this.checkBox_DontShowZeroRow.UseCompatibleTextRendering = true;
            this.checkBox_DontShowZeroRow.UseVisualStyleBackColor = true;
            // 
            // InvoiceTajmieeFrom
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 266);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceTajmieeFrom";
            this.Text = "گزارش تجمیعی فاکتورها";
            this.Load += new System.EventHandler(this.InvoiceTajmieeFrom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.Label label_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private System.Windows.Forms.Label label_InvoiceType;
        private System.Windows.Forms.ComboBox comboBox_InvoiceType;
        private System.Windows.Forms.CheckBox checkBox_DontShowZeroRow;
    }
}

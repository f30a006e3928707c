namespace Telbelor.WinUI.Forms
{
    partial class ChartOfHourlyReportForm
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

        private void InitializeComponent()
        {
            this.maskedEditBox_InvoiceDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_ForiTaeedShodeh = new System.Windows.Forms.RadioButton();
            this.radioButton_ForiNoTaeed = new System.Windows.Forms.RadioButton();
            this.radioButton_ForooshRasmi = new System.Windows.Forms.RadioButton();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedEditBox_InvoiceDateEnd = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_InvoiceDateEnd);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_InvoiceDate);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(503, 214);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 273);
            this.uiGroupBox2.Size = new System.Drawing.Size(503, 75);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 42);
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 43);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // maskedEditBox_InvoiceDate
            // 
            this.maskedEditBox_InvoiceDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_InvoiceDate.Location = new System.Drawing.Point(85, 44);
            this.maskedEditBox_InvoiceDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_InvoiceDate.Mask = "0000/00/00";
            this.maskedEditBox_InvoiceDate.MaxLength = 10;
            this.maskedEditBox_InvoiceDate.Name = "maskedEditBox_InvoiceDate";
            this.maskedEditBox_InvoiceDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_InvoiceDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_InvoiceDate.TabIndex = 14;
            this.maskedEditBox_InvoiceDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_InvoiceDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_InvoiceDate_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(176, 44);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 31);
            this.label6.TabIndex = 13;
            this.label6.Text = "از تاريخ ";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_ForiTaeedShodeh);
            this.uiGroupBox3.Controls.Add(this.radioButton_ForiNoTaeed);
            this.uiGroupBox3.Controls.Add(this.radioButton_ForooshRasmi);
            this.uiGroupBox3.Location = new System.Drawing.Point(274, 25);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(210, 159);
            this.uiGroupBox3.TabIndex = 15;
            this.uiGroupBox3.Text = "نوع فروش  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_ForiTaeedShodeh
            // 
            this.radioButton_ForiTaeedShodeh.AutoSize = true;
            this.radioButton_ForiTaeedShodeh.Location = new System.Drawing.Point(22, 88);
            this.radioButton_ForiTaeedShodeh.Name = "radioButton_ForiTaeedShodeh";
            this.radioButton_ForiTaeedShodeh.Size = new System.Drawing.Size(146, 22);
            this.radioButton_ForiTaeedShodeh.TabIndex = 2;
            this.radioButton_ForiTaeedShodeh.Text = "فروش فوری تایید شده";
            this.radioButton_ForiTaeedShodeh.UseCompatibleTextRendering = true;
            this.radioButton_ForiTaeedShodeh.UseVisualStyleBackColor = true;
            // 
            // radioButton_ForiNoTaeed
            // 
            this.radioButton_ForiNoTaeed.AutoSize = true;
            this.radioButton_ForiNoTaeed.Location = new System.Drawing.Point(17, 60);
            this.radioButton_ForiNoTaeed.Name = "radioButton_ForiNoTaeed";
            this.radioButton_ForiNoTaeed.Size = new System.Drawing.Size(151, 22);
            this.radioButton_ForiNoTaeed.TabIndex = 1;
            this.radioButton_ForiNoTaeed.Text = "فروش فوری تایید نشده";
            this.radioButton_ForiNoTaeed.UseCompatibleTextRendering = true;
            this.radioButton_ForiNoTaeed.UseVisualStyleBackColor = true;
            // 
            // radioButton_ForooshRasmi
            // 
            this.radioButton_ForooshRasmi.AutoSize = true;
            this.radioButton_ForooshRasmi.Checked = true;
            this.radioButton_ForooshRasmi.Location = new System.Drawing.Point(69, 32);
            this.radioButton_ForooshRasmi.Name = "radioButton_ForooshRasmi";
            this.radioButton_ForooshRasmi.Size = new System.Drawing.Size(99, 22);
            this.radioButton_ForooshRasmi.TabIndex = 0;
            this.radioButton_ForooshRasmi.TabStop = true;
            this.radioButton_ForooshRasmi.Text = "فروش رسمی";
            this.radioButton_ForooshRasmi.UseCompatibleTextRendering = true;
            this.radioButton_ForooshRasmi.UseVisualStyleBackColor = true;
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(24, 127);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(150, 24);
            this.comboBox_User.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 21);
            this.label4.TabIndex = 41;
            this.label4.Text = "كاربر :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_InvoiceDateEnd
            // 
            this.maskedEditBox_InvoiceDateEnd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_InvoiceDateEnd.Location = new System.Drawing.Point(85, 81);
            this.maskedEditBox_InvoiceDateEnd.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_InvoiceDateEnd.Mask = "0000/00/00";
            this.maskedEditBox_InvoiceDateEnd.MaxLength = 10;
            this.maskedEditBox_InvoiceDateEnd.Name = "maskedEditBox_InvoiceDateEnd";
            this.maskedEditBox_InvoiceDateEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_InvoiceDateEnd.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_InvoiceDateEnd.TabIndex = 44;
            this.maskedEditBox_InvoiceDateEnd.UseCompatibleTextRendering = true;
            this.maskedEditBox_InvoiceDateEnd.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_InvoiceDateEnd_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(176, 81);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 31);
            this.label1.TabIndex = 43;
            this.label1.Text = "تا تاريخ ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // ChartOfHourlyReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(503, 348);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChartOfHourlyReportForm";
            this.Text = "نمودار ساعتی فروش";
            this.Load += new System.EventHandler(this.ChartOfHourlyReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_ForiTaeedShodeh;
        private System.Windows.Forms.RadioButton radioButton_ForiNoTaeed;
        private System.Windows.Forms.RadioButton radioButton_ForooshRasmi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InvoiceDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InvoiceDateEnd;
        private System.Windows.Forms.Label label1;
    }
}

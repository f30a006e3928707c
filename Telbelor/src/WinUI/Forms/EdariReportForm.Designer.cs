namespace Telbelor.WinUI.Forms
{
    partial class EdariReportForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.label_CreateDay = new System.Windows.Forms.Label();
            this.numericEditBox_DaftarNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_EdariReportBaseCreatorName = new System.Windows.Forms.Label();
            this.comboBox_Creator = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedEditBox_CreateDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label_EdariReportBaseMozoName = new System.Windows.Forms.Label();
            this.textBox_EdariReportMozoName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.integerUpDown_CreateTimeMinute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_CreateTimeHour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.comboBox_EdariReportBase = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Attachment = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.comboBox_EdariReportBase);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_CreateTimeMinute);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_CreateTimeHour);
            this.uiGroupBox1.Controls.Add(this.textBox_EdariReportMozoName);
            this.uiGroupBox1.Controls.Add(this.label_EdariReportBaseMozoName);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label_CreateDay);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_DaftarNumber);
            this.uiGroupBox1.Controls.Add(this.label_EdariReportBaseCreatorName);
            this.uiGroupBox1.Controls.Add(this.comboBox_Creator);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_CreateDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(703, 302);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_Attachment);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 361);
            this.uiGroupBox2.Size = new System.Drawing.Size(703, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Attachment, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_CreateDay
            // 
            this.label_CreateDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CreateDay.Location = new System.Drawing.Point(12, 15);
            this.label_CreateDay.Name = "label_CreateDay";
            this.label_CreateDay.Size = new System.Drawing.Size(74, 32);
            this.label_CreateDay.TabIndex = 110;
            this.label_CreateDay.Text = "شنبه";
            this.label_CreateDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_CreateDay.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_DaftarNumber
            // 
            this.numericEditBox_DaftarNumber.DecimalDigits = 0;
            this.numericEditBox_DaftarNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_DaftarNumber.Location = new System.Drawing.Point(117, 96);
            this.numericEditBox_DaftarNumber.MaxLength = 10;
            this.numericEditBox_DaftarNumber.Name = "numericEditBox_DaftarNumber";
            this.numericEditBox_DaftarNumber.Size = new System.Drawing.Size(71, 33);
            this.numericEditBox_DaftarNumber.TabIndex = 109;
            this.numericEditBox_DaftarNumber.Text = "0";
            this.numericEditBox_DaftarNumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_DaftarNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_DaftarNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_DaftarNumber_KeyDown);
            // 
            // label_EdariReportBaseCreatorName
            // 
            this.label_EdariReportBaseCreatorName.Location = new System.Drawing.Point(556, 57);
            this.label_EdariReportBaseCreatorName.Name = "label_EdariReportBaseCreatorName";
            this.label_EdariReportBaseCreatorName.Size = new System.Drawing.Size(137, 33);
            this.label_EdariReportBaseCreatorName.TabIndex = 108;
            this.label_EdariReportBaseCreatorName.Text = "گزارش کننده :";
            this.label_EdariReportBaseCreatorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_EdariReportBaseCreatorName.UseCompatibleTextRendering = true;
            // 
            // comboBox_Creator
            // 
            this.comboBox_Creator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Creator.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Creator.DropDownHeight = 300;
            this.comboBox_Creator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Creator.DropDownWidth = 220;
            this.comboBox_Creator.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Creator.FormattingEnabled = true;
            this.comboBox_Creator.IntegralHeight = false;
            this.comboBox_Creator.ItemHeight = 26;
            this.comboBox_Creator.Location = new System.Drawing.Point(295, 56);
            this.comboBox_Creator.Name = "comboBox_Creator";
            this.comboBox_Creator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Creator.Size = new System.Drawing.Size(255, 34);
            this.comboBox_Creator.TabIndex = 107;
            this.comboBox_Creator.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Creator_SelectionChangeCommitted);
            this.comboBox_Creator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Creator_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(194, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 21);
            this.label8.TabIndex = 106;
            this.label8.Text = "شماره فرم :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 105;
            this.label5.Text = "تاریخ ایجاد :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_CreateDate
            // 
            this.maskedEditBox_CreateDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_CreateDate.Location = new System.Drawing.Point(90, 15);
            this.maskedEditBox_CreateDate.Mask = "0000/00/00";
            this.maskedEditBox_CreateDate.Name = "maskedEditBox_CreateDate";
            this.maskedEditBox_CreateDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CreateDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_CreateDate.TabIndex = 104;
            this.maskedEditBox_CreateDate.Validated += new System.EventHandler(this.maskedEditBox_CreateDate_Validated);
            this.maskedEditBox_CreateDate.Click += new System.EventHandler(this.maskedEditBox_CreateDate_Click);
            this.maskedEditBox_CreateDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CreateDate_Validating);
            this.maskedEditBox_CreateDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_CreateDate_KeyDown);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Description.Location = new System.Drawing.Point(9, 135);
            this.textBox_Description.MaxLength = 2000;
            this.textBox_Description.Multiline = true;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Description.Size = new System.Drawing.Size(674, 161);
            this.textBox_Description.TabIndex = 111;
            this.textBox_Description.TextChanged += new System.EventHandler(this.textBox_Description_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label_EdariReportBaseMozoName
            // 
            this.label_EdariReportBaseMozoName.Location = new System.Drawing.Point(556, 96);
            this.label_EdariReportBaseMozoName.Name = "label_EdariReportBaseMozoName";
            this.label_EdariReportBaseMozoName.Size = new System.Drawing.Size(137, 33);
            this.label_EdariReportBaseMozoName.TabIndex = 115;
            this.label_EdariReportBaseMozoName.Text = "موضوع پیشنهاد :";
            this.label_EdariReportBaseMozoName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_EdariReportBaseMozoName.UseCompatibleTextRendering = true;
            // 
            // textBox_EdariReportMozoName
            // 
            this.textBox_EdariReportMozoName.Location = new System.Drawing.Point(295, 101);
            this.textBox_EdariReportMozoName.MaxLength = 50;
            this.textBox_EdariReportMozoName.Name = "textBox_EdariReportMozoName";
            this.textBox_EdariReportMozoName.Size = new System.Drawing.Size(255, 23);
            this.textBox_EdariReportMozoName.TabIndex = 116;
            this.textBox_EdariReportMozoName.TextChanged += new System.EventHandler(this.textBox_EdariReportMozoName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 21);
            this.label1.TabIndex = 119;
            this.label1.Text = "ساعت ایجاد :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_CreateTimeMinute
            // 
            this.integerUpDown_CreateTimeMinute.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CreateTimeMinute.Location = new System.Drawing.Point(142, 52);
            this.integerUpDown_CreateTimeMinute.Maximum = 59;
            this.integerUpDown_CreateTimeMinute.MaxLength = 2;
            this.integerUpDown_CreateTimeMinute.Name = "integerUpDown_CreateTimeMinute";
            this.integerUpDown_CreateTimeMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_CreateTimeMinute.TabIndex = 117;
            this.integerUpDown_CreateTimeMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_CreateTimeMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_CreateTimeMinute_KeyDown);
            // 
            // integerUpDown_CreateTimeHour
            // 
            this.integerUpDown_CreateTimeHour.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CreateTimeHour.Location = new System.Drawing.Point(92, 52);
            this.integerUpDown_CreateTimeHour.Maximum = 23;
            this.integerUpDown_CreateTimeHour.MaxLength = 2;
            this.integerUpDown_CreateTimeHour.Name = "integerUpDown_CreateTimeHour";
            this.integerUpDown_CreateTimeHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_CreateTimeHour.TabIndex = 118;
            this.integerUpDown_CreateTimeHour.UseCompatibleTextRendering = true;
            this.integerUpDown_CreateTimeHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_CreateTimeHour_KeyDown);
            // 
            // comboBox_EdariReportBase
            // 
            this.comboBox_EdariReportBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_EdariReportBase.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_EdariReportBase.DropDownHeight = 300;
            this.comboBox_EdariReportBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EdariReportBase.DropDownWidth = 220;
            this.comboBox_EdariReportBase.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_EdariReportBase.FormattingEnabled = true;
            this.comboBox_EdariReportBase.IntegralHeight = false;
            this.comboBox_EdariReportBase.ItemHeight = 26;
            this.comboBox_EdariReportBase.Location = new System.Drawing.Point(295, 15);
            this.comboBox_EdariReportBase.Name = "comboBox_EdariReportBase";
            this.comboBox_EdariReportBase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_EdariReportBase.Size = new System.Drawing.Size(255, 34);
            this.comboBox_EdariReportBase.TabIndex = 120;
            this.comboBox_EdariReportBase.SelectionChangeCommitted += new System.EventHandler(this.comboBox_EdariReportBase_SelectionChangeCommitted);
            this.comboBox_EdariReportBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_EdariReportBase_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(556, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 33);
            this.label2.TabIndex = 121;
            this.label2.Text = "نام فرم :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.UseCompatibleTextRendering = true;
            // 
            // button_Attachment
            // 
            this.button_Attachment.Location = new System.Drawing.Point(547, 14);
            this.button_Attachment.Name = "button_Attachment";
            this.button_Attachment.Size = new System.Drawing.Size(136, 48);
            this.button_Attachment.TabIndex = 122;
            this.button_Attachment.Text = "پیوست های فرم ";
            this.button_Attachment.UseCompatibleTextRendering = true;
            this.button_Attachment.UseVisualStyleBackColor = true;
            this.button_Attachment.Click += new System.EventHandler(this.button_Attachment_Click);
            // 
            // EdariReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 428);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportForm";
            this.Text = "EdariReportForm";
            this.Load += new System.EventHandler(this.EdariReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_CreateDay;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DaftarNumber;
        private System.Windows.Forms.Label label_EdariReportBaseCreatorName;
        private System.Windows.Forms.ComboBox comboBox_Creator;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CreateDate;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label_EdariReportBaseMozoName;
        private System.Windows.Forms.TextBox textBox_EdariReportMozoName;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CreateTimeMinute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CreateTimeHour;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_EdariReportBase;
        private System.Windows.Forms.Button button_Attachment;
    }
}

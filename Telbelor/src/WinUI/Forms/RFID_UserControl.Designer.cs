namespace Telbelor.WinUI.Forms
{
    partial class RFID_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label9 = new System.Windows.Forms.Label();
            this.numericEditBox_RememberSharjRFIDInDay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button_SarfaslForDaramadSharjRFID = new System.Windows.Forms.Button();
            this.textBox_SarfaslForDaramadSharjRFID = new System.Windows.Forms.TextBox();
            this.label_SarfaslForDaramadSharjRFID = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_ExpireDayAfterSharjDate = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_MinKharidForGettingRFIDSharj = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_SendSMSAfterSharjRFID = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice = new System.Windows.Forms.CheckBox();
            this.button_SarfaslForHazinehSharjRFID = new System.Windows.Forms.Button();
            this.textBox_SarfaslForHazinehSharjRFID = new System.Windows.Forms.TextBox();
            this.label_SarfaslForHazinehSharjRFID = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uiGroupBox_RFIDDiscountPercentKolliType = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_RFIDHedyehPercentDiscount = new System.Windows.Forms.TextBox();
            this.radioButton_TakhfifByRFIDDiscountPercent = new System.Windows.Forms.RadioButton();
            this.radioButton_TakhfifRFIDByThisValue = new System.Windows.Forms.RadioButton();
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_RFIDDiscountPercentKolliType)).BeginInit();
            this.uiGroupBox_RFIDDiscountPercentKolliType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(259, 208);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(264, 21);
            this.label9.TabIndex = 37;
            this.label9.Text = "روز قبل از موعد انقضاء ، به مشتری ارسال گردد";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_RememberSharjRFIDInDay
            // 
            this.numericEditBox_RememberSharjRFIDInDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_RememberSharjRFIDInDay.DecimalDigits = 0;
            this.numericEditBox_RememberSharjRFIDInDay.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_RememberSharjRFIDInDay.Location = new System.Drawing.Point(528, 205);
            this.numericEditBox_RememberSharjRFIDInDay.MaxLength = 2;
            this.numericEditBox_RememberSharjRFIDInDay.Name = "numericEditBox_RememberSharjRFIDInDay";
            this.numericEditBox_RememberSharjRFIDInDay.Size = new System.Drawing.Size(39, 27);
            this.numericEditBox_RememberSharjRFIDInDay.TabIndex = 36;
            this.numericEditBox_RememberSharjRFIDInDay.Text = "0";
            this.numericEditBox_RememberSharjRFIDInDay.UseCompatibleTextRendering = true;
            this.numericEditBox_RememberSharjRFIDInDay.ValueChanged += new System.EventHandler(this.numericEditBox_RememberSharjRFIDInDay_ValueChanged);
            this.numericEditBox_RememberSharjRFIDInDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_RememberSharjRFIDInDay_KeyPress);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(571, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 21);
            this.label8.TabIndex = 35;
            this.label8.Text = "پیامک یادآوری";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForDaramadSharjRFID
            // 
            this.button_SarfaslForDaramadSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SarfaslForDaramadSharjRFID.Location = new System.Drawing.Point(230, 44);
            this.button_SarfaslForDaramadSharjRFID.Name = "button_SarfaslForDaramadSharjRFID";
            this.button_SarfaslForDaramadSharjRFID.Size = new System.Drawing.Size(29, 23);
            this.button_SarfaslForDaramadSharjRFID.TabIndex = 34;
            this.button_SarfaslForDaramadSharjRFID.Text = "...";
            this.button_SarfaslForDaramadSharjRFID.UseCompatibleTextRendering = true;
            this.button_SarfaslForDaramadSharjRFID.UseVisualStyleBackColor = true;
            this.button_SarfaslForDaramadSharjRFID.Click += new System.EventHandler(this.button_SarfaslForDaramadSharjRFID_Click);
            // 
            // textBox_SarfaslForDaramadSharjRFID
            // 
            this.textBox_SarfaslForDaramadSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SarfaslForDaramadSharjRFID.Location = new System.Drawing.Point(265, 44);
            this.textBox_SarfaslForDaramadSharjRFID.Name = "textBox_SarfaslForDaramadSharjRFID";
            this.textBox_SarfaslForDaramadSharjRFID.ReadOnly = true;
            this.textBox_SarfaslForDaramadSharjRFID.Size = new System.Drawing.Size(160, 23);
            this.textBox_SarfaslForDaramadSharjRFID.TabIndex = 33;
            // 
            // label_SarfaslForDaramadSharjRFID
            // 
            this.label_SarfaslForDaramadSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SarfaslForDaramadSharjRFID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslForDaramadSharjRFID.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label_SarfaslForDaramadSharjRFID.Location = new System.Drawing.Point(118, 44);
            this.label_SarfaslForDaramadSharjRFID.Name = "label_SarfaslForDaramadSharjRFID";
            this.label_SarfaslForDaramadSharjRFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslForDaramadSharjRFID.Size = new System.Drawing.Size(109, 23);
            this.label_SarfaslForDaramadSharjRFID.TabIndex = 32;
            this.label_SarfaslForDaramadSharjRFID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslForDaramadSharjRFID.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(428, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(233, 21);
            this.label7.TabIndex = 31;
            this.label7.Text = "سرفصل مرتبط به برگشت شارژ مشتری :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_ExpireDayAfterSharjDate
            // 
            this.numericEditBox_ExpireDayAfterSharjDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ExpireDayAfterSharjDate.DecimalDigits = 0;
            this.numericEditBox_ExpireDayAfterSharjDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_ExpireDayAfterSharjDate.Location = new System.Drawing.Point(342, 175);
            this.numericEditBox_ExpireDayAfterSharjDate.MaxLength = 3;
            this.numericEditBox_ExpireDayAfterSharjDate.Name = "numericEditBox_ExpireDayAfterSharjDate";
            this.numericEditBox_ExpireDayAfterSharjDate.Size = new System.Drawing.Size(56, 27);
            this.numericEditBox_ExpireDayAfterSharjDate.TabIndex = 30;
            this.numericEditBox_ExpireDayAfterSharjDate.Text = "0";
            this.numericEditBox_ExpireDayAfterSharjDate.UseCompatibleTextRendering = true;
            this.numericEditBox_ExpireDayAfterSharjDate.ValueChanged += new System.EventHandler(this.numericEditBox_ExpireDayAfterSharjDate_ValueChanged);
            this.numericEditBox_ExpireDayAfterSharjDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ExpireDayAfterSharjDate_KeyPress);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(404, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 21);
            this.label4.TabIndex = 29;
            this.label4.Text = " مدت انقضاء شارژ مشتری ( روز ) :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(398, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(263, 21);
            this.label2.TabIndex = 28;
            this.label2.Text = "حداقل میزان خرید مشتری جهت دریافت شارژ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MinKharidForGettingRFIDSharj
            // 
            this.numericEditBox_MinKharidForGettingRFIDSharj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_MinKharidForGettingRFIDSharj.DecimalDigits = 0;
            this.numericEditBox_MinKharidForGettingRFIDSharj.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_MinKharidForGettingRFIDSharj.Location = new System.Drawing.Point(263, 142);
            this.numericEditBox_MinKharidForGettingRFIDSharj.MaxLength = 10;
            this.numericEditBox_MinKharidForGettingRFIDSharj.Name = "numericEditBox_MinKharidForGettingRFIDSharj";
            this.numericEditBox_MinKharidForGettingRFIDSharj.Size = new System.Drawing.Size(135, 27);
            this.numericEditBox_MinKharidForGettingRFIDSharj.TabIndex = 26;
            this.numericEditBox_MinKharidForGettingRFIDSharj.Text = "0";
            this.numericEditBox_MinKharidForGettingRFIDSharj.UseCompatibleTextRendering = true;
            this.numericEditBox_MinKharidForGettingRFIDSharj.ValueChanged += new System.EventHandler(this.numericEditBox_MinKharidForGettingRFIDSharj_ValueChanged);
            this.numericEditBox_MinKharidForGettingRFIDSharj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_MinKharidForGettingRFIDSharj_KeyPress);
            // 
            // checkBox_SendSMSAfterSharjRFID
            // 
            this.checkBox_SendSMSAfterSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SendSMSAfterSharjRFID.AutoSize = true;
            this.checkBox_SendSMSAfterSharjRFID.Location = new System.Drawing.Point(326, 114);
            this.checkBox_SendSMSAfterSharjRFID.Name = "checkBox_SendSMSAfterSharjRFID";
            this.checkBox_SendSMSAfterSharjRFID.Size = new System.Drawing.Size(332, 22);
            this.checkBox_SendSMSAfterSharjRFID.TabIndex = 25;
            this.checkBox_SendSMSAfterSharjRFID.Text = "بعد از تخصیص شارژ ، مبلغ شارژ  به مشتری پیامک گردد";
            this.checkBox_SendSMSAfterSharjRFID.UseCompatibleTextRendering = true;
            this.checkBox_SendSMSAfterSharjRFID.UseVisualStyleBackColor = true;
            this.checkBox_SendSMSAfterSharjRFID.CheckedChanged += new System.EventHandler(this.checkBox_SendSMSAfterSharjRFID_CheckedChanged);
            // 
            // checkBox_AutoShajRFIDAfterZakhirehInvoice
            // 
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.AutoSize = true;
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Location = new System.Drawing.Point(317, 71);
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Name = "checkBox_AutoShajRFIDAfterZakhirehInvoice";
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Size = new System.Drawing.Size(341, 22);
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.TabIndex = 24;
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Text = "در فاکتور ، مبلغ تخفیف کلی به حساب مشتری شارژ گردد";
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.UseCompatibleTextRendering = true;
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.UseVisualStyleBackColor = true;
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.CheckedChanged += new System.EventHandler(this.checkBox_AutoShajRFIDAfterZakhirehInvoice_CheckedChanged);
            // 
            // button_SarfaslForHazinehSharjRFID
            // 
            this.button_SarfaslForHazinehSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SarfaslForHazinehSharjRFID.Location = new System.Drawing.Point(230, 15);
            this.button_SarfaslForHazinehSharjRFID.Name = "button_SarfaslForHazinehSharjRFID";
            this.button_SarfaslForHazinehSharjRFID.Size = new System.Drawing.Size(29, 23);
            this.button_SarfaslForHazinehSharjRFID.TabIndex = 23;
            this.button_SarfaslForHazinehSharjRFID.Text = "...";
            this.button_SarfaslForHazinehSharjRFID.UseCompatibleTextRendering = true;
            this.button_SarfaslForHazinehSharjRFID.UseVisualStyleBackColor = true;
            this.button_SarfaslForHazinehSharjRFID.Click += new System.EventHandler(this.button_SarfaslForHazinehSharjRFID_Click);
            // 
            // textBox_SarfaslForHazinehSharjRFID
            // 
            this.textBox_SarfaslForHazinehSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SarfaslForHazinehSharjRFID.Location = new System.Drawing.Point(265, 15);
            this.textBox_SarfaslForHazinehSharjRFID.Name = "textBox_SarfaslForHazinehSharjRFID";
            this.textBox_SarfaslForHazinehSharjRFID.ReadOnly = true;
            this.textBox_SarfaslForHazinehSharjRFID.Size = new System.Drawing.Size(160, 23);
            this.textBox_SarfaslForHazinehSharjRFID.TabIndex = 22;
            // 
            // label_SarfaslForHazinehSharjRFID
            // 
            this.label_SarfaslForHazinehSharjRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SarfaslForHazinehSharjRFID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslForHazinehSharjRFID.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label_SarfaslForHazinehSharjRFID.Location = new System.Drawing.Point(118, 15);
            this.label_SarfaslForHazinehSharjRFID.Name = "label_SarfaslForHazinehSharjRFID";
            this.label_SarfaslForHazinehSharjRFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslForHazinehSharjRFID.Size = new System.Drawing.Size(109, 23);
            this.label_SarfaslForHazinehSharjRFID.TabIndex = 21;
            this.label_SarfaslForHazinehSharjRFID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslForHazinehSharjRFID.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(428, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(221, 21);
            this.label6.TabIndex = 19;
            this.label6.Text = "سرفصل هزینه مرتبط به شارژ مشتری :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // uiGroupBox_RFIDDiscountPercentKolliType
            // 
            this.uiGroupBox_RFIDDiscountPercentKolliType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_RFIDDiscountPercentKolliType.Controls.Add(this.label1);
            this.uiGroupBox_RFIDDiscountPercentKolliType.Controls.Add(this.textBox_RFIDHedyehPercentDiscount);
            this.uiGroupBox_RFIDDiscountPercentKolliType.Controls.Add(this.radioButton_TakhfifByRFIDDiscountPercent);
            this.uiGroupBox_RFIDDiscountPercentKolliType.Controls.Add(this.radioButton_TakhfifRFIDByThisValue);
            this.uiGroupBox_RFIDDiscountPercentKolliType.Location = new System.Drawing.Point(158, 238);
            this.uiGroupBox_RFIDDiscountPercentKolliType.Name = "uiGroupBox_RFIDDiscountPercentKolliType";
            this.uiGroupBox_RFIDDiscountPercentKolliType.Size = new System.Drawing.Size(488, 100);
            this.uiGroupBox_RFIDDiscountPercentKolliType.TabIndex = 38;
            this.uiGroupBox_RFIDDiscountPercentKolliType.Text = "   انتخاب نوع درصد تخفیف کلی ( هدیه به مشتری جهت شارژ )برای مشتریان   ";
            this.uiGroupBox_RFIDDiscountPercentKolliType.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(93, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 29);
            this.label1.TabIndex = 40;
            this.label1.Text = "%";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_RFIDHedyehPercentDiscount
            // 
            this.textBox_RFIDHedyehPercentDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RFIDHedyehPercentDiscount.Location = new System.Drawing.Point(124, 23);
            this.textBox_RFIDHedyehPercentDiscount.MaxLength = 5;
            this.textBox_RFIDHedyehPercentDiscount.Name = "textBox_RFIDHedyehPercentDiscount";
            this.textBox_RFIDHedyehPercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RFIDHedyehPercentDiscount.Size = new System.Drawing.Size(54, 33);
            this.textBox_RFIDHedyehPercentDiscount.TabIndex = 50;
            this.textBox_RFIDHedyehPercentDiscount.TextChanged += new System.EventHandler(this.textBox_RFIDHedyehPercentDiscount_TextChanged);
            this.textBox_RFIDHedyehPercentDiscount.Validated += new System.EventHandler(this.textBox_RFIDHedyehPercentDiscount_Validated);
            this.textBox_RFIDHedyehPercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RFIDHedyehPercentDiscount_KeyPress);
            this.textBox_RFIDHedyehPercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_RFIDHedyehPercentDiscount_Validating);
            // 
            // radioButton_TakhfifByRFIDDiscountPercent
            // 
            this.radioButton_TakhfifByRFIDDiscountPercent.AutoSize = true;
            this.radioButton_TakhfifByRFIDDiscountPercent.Location = new System.Drawing.Point(54, 62);
            this.radioButton_TakhfifByRFIDDiscountPercent.Name = "radioButton_TakhfifByRFIDDiscountPercent";
            this.radioButton_TakhfifByRFIDDiscountPercent.Size = new System.Drawing.Size(416, 22);
            this.radioButton_TakhfifByRFIDDiscountPercent.TabIndex = 1;
            this.radioButton_TakhfifByRFIDDiscountPercent.Text = "درصد تخفیف بر اساس مقداری که در RFID مشخص شده استفاده گردد";
            this.radioButton_TakhfifByRFIDDiscountPercent.UseCompatibleTextRendering = true;
            this.radioButton_TakhfifByRFIDDiscountPercent.UseVisualStyleBackColor = true;
            this.radioButton_TakhfifByRFIDDiscountPercent.CheckedChanged += new System.EventHandler(this.radioButton_TakhfifByRFIDDiscountPercent_CheckedChanged);
            // 
            // radioButton_TakhfifRFIDByThisValue
            // 
            this.radioButton_TakhfifRFIDByThisValue.AutoSize = true;
            this.radioButton_TakhfifRFIDByThisValue.Checked = true;
            this.radioButton_TakhfifRFIDByThisValue.Location = new System.Drawing.Point(184, 28);
            this.radioButton_TakhfifRFIDByThisValue.Name = "radioButton_TakhfifRFIDByThisValue";
            this.radioButton_TakhfifRFIDByThisValue.Size = new System.Drawing.Size(286, 22);
            this.radioButton_TakhfifRFIDByThisValue.TabIndex = 0;
            this.radioButton_TakhfifRFIDByThisValue.TabStop = true;
            this.radioButton_TakhfifRFIDByThisValue.Text = "برای همه مشتریان از تخفیف ثابت استفاده گردد";
            this.radioButton_TakhfifRFIDByThisValue.UseCompatibleTextRendering = true;
            this.radioButton_TakhfifRFIDByThisValue.UseVisualStyleBackColor = true;
            this.radioButton_TakhfifRFIDByThisValue.CheckedChanged += new System.EventHandler(this.radioButton_TakhfifRFIDByThisValue_CheckedChanged);
            // 
            // checkBox_NotChangeTotalPriceAfterDiscountRFID
            // 
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.AutoSize = true;
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.Location = new System.Drawing.Point(55, 91);
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.Name = "checkBox_NotChangeTotalPriceAfterDiscountRFID";
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.Size = new System.Drawing.Size(603, 22);
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.TabIndex = 39;
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.Text = "در فاکتور ، چنانچه مبلغ فاکتور کمتر از حداقل میزان خرید شد ، مبلغ تخفیف کلی در جمع فاکتور لحاظ نگردد";
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.UseCompatibleTextRendering = true;
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.UseVisualStyleBackColor = true;
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.CheckedChanged += new System.EventHandler(this.checkBox_NotChangeTotalPriceAfterDiscountRFID_CheckedChanged);
            // 
            // RFID_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.checkBox_NotChangeTotalPriceAfterDiscountRFID);
            this.Controls.Add(this.uiGroupBox_RFIDDiscountPercentKolliType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericEditBox_RememberSharjRFIDInDay);
            this.Controls.Add(this.textBox_SarfaslForHazinehSharjRFID);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_SarfaslForDaramadSharjRFID);
            this.Controls.Add(this.label_SarfaslForHazinehSharjRFID);
            this.Controls.Add(this.textBox_SarfaslForDaramadSharjRFID);
            this.Controls.Add(this.button_SarfaslForHazinehSharjRFID);
            this.Controls.Add(this.label_SarfaslForDaramadSharjRFID);
            this.Controls.Add(this.checkBox_AutoShajRFIDAfterZakhirehInvoice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkBox_SendSMSAfterSharjRFID);
            this.Controls.Add(this.numericEditBox_ExpireDayAfterSharjDate);
            this.Controls.Add(this.numericEditBox_MinKharidForGettingRFIDSharj);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RFID_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(671, 461);
            this.Load += new System.EventHandler(this.RFID_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_RFIDDiscountPercentKolliType)).EndInit();
            this.uiGroupBox_RFIDDiscountPercentKolliType.ResumeLayout(false);
            this.uiGroupBox_RFIDDiscountPercentKolliType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RememberSharjRFIDInDay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_SarfaslForDaramadSharjRFID;
        private System.Windows.Forms.TextBox textBox_SarfaslForDaramadSharjRFID;
        private System.Windows.Forms.Label label_SarfaslForDaramadSharjRFID;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ExpireDayAfterSharjDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MinKharidForGettingRFIDSharj;
        private System.Windows.Forms.CheckBox checkBox_SendSMSAfterSharjRFID;
        private System.Windows.Forms.CheckBox checkBox_AutoShajRFIDAfterZakhirehInvoice;
        private System.Windows.Forms.Button button_SarfaslForHazinehSharjRFID;
        private System.Windows.Forms.TextBox textBox_SarfaslForHazinehSharjRFID;
        private System.Windows.Forms.Label label_SarfaslForHazinehSharjRFID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_RFIDDiscountPercentKolliType;
        private System.Windows.Forms.RadioButton radioButton_TakhfifByRFIDDiscountPercent;
        private System.Windows.Forms.RadioButton radioButton_TakhfifRFIDByThisValue;
        private System.Windows.Forms.TextBox textBox_RFIDHedyehPercentDiscount;
        private System.Windows.Forms.CheckBox checkBox_NotChangeTotalPriceAfterDiscountRFID;
        private System.Windows.Forms.Label label1;
    }
}

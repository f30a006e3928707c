namespace Telbelor.WinUI.Forms
{
    partial class RestSett_UserControl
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
            this.checkBox_UseDesk = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoTolidInRest = new System.Windows.Forms.CheckBox();
            this.checkBox_PeikAccount = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_SarfaslHazinehPeik = new System.Windows.Forms.ComboBox();
            this.label_SarfaslHazinehPeikCode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_HazinehPeik = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_PrintAfterF11 = new System.Windows.Forms.CheckBox();
            this.checkBox_Text_Title = new System.Windows.Forms.CheckBox();
            this.label_SarfalIdForPersonel = new System.Windows.Forms.Label();
            this.comboBox_SarfaslIdForPersonel = new System.Windows.Forms.ComboBox();
            this.label_PersoneliSarfaslCode = new System.Windows.Forms.Label();
            this.checkBox_AutoTajziyehInRest = new System.Windows.Forms.CheckBox();
            this.checkBox_NoQuestionForKithchenPrinting = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox_UseDesk
            // 
            this.checkBox_UseDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_UseDesk.AutoSize = true;
            this.checkBox_UseDesk.Location = new System.Drawing.Point(330, 62);
            this.checkBox_UseDesk.Name = "checkBox_UseDesk";
            this.checkBox_UseDesk.Size = new System.Drawing.Size(290, 22);
            this.checkBox_UseDesk.TabIndex = 3;
            this.checkBox_UseDesk.Text = "امكان استفاده از شماره ميز در فاكتور فعال شود ";
            this.checkBox_UseDesk.UseCompatibleTextRendering = true;
            this.checkBox_UseDesk.UseVisualStyleBackColor = true;
            this.checkBox_UseDesk.CheckedChanged += new System.EventHandler(this.checkBox_UseDesk_CheckedChanged);
            // 
            // checkBox_AutoTolidInRest
            // 
            this.checkBox_AutoTolidInRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_AutoTolidInRest.AutoSize = true;
            this.checkBox_AutoTolidInRest.Location = new System.Drawing.Point(389, 5);
            this.checkBox_AutoTolidInRest.Name = "checkBox_AutoTolidInRest";
            this.checkBox_AutoTolidInRest.Size = new System.Drawing.Size(230, 22);
            this.checkBox_AutoTolidInRest.TabIndex = 2;
            this.checkBox_AutoTolidInRest.Text = "ثبت اتوماتيك توليد هنگام تائيد صندوق";
            this.checkBox_AutoTolidInRest.UseCompatibleTextRendering = true;
            this.checkBox_AutoTolidInRest.UseVisualStyleBackColor = true;
            this.checkBox_AutoTolidInRest.CheckedChanged += new System.EventHandler(this.checkBox_AutoTolidInRest_CheckedChanged);
            // 
            // checkBox_PeikAccount
            // 
            this.checkBox_PeikAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PeikAccount.AutoSize = true;
            this.checkBox_PeikAccount.Location = new System.Drawing.Point(201, 93);
            this.checkBox_PeikAccount.Name = "checkBox_PeikAccount";
            this.checkBox_PeikAccount.Size = new System.Drawing.Size(420, 22);
            this.checkBox_PeikAccount.TabIndex = 5;
            this.checkBox_PeikAccount.Text = "در هنگام ثبت فاكتور ، هزينه پيك محاسبه و به حساب ايشان منظور گردد";
            this.checkBox_PeikAccount.UseCompatibleTextRendering = true;
            this.checkBox_PeikAccount.UseVisualStyleBackColor = true;
            this.checkBox_PeikAccount.CheckedChanged += new System.EventHandler(this.checkBox_PeikAccount_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(329, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "سرفصل مرتبط با هزينه پيك پرداختي توسط رستوران";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_SarfaslHazinehPeik
            // 
            this.comboBox_SarfaslHazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SarfaslHazinehPeik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SarfaslHazinehPeik.DropDownWidth = 250;
            this.comboBox_SarfaslHazinehPeik.FormattingEnabled = true;
            this.comboBox_SarfaslHazinehPeik.Location = new System.Drawing.Point(201, 151);
            this.comboBox_SarfaslHazinehPeik.Name = "comboBox_SarfaslHazinehPeik";
            this.comboBox_SarfaslHazinehPeik.Size = new System.Drawing.Size(134, 24);
            this.comboBox_SarfaslHazinehPeik.TabIndex = 7;
            this.comboBox_SarfaslHazinehPeik.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SarfaslHazinehPeik_SelectionChangeCommitted);
            this.comboBox_SarfaslHazinehPeik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SarfaslHazinehPeik_KeyPress);
            // 
            // label_SarfaslHazinehPeikCode
            // 
            this.label_SarfaslHazinehPeikCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SarfaslHazinehPeikCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslHazinehPeikCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslHazinehPeikCode.Location = new System.Drawing.Point(75, 150);
            this.label_SarfaslHazinehPeikCode.Name = "label_SarfaslHazinehPeikCode";
            this.label_SarfaslHazinehPeikCode.Size = new System.Drawing.Size(120, 26);
            this.label_SarfaslHazinehPeikCode.TabIndex = 8;
            this.label_SarfaslHazinehPeikCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SarfaslHazinehPeikCode.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 21);
            this.label2.TabIndex = 9;
            this.label2.Text = "هزينه ارسال ( پيك )";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HazinehPeik
            // 
            this.numericEditBox_HazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_HazinehPeik.DecimalDigits = 0;
            this.numericEditBox_HazinehPeik.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_HazinehPeik.Location = new System.Drawing.Point(383, 118);
            this.numericEditBox_HazinehPeik.MaxLength = 10;
            this.numericEditBox_HazinehPeik.Name = "numericEditBox_HazinehPeik";
            this.numericEditBox_HazinehPeik.Size = new System.Drawing.Size(116, 33);
            this.numericEditBox_HazinehPeik.TabIndex = 10;
            this.numericEditBox_HazinehPeik.Text = "0";
            this.numericEditBox_HazinehPeik.ValueChanged += new System.EventHandler(this.numericEditBox_HazinehPeik_ValueChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 21);
            this.label3.TabIndex = 11;
            this.label3.Text = "ريال";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintAfterF11
            // 
            this.checkBox_PrintAfterF11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PrintAfterF11.AutoSize = true;
            this.checkBox_PrintAfterF11.Location = new System.Drawing.Point(83, 183);
            this.checkBox_PrintAfterF11.Name = "checkBox_PrintAfterF11";
            this.checkBox_PrintAfterF11.Size = new System.Drawing.Size(536, 22);
            this.checkBox_PrintAfterF11.TabIndex = 12;
            this.checkBox_PrintAfterF11.Text = "در فروش فوری رستوران ، بعد از ذخیره فوری ، برای آشپزخانه ها نیز عملیات چاپ صورت گیرد .";
            this.checkBox_PrintAfterF11.UseCompatibleTextRendering = true;
            this.checkBox_PrintAfterF11.UseVisualStyleBackColor = true;
            this.checkBox_PrintAfterF11.CheckedChanged += new System.EventHandler(this.checkBox_PrintAfterF11_CheckedChanged);
            // 
            // checkBox_Text_Title
            // 
            this.checkBox_Text_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Text_Title.AutoSize = true;
            this.checkBox_Text_Title.Location = new System.Drawing.Point(260, 211);
            this.checkBox_Text_Title.Name = "checkBox_Text_Title";
            this.checkBox_Text_Title.Size = new System.Drawing.Size(359, 22);
            this.checkBox_Text_Title.TabIndex = 13;
            this.checkBox_Text_Title.Text = "در چاپ فاکتور مشتری ، عبارت بیرون بَر یا حضوری چاپ گردد .";
            this.checkBox_Text_Title.UseCompatibleTextRendering = true;
            this.checkBox_Text_Title.UseVisualStyleBackColor = true;
            this.checkBox_Text_Title.CheckedChanged += new System.EventHandler(this.checkBox_Text_Title_CheckedChanged);
            // 
            // label_SarfalIdForPersonel
            // 
            this.label_SarfalIdForPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SarfalIdForPersonel.AutoSize = true;
            this.label_SarfalIdForPersonel.Location = new System.Drawing.Point(401, 248);
            this.label_SarfalIdForPersonel.Name = "label_SarfalIdForPersonel";
            this.label_SarfalIdForPersonel.Size = new System.Drawing.Size(218, 21);
            this.label_SarfalIdForPersonel.TabIndex = 14;
            this.label_SarfalIdForPersonel.Text = "سرفصل هزینه مرتبط به غذای پرسنلی";
            this.label_SarfalIdForPersonel.UseCompatibleTextRendering = true;
            // 
            // comboBox_SarfaslIdForPersonel
            // 
            this.comboBox_SarfaslIdForPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SarfaslIdForPersonel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SarfaslIdForPersonel.FormattingEnabled = true;
            this.comboBox_SarfaslIdForPersonel.Location = new System.Drawing.Point(201, 248);
            this.comboBox_SarfaslIdForPersonel.Name = "comboBox_SarfaslIdForPersonel";
            this.comboBox_SarfaslIdForPersonel.Size = new System.Drawing.Size(194, 24);
            this.comboBox_SarfaslIdForPersonel.TabIndex = 15;
            this.comboBox_SarfaslIdForPersonel.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SarfaslIdForPersonel_SelectionChangeCommitted);
            this.comboBox_SarfaslIdForPersonel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SarfaslIdForPersonel_KeyPress);
            // 
            // label_PersoneliSarfaslCode
            // 
            this.label_PersoneliSarfaslCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PersoneliSarfaslCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_PersoneliSarfaslCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_PersoneliSarfaslCode.Location = new System.Drawing.Point(75, 248);
            this.label_PersoneliSarfaslCode.Name = "label_PersoneliSarfaslCode";
            this.label_PersoneliSarfaslCode.Size = new System.Drawing.Size(120, 26);
            this.label_PersoneliSarfaslCode.TabIndex = 16;
            this.label_PersoneliSarfaslCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PersoneliSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // checkBox_AutoTajziyehInRest
            // 
            this.checkBox_AutoTajziyehInRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_AutoTajziyehInRest.AutoSize = true;
            this.checkBox_AutoTajziyehInRest.Location = new System.Drawing.Point(385, 33);
            this.checkBox_AutoTajziyehInRest.Name = "checkBox_AutoTajziyehInRest";
            this.checkBox_AutoTajziyehInRest.Size = new System.Drawing.Size(234, 22);
            this.checkBox_AutoTajziyehInRest.TabIndex = 17;
            this.checkBox_AutoTajziyehInRest.Text = "ثبت اتوماتيك تجزیه هنگام تائيد صندوق";
            this.checkBox_AutoTajziyehInRest.UseCompatibleTextRendering = true;
            this.checkBox_AutoTajziyehInRest.UseVisualStyleBackColor = true;
            this.checkBox_AutoTajziyehInRest.CheckedChanged += new System.EventHandler(this.checkBox_AutoTajziyehInRest_CheckedChanged);
            // 
            // checkBox_NoQuestionForKithchenPrinting
            // 
            this.checkBox_NoQuestionForKithchenPrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NoQuestionForKithchenPrinting.AutoSize = true;
            this.checkBox_NoQuestionForKithchenPrinting.Location = new System.Drawing.Point(279, 278);
            this.checkBox_NoQuestionForKithchenPrinting.Name = "checkBox_NoQuestionForKithchenPrinting";
            this.checkBox_NoQuestionForKithchenPrinting.Size = new System.Drawing.Size(340, 22);
            this.checkBox_NoQuestionForKithchenPrinting.TabIndex = 18;
            this.checkBox_NoQuestionForKithchenPrinting.Text = "عملیات چاپ آشپزخانه بدون پرسش از کاربر ، انجام گردد .";
            this.checkBox_NoQuestionForKithchenPrinting.UseCompatibleTextRendering = true;
            this.checkBox_NoQuestionForKithchenPrinting.UseVisualStyleBackColor = true;
            this.checkBox_NoQuestionForKithchenPrinting.CheckedChanged += new System.EventHandler(this.checkBox_NoQuestionForKithchenPrinting_CheckedChanged);
            // 
            // RestSett_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.checkBox_NoQuestionForKithchenPrinting);
            this.Controls.Add(this.checkBox_AutoTajziyehInRest);
            this.Controls.Add(this.label_PersoneliSarfaslCode);
            this.Controls.Add(this.comboBox_SarfaslIdForPersonel);
            this.Controls.Add(this.label_SarfalIdForPersonel);
            this.Controls.Add(this.checkBox_Text_Title);
            this.Controls.Add(this.checkBox_PrintAfterF11);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericEditBox_HazinehPeik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_SarfaslHazinehPeikCode);
            this.Controls.Add(this.comboBox_SarfaslHazinehPeik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_PeikAccount);
            this.Controls.Add(this.checkBox_UseDesk);
            this.Controls.Add(this.checkBox_AutoTolidInRest);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RestSett_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(626, 401);
            this.Load += new System.EventHandler(this.RestSett_UserControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_UseDesk;
        private System.Windows.Forms.CheckBox checkBox_AutoTolidInRest;
        private System.Windows.Forms.CheckBox checkBox_PeikAccount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_SarfaslHazinehPeik;
        private System.Windows.Forms.Label label_SarfaslHazinehPeikCode;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HazinehPeik;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_PrintAfterF11;
        private System.Windows.Forms.CheckBox checkBox_Text_Title;
        private System.Windows.Forms.Label label_SarfalIdForPersonel;
        private System.Windows.Forms.ComboBox comboBox_SarfaslIdForPersonel;
        private System.Windows.Forms.Label label_PersoneliSarfaslCode;
        private System.Windows.Forms.CheckBox checkBox_AutoTajziyehInRest;
        private System.Windows.Forms.CheckBox checkBox_NoQuestionForKithchenPrinting;
    }
}

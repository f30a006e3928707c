namespace Telbelor.WinUI.Lists
{
    partial class SearchSanadByCommentLineList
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
            this.components = new System.ComponentModel.Container();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_Date = new System.Windows.Forms.CheckBox();
            this.textBox_CommentLine = new System.Windows.Forms.TextBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PrintSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_BedBes = new System.Windows.Forms.CheckBox();
            this.comboBox_BedOrBes = new System.Windows.Forms.ComboBox();
            this.numericEditBox_BedBesPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.comboBox_BedBesConditionType = new System.Windows.Forms.ComboBox();
            this.uiGroupBox_NoeDaftar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Sarfasl = new System.Windows.Forms.ComboBox();
            this.textBox_SarfaslCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButton_Tafzili = new System.Windows.Forms.RadioButton();
            this.radioButton_Moein = new System.Windows.Forms.RadioButton();
            this.radioButton_Kol = new System.Windows.Forms.RadioButton();
            this.checkBox_SpesialHesab = new System.Windows.Forms.CheckBox();
            this.comboBox_CommentType = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).BeginInit();
            this.uiGroupBox_NoeDaftar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 577);
            this.panel1.Size = new System.Drawing.Size(902, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_CommentType);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_SpesialHesab);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_NoeDaftar);
            this.splitContainer1.Panel1.Controls.Add(this.button_Search);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_BedBes);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_BedOrBes);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_BedBesPrice);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Date);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_BedBesConditionType);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_CommentLine);
            this.splitContainer1.Size = new System.Drawing.Size(902, 518);
            this.splitContainer1.SplitterDistance = 342;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(13, 16);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(159, 18);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(543, 482);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(551, 514);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(46, 0);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(159, 0);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(20, 14);
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(261, 15);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(96, 198);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 14;
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(96, 169);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 13;
            // 
            // checkBox_Date
            // 
            this.checkBox_Date.AutoSize = true;
            this.checkBox_Date.Location = new System.Drawing.Point(212, 179);
            this.checkBox_Date.Name = "checkBox_Date";
            this.checkBox_Date.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Date.TabIndex = 16;
            this.checkBox_Date.Text = "تاریخ مابین :";
            this.checkBox_Date.UseCompatibleTextRendering = true;
            this.checkBox_Date.UseVisualStyleBackColor = true;
            this.checkBox_Date.CheckedChanged += new System.EventHandler(this.checkBox_Date_CheckedChanged);
            // 
            // textBox_CommentLine
            // 
            this.textBox_CommentLine.Location = new System.Drawing.Point(29, 64);
            this.textBox_CommentLine.Name = "textBox_CommentLine";
            this.textBox_CommentLine.Size = new System.Drawing.Size(276, 23);
            this.textBox_CommentLine.TabIndex = 17;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(27, 429);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(276, 43);
            this.button_Search.TabIndex = 19;
            this.button_Search.Text = "بیاب";
            this.button_Search.UseCompatibleTextRendering = true;
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintSanad,
            this.EditSanad});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // PrintSanad
            // 
            this.PrintSanad.Name = "PrintSanad";
            this.PrintSanad.Size = new System.Drawing.Size(152, 22);
            this.PrintSanad.Text = "نمایش سند";
            this.PrintSanad.Click += new System.EventHandler(this.PrintSanad_Click);
            // 
            // EditSanad
            // 
            this.EditSanad.Name = "EditSanad";
            this.EditSanad.Size = new System.Drawing.Size(152, 22);
            this.EditSanad.Text = "اصلاح سند";
            this.EditSanad.Click += new System.EventHandler(this.EditSanad_Click);
            // 
            // checkBox_BedBes
            // 
            this.checkBox_BedBes.AutoSize = true;
            this.checkBox_BedBes.Location = new System.Drawing.Point(228, 93);
            this.checkBox_BedBes.Name = "checkBox_BedBes";
            this.checkBox_BedBes.Size = new System.Drawing.Size(77, 22);
            this.checkBox_BedBes.TabIndex = 20;
            this.checkBox_BedBes.Text = "مبلغ سند";
            this.checkBox_BedBes.UseCompatibleTextRendering = true;
            this.checkBox_BedBes.UseVisualStyleBackColor = true;
            this.checkBox_BedBes.CheckedChanged += new System.EventHandler(this.checkBox_BedBes_CheckedChanged);
            // 
            // comboBox_BedOrBes
            // 
            this.comboBox_BedOrBes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BedOrBes.FormattingEnabled = true;
            this.comboBox_BedOrBes.Items.AddRange(new object[] {
            "مبلغ بدهکاری",
            "مبلغ بستانکاری"});
            this.comboBox_BedOrBes.Location = new System.Drawing.Point(36, 93);
            this.comboBox_BedOrBes.Name = "comboBox_BedOrBes";
            this.comboBox_BedOrBes.Size = new System.Drawing.Size(173, 24);
            this.comboBox_BedOrBes.TabIndex = 21;
            // 
            // numericEditBox_BedBesPrice
            // 
            this.numericEditBox_BedBesPrice.DecimalDigits = 0;
            this.numericEditBox_BedBesPrice.Location = new System.Drawing.Point(36, 123);
            this.numericEditBox_BedBesPrice.MaxLength = 13;
            this.numericEditBox_BedBesPrice.Name = "numericEditBox_BedBesPrice";
            this.numericEditBox_BedBesPrice.Size = new System.Drawing.Size(134, 23);
            this.numericEditBox_BedBesPrice.TabIndex = 22;
            this.numericEditBox_BedBesPrice.Text = "0";
            this.numericEditBox_BedBesPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_BedBesPrice_KeyPress);
            // 
            // comboBox_BedBesConditionType
            // 
            this.comboBox_BedBesConditionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BedBesConditionType.FormattingEnabled = true;
            this.comboBox_BedBesConditionType.Items.AddRange(new object[] {
            "مساوی",
            "بزرگتر مساوی",
            "کوچکتر مساوی",
            "مخالف"});
            this.comboBox_BedBesConditionType.Location = new System.Drawing.Point(176, 124);
            this.comboBox_BedBesConditionType.Name = "comboBox_BedBesConditionType";
            this.comboBox_BedBesConditionType.Size = new System.Drawing.Size(129, 24);
            this.comboBox_BedBesConditionType.TabIndex = 23;
            // 
            // uiGroupBox_NoeDaftar
            // 
            this.uiGroupBox_NoeDaftar.Controls.Add(this.comboBox_Sarfasl);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.textBox_SarfaslCode);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label22);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label19);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.radioButton_Tafzili);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.radioButton_Moein);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.radioButton_Kol);
            this.uiGroupBox_NoeDaftar.Location = new System.Drawing.Point(25, 262);
            this.uiGroupBox_NoeDaftar.Name = "uiGroupBox_NoeDaftar";
            this.uiGroupBox_NoeDaftar.Size = new System.Drawing.Size(278, 120);
            this.uiGroupBox_NoeDaftar.TabIndex = 24;
            this.uiGroupBox_NoeDaftar.Text = "نوع حساب    ";
            // 
            // comboBox_Sarfasl
            // 
            this.comboBox_Sarfasl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sarfasl.FormattingEnabled = true;
            this.comboBox_Sarfasl.Location = new System.Drawing.Point(9, 61);
            this.comboBox_Sarfasl.Name = "comboBox_Sarfasl";
            this.comboBox_Sarfasl.Size = new System.Drawing.Size(174, 24);
            this.comboBox_Sarfasl.TabIndex = 8;
            this.comboBox_Sarfasl.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Sarfasl_SelectionChangeCommitted);
            this.comboBox_Sarfasl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Sarfasl_KeyPress);
            // 
            // textBox_SarfaslCode
            // 
            this.textBox_SarfaslCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_SarfaslCode.Location = new System.Drawing.Point(9, 90);
            this.textBox_SarfaslCode.Name = "textBox_SarfaslCode";
            this.textBox_SarfaslCode.ReadOnly = true;
            this.textBox_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SarfaslCode.Size = new System.Drawing.Size(174, 23);
            this.textBox_SarfaslCode.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(189, 93);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 21);
            this.label22.TabIndex = 6;
            this.label22.Text = "کد سرفصل";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(189, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 16);
            this.label19.TabIndex = 3;
            this.label19.Text = "نام سرفصل";
            // 
            // radioButton_Tafzili
            // 
            this.radioButton_Tafzili.AutoSize = true;
            this.radioButton_Tafzili.Location = new System.Drawing.Point(9, 29);
            this.radioButton_Tafzili.Name = "radioButton_Tafzili";
            this.radioButton_Tafzili.Size = new System.Drawing.Size(70, 20);
            this.radioButton_Tafzili.TabIndex = 2;
            this.radioButton_Tafzili.Text = "تفضیلی";
            this.radioButton_Tafzili.UseVisualStyleBackColor = true;
            this.radioButton_Tafzili.CheckedChanged += new System.EventHandler(this.radioButton_Tafzili_CheckedChanged);
            // 
            // radioButton_Moein
            // 
            this.radioButton_Moein.AutoSize = true;
            this.radioButton_Moein.Location = new System.Drawing.Point(113, 29);
            this.radioButton_Moein.Name = "radioButton_Moein";
            this.radioButton_Moein.Size = new System.Drawing.Size(54, 20);
            this.radioButton_Moein.TabIndex = 1;
            this.radioButton_Moein.Text = "معین";
            this.radioButton_Moein.UseVisualStyleBackColor = true;
            this.radioButton_Moein.CheckedChanged += new System.EventHandler(this.radioButton_Moein_CheckedChanged);
            // 
            // radioButton_Kol
            // 
            this.radioButton_Kol.AutoSize = true;
            this.radioButton_Kol.Checked = true;
            this.radioButton_Kol.Location = new System.Drawing.Point(208, 29);
            this.radioButton_Kol.Name = "radioButton_Kol";
            this.radioButton_Kol.Size = new System.Drawing.Size(41, 20);
            this.radioButton_Kol.TabIndex = 0;
            this.radioButton_Kol.TabStop = true;
            this.radioButton_Kol.Text = "کل";
            this.radioButton_Kol.UseVisualStyleBackColor = true;
            this.radioButton_Kol.CheckedChanged += new System.EventHandler(this.radioButton_Kol_CheckedChanged);
            // 
            // checkBox_SpesialHesab
            // 
            this.checkBox_SpesialHesab.AutoSize = true;
            this.checkBox_SpesialHesab.Location = new System.Drawing.Point(209, 234);
            this.checkBox_SpesialHesab.Name = "checkBox_SpesialHesab";
            this.checkBox_SpesialHesab.Size = new System.Drawing.Size(94, 22);
            this.checkBox_SpesialHesab.TabIndex = 25;
            this.checkBox_SpesialHesab.Text = "حساب خاص";
            this.checkBox_SpesialHesab.UseCompatibleTextRendering = true;
            this.checkBox_SpesialHesab.UseVisualStyleBackColor = true;
            this.checkBox_SpesialHesab.CheckedChanged += new System.EventHandler(this.checkBox_SpesialHesab_CheckedChanged);
            // 
            // comboBox_CommentType
            // 
            this.comboBox_CommentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CommentType.FormattingEnabled = true;
            this.comboBox_CommentType.Items.AddRange(new object[] {
            "قسمتی از شرح سطری سند ",
            "قسمتی از شرح کلی سند"});
            this.comboBox_CommentType.Location = new System.Drawing.Point(29, 37);
            this.comboBox_CommentType.Name = "comboBox_CommentType";
            this.comboBox_CommentType.Size = new System.Drawing.Size(274, 24);
            this.comboBox_CommentType.TabIndex = 26;
            // 
            // SearchSanadByCommentLineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 658);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SearchSanadByCommentLineList";
            this.Text = "جستجوی اسناد بر اساس شرح سطری سند";
            this.Load += new System.EventHandler(this.SearchSanadByCommentLineList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchSanadByCommentLineList_FormClosed);
            this.Resize += new System.EventHandler(this.SearchSanadByCommentLineList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).EndInit();
            this.uiGroupBox_NoeDaftar.ResumeLayout(false);
            this.uiGroupBox_NoeDaftar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_CommentLine;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private System.Windows.Forms.CheckBox checkBox_Date;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PrintSanad;
        private System.Windows.Forms.ToolStripMenuItem EditSanad;
        private System.Windows.Forms.ComboBox comboBox_BedBesConditionType;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BedBesPrice;
        private System.Windows.Forms.ComboBox comboBox_BedOrBes;
        private System.Windows.Forms.CheckBox checkBox_BedBes;
        private System.Windows.Forms.CheckBox checkBox_SpesialHesab;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NoeDaftar;
        private System.Windows.Forms.ComboBox comboBox_Sarfasl;
        private System.Windows.Forms.TextBox textBox_SarfaslCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton radioButton_Tafzili;
        private System.Windows.Forms.RadioButton radioButton_Moein;
        private System.Windows.Forms.RadioButton radioButton_Kol;
        private System.Windows.Forms.ComboBox comboBox_CommentType;
    }
}

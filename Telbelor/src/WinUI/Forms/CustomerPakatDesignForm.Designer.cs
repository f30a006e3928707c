namespace Telbelor.WinUI.Forms
{
    partial class CustomerPakatDesignForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_CustomerCode;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label label_Tel;
        private System.Windows.Forms.Label label_Address;
        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.Button button_CheckImage;
        private System.Windows.Forms.Label label_EconomicCode;
        private System.Windows.Forms.Label label_AliasName;
        private System.Windows.Forms.Label label_Fax;
        private System.Windows.Forms.Label label_Mobile;
        private System.Windows.Forms.CheckBox checkBox_EconomicCode;
        private System.Windows.Forms.CheckBox checkBox_AliasName;
        private System.Windows.Forms.CheckBox checkBox_Fax;
        private System.Windows.Forms.CheckBox checkBox_Mobile;
        private System.Windows.Forms.CheckBox checkBox_CustomerTel;
        private System.Windows.Forms.CheckBox checkBox_Address;
        private System.Windows.Forms.CheckBox checkBox_CustomerName;
        private System.Windows.Forms.CheckBox checkBox_CustomerCode;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.ComboBox comboBox_EconomicCodeTaraz;
        private System.Windows.Forms.ComboBox comboBox_AliasNameTaraz;
        private System.Windows.Forms.ComboBox comboBox_FaxTaraz;
        private System.Windows.Forms.ComboBox comboBox_MobileTaraz;
        private System.Windows.Forms.ComboBox comboBox_CustomerTelTaraz;
        private System.Windows.Forms.ComboBox comboBox_AddressTaraz;
        private System.Windows.Forms.ComboBox comboBox_CustomerNameTaraz;
        private System.Windows.Forms.ComboBox comboBox_CustomerCodeTaraz;
        private System.Windows.Forms.Button button_DeleteTitle;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_SaveAs;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_CustomerCodeFont;
        private System.Windows.Forms.Button button_EconomicCodeFont;
        private System.Windows.Forms.Button button_AliasNameFont;
        private System.Windows.Forms.Button button_FaxFont;
        private System.Windows.Forms.Button button_MobileFont;
        private System.Windows.Forms.Button button_CustomerTelFont;
        private System.Windows.Forms.Button button_AddressFont;
        private System.Windows.Forms.Button button_CustomerNameFont;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.TextBox textBox_CustomerPakatPrintTarhPrinterName;
        private System.Windows.Forms.TextBox textBox_CustomerPakatPrintTarhPaperName;
        private System.Windows.Forms.Button button_PrinterSetting;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RightMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BottomMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TopMargin;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox_TarhPrint;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Default;
        private System.Windows.Forms.TextBox textBox_EconomicCode;
        private System.Windows.Forms.TextBox textBox_AliasName;
        private System.Windows.Forms.TextBox textBox_Fax;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.TextBox textBox_CustomerName;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.TextBox textBox_CustomerTel;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBox_CommentValue;
        private System.Windows.Forms.TextBox textBox_SenderValue;
        private System.Windows.Forms.Label label_Ferestandeh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.CheckBox checkBox_Ferestandeh;
        private System.Windows.Forms.TextBox textBox_Ferestandeh;
        private System.Windows.Forms.Button button_FerestandehFont;
        private System.Windows.Forms.ComboBox comboBox_FerestandehTaraz;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.CheckBox checkBox_Comment;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Button button_CommentFont;
        private System.Windows.Forms.ComboBox comboBox_CommentTaraz;
        private System.Windows.Forms.Label label1;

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
            this.label_CustomerCode = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.button_CheckImage = new System.Windows.Forms.Button();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.label_Address = new System.Windows.Forms.Label();
            this.label_Tel = new System.Windows.Forms.Label();
            this.label_Mobile = new System.Windows.Forms.Label();
            this.label_Fax = new System.Windows.Forms.Label();
            this.label_AliasName = new System.Windows.Forms.Label();
            this.label_EconomicCode = new System.Windows.Forms.Label();
            this.button_Preview = new System.Windows.Forms.Button();
            this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button_DeleteTitle = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_SaveAs = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.button_CommentFont = new System.Windows.Forms.Button();
            this.checkBox_Comment = new System.Windows.Forms.CheckBox();
            this.comboBox_CommentTaraz = new System.Windows.Forms.ComboBox();
            this.textBox_EconomicCode = new System.Windows.Forms.TextBox();
            this.textBox_AliasName = new System.Windows.Forms.TextBox();
            this.textBox_Fax = new System.Windows.Forms.TextBox();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.textBox_CustomerCode = new System.Windows.Forms.TextBox();
            this.textBox_CustomerName = new System.Windows.Forms.TextBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox_CustomerTel = new System.Windows.Forms.TextBox();
            this.button_EconomicCodeFont = new System.Windows.Forms.Button();
            this.button_AliasNameFont = new System.Windows.Forms.Button();
            this.button_FaxFont = new System.Windows.Forms.Button();
            this.button_MobileFont = new System.Windows.Forms.Button();
            this.button_CustomerTelFont = new System.Windows.Forms.Button();
            this.button_AddressFont = new System.Windows.Forms.Button();
            this.button_CustomerNameFont = new System.Windows.Forms.Button();
            this.button_CustomerCodeFont = new System.Windows.Forms.Button();
            this.comboBox_EconomicCodeTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_AliasNameTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_FaxTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_MobileTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_CustomerTelTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_AddressTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_CustomerNameTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_CustomerCodeTaraz = new System.Windows.Forms.ComboBox();
            this.checkBox_EconomicCode = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerCode = new System.Windows.Forms.CheckBox();
            this.checkBox_AliasName = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerName = new System.Windows.Forms.CheckBox();
            this.checkBox_Fax = new System.Windows.Forms.CheckBox();
            this.checkBox_Address = new System.Windows.Forms.CheckBox();
            this.checkBox_Mobile = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerTel = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_Ferestandeh = new System.Windows.Forms.CheckBox();
            this.textBox_Ferestandeh = new System.Windows.Forms.TextBox();
            this.button_FerestandehFont = new System.Windows.Forms.Button();
            this.comboBox_FerestandehTaraz = new System.Windows.Forms.ComboBox();
            this.textBox_SenderValue = new System.Windows.Forms.TextBox();
            this.textBox_CommentValue = new System.Windows.Forms.TextBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_CustomerPakatPrintTarhPrinterName = new System.Windows.Forms.TextBox();
            this.textBox_CustomerPakatPrintTarhPaperName = new System.Windows.Forms.TextBox();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericEditBox_RightMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_LeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_BottomMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_Comment = new System.Windows.Forms.Label();
            this.label_Ferestandeh = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Default = new System.Windows.Forms.TabPage();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();

            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(942, 643);

            this.uiGroupBox2.Controls.Add(this.button_Save);
            this.uiGroupBox2.Controls.Add(this.button_SaveAs);
            this.uiGroupBox2.Controls.Add(this.button_Preview);
            this.uiGroupBox2.Controls.Add(this.button_Edit);
            this.uiGroupBox2.Controls.Add(this.button_DeleteTitle);
            this.uiGroupBox2.Controls.Add(this.button_CheckImage);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 702);
            this.uiGroupBox2.Size = new System.Drawing.Size(942, 58);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_CheckImage, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_DeleteTitle, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Edit, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Preview, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_SaveAs, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Save, 0);

            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(5, 13);
            this.uiButton2.Size = new System.Drawing.Size(90, 40);
            this.uiButton2.Text = "خروج  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);

            this.uiButton1.Location = new System.Drawing.Point(116, 15);
            this.uiButton1.Size = new System.Drawing.Size(81, 31);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Visible = false;

            this.label_CustomerCode.BackColor = System.Drawing.Color.Transparent;
            this.label_CustomerCode.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_CustomerCode.Location = new System.Drawing.Point(547, 124);
            this.label_CustomerCode.Name = "label_CustomerCode";
            this.label_CustomerCode.Size = new System.Drawing.Size(114, 26);
            this.label_CustomerCode.TabIndex = 0;
            this.label_CustomerCode.Text = "کد طرف حساب";
            this.label_CustomerCode.UseCompatibleTextRendering = true;

            this.pictureBox.InitialImage = null;
            this.pictureBox.Location = new System.Drawing.Point(0, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(777, 287);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            this.pictureBox.SizeChanged += new System.EventHandler(this.pictureBox_SizeChanged);

            this.button_CheckImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CheckImage.Location = new System.Drawing.Point(400, 12);
            this.button_CheckImage.Name = "button_CheckImage";
            this.button_CheckImage.Size = new System.Drawing.Size(123, 40);
            this.button_CheckImage.TabIndex = 2;
            this.button_CheckImage.Text = "معرفی تصویر زمینه";
            this.button_CheckImage.UseCompatibleTextRendering = true;
            this.button_CheckImage.UseVisualStyleBackColor = true;
            this.button_CheckImage.Click += new System.EventHandler(this.button_CheckImage_Click);

            this.label_CustomerName.BackColor = System.Drawing.Color.Transparent;
            this.label_CustomerName.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_CustomerName.Location = new System.Drawing.Point(297, 161);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.Size = new System.Drawing.Size(191, 29);
            this.label_CustomerName.TabIndex = 3;
            this.label_CustomerName.Text = "نام طرف حساب";
            this.label_CustomerName.UseCompatibleTextRendering = true;

            this.label_Address.BackColor = System.Drawing.Color.Transparent;
            this.label_Address.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Address.Location = new System.Drawing.Point(48, 87);
            this.label_Address.Name = "label_Address";
            this.label_Address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Address.Size = new System.Drawing.Size(639, 26);
            this.label_Address.TabIndex = 4;
            this.label_Address.Text = "آدرس گیرنده";
            this.label_Address.UseCompatibleTextRendering = true;

            this.label_Tel.BackColor = System.Drawing.Color.Transparent;
            this.label_Tel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Tel.Location = new System.Drawing.Point(113, 166);
            this.label_Tel.Name = "label_Tel";
            this.label_Tel.Size = new System.Drawing.Size(192, 26);
            this.label_Tel.TabIndex = 5;
            this.label_Tel.Text = "تلفن";
            this.label_Tel.UseCompatibleTextRendering = true;

            this.label_Mobile.BackColor = System.Drawing.Color.Transparent;
            this.label_Mobile.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Mobile.Location = new System.Drawing.Point(351, 192);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.Size = new System.Drawing.Size(154, 26);
            this.label_Mobile.TabIndex = 6;
            this.label_Mobile.Text = "موبایل";
            this.label_Mobile.UseCompatibleTextRendering = true;

            this.label_Fax.BackColor = System.Drawing.Color.Transparent;
            this.label_Fax.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Fax.Location = new System.Drawing.Point(385, 245);
            this.label_Fax.Name = "label_Fax";
            this.label_Fax.Size = new System.Drawing.Size(164, 26);
            this.label_Fax.TabIndex = 7;
            this.label_Fax.Text = "نمابر";
            this.label_Fax.UseCompatibleTextRendering = true;

            this.label_AliasName.BackColor = System.Drawing.Color.Transparent;
            this.label_AliasName.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_AliasName.Location = new System.Drawing.Point(570, 192);
            this.label_AliasName.Name = "label_AliasName";
            this.label_AliasName.Size = new System.Drawing.Size(157, 26);
            this.label_AliasName.TabIndex = 8;
            this.label_AliasName.Text = "نام مستعار";
            this.label_AliasName.UseCompatibleTextRendering = true;

            this.label_EconomicCode.BackColor = System.Drawing.Color.Transparent;
            this.label_EconomicCode.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_EconomicCode.Location = new System.Drawing.Point(90, 238);
            this.label_EconomicCode.Name = "label_EconomicCode";
            this.label_EconomicCode.Size = new System.Drawing.Size(198, 33);
            this.label_EconomicCode.TabIndex = 9;
            this.label_EconomicCode.Text = "کد اقتصادی";
            this.label_EconomicCode.UseCompatibleTextRendering = true;

            this.button_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Preview.Location = new System.Drawing.Point(237, 12);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(157, 40);
            this.button_Preview.TabIndex = 81;
            this.button_Preview.Text = "پیش نمایش";
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);

            this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TarhPrint.FormattingEnabled = true;
            this.comboBox_TarhPrint.Location = new System.Drawing.Point(109, 76);
            this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
            this.comboBox_TarhPrint.Size = new System.Drawing.Size(156, 24);
            this.comboBox_TarhPrint.TabIndex = 80;
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);

            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(271, 77);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 21);
            this.label26.TabIndex = 79;
            this.label26.Text = "طرح پرینت";
            this.label26.UseCompatibleTextRendering = true;

            this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteTitle.Location = new System.Drawing.Point(529, 12);
            this.button_DeleteTitle.Name = "button_DeleteTitle";
            this.button_DeleteTitle.Size = new System.Drawing.Size(96, 40);
            this.button_DeleteTitle.TabIndex = 12;
            this.button_DeleteTitle.Text = "حذف عنوان";
            this.button_DeleteTitle.UseCompatibleTextRendering = true;
            this.button_DeleteTitle.UseVisualStyleBackColor = true;
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);

            this.button_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Edit.Location = new System.Drawing.Point(631, 12);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(84, 40);
            this.button_Edit.TabIndex = 11;
            this.button_Edit.Text = "اصلاح عنوان";
            this.button_Edit.UseCompatibleTextRendering = true;
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_EditTitle_Click);

            this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAs.Location = new System.Drawing.Point(721, 12);
            this.button_SaveAs.Name = "button_SaveAs";
            this.button_SaveAs.Size = new System.Drawing.Size(123, 40);
            this.button_SaveAs.TabIndex = 10;
            this.button_SaveAs.Text = "ذخیره با نام جدید";
            this.button_SaveAs.UseCompatibleTextRendering = true;
            this.button_SaveAs.UseVisualStyleBackColor = true;
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);

            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(849, 12);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(84, 40);
            this.button_Save.TabIndex = 9;
            this.button_Save.Text = "ذخیره";
            this.button_Save.UseCompatibleTextRendering = true;
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);

            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.textBox_Comment);
            this.uiGroupBox3.Controls.Add(this.button_CommentFont);
            this.uiGroupBox3.Controls.Add(this.checkBox_Comment);
            this.uiGroupBox3.Controls.Add(this.comboBox_CommentTaraz);
            this.uiGroupBox3.Controls.Add(this.textBox_EconomicCode);
            this.uiGroupBox3.Controls.Add(this.textBox_AliasName);
            this.uiGroupBox3.Controls.Add(this.textBox_Fax);
            this.uiGroupBox3.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox3.Controls.Add(this.textBox_CustomerCode);
            this.uiGroupBox3.Controls.Add(this.textBox_CustomerName);
            this.uiGroupBox3.Controls.Add(this.textBox_Address);
            this.uiGroupBox3.Controls.Add(this.textBox_CustomerTel);
            this.uiGroupBox3.Controls.Add(this.button_EconomicCodeFont);
            this.uiGroupBox3.Controls.Add(this.button_AliasNameFont);
            this.uiGroupBox3.Controls.Add(this.button_FaxFont);
            this.uiGroupBox3.Controls.Add(this.button_MobileFont);
            this.uiGroupBox3.Controls.Add(this.button_CustomerTelFont);
            this.uiGroupBox3.Controls.Add(this.button_AddressFont);
            this.uiGroupBox3.Controls.Add(this.button_CustomerNameFont);
            this.uiGroupBox3.Controls.Add(this.button_CustomerCodeFont);
            this.uiGroupBox3.Controls.Add(this.comboBox_EconomicCodeTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_AliasNameTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_FaxTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_MobileTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_CustomerTelTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_AddressTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_CustomerNameTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_CustomerCodeTaraz);
            this.uiGroupBox3.Controls.Add(this.checkBox_EconomicCode);
            this.uiGroupBox3.Controls.Add(this.checkBox_CustomerCode);
            this.uiGroupBox3.Controls.Add(this.checkBox_AliasName);
            this.uiGroupBox3.Controls.Add(this.checkBox_CustomerName);
            this.uiGroupBox3.Controls.Add(this.checkBox_Fax);
            this.uiGroupBox3.Controls.Add(this.checkBox_Address);
            this.uiGroupBox3.Controls.Add(this.checkBox_Mobile);
            this.uiGroupBox3.Controls.Add(this.checkBox_CustomerTel);
            this.uiGroupBox3.Location = new System.Drawing.Point(600, 3);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox3.Size = new System.Drawing.Size(328, 303);
            this.uiGroupBox3.TabIndex = 8;
            this.uiGroupBox3.Text = "نمایش /  عدم نمایش ، فونت و تراز  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            this.uiGroupBox3.Click += new System.EventHandler(this.uiGroupBox3_Click);

            this.textBox_Comment.Location = new System.Drawing.Point(128, 261);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.ReadOnly = true;
            this.textBox_Comment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Comment.Size = new System.Drawing.Size(81, 23);
            this.textBox_Comment.TabIndex = 116;

            this.button_CommentFont.Location = new System.Drawing.Point(98, 262);
            this.button_CommentFont.Name = "button_CommentFont";
            this.button_CommentFont.Size = new System.Drawing.Size(27, 22);
            this.button_CommentFont.TabIndex = 115;
            this.button_CommentFont.Text = "...";
            this.button_CommentFont.UseCompatibleTextRendering = true;
            this.button_CommentFont.UseVisualStyleBackColor = true;
            this.button_CommentFont.Click += new System.EventHandler(this.button_CommentFont_Click);

            this.checkBox_Comment.AutoSize = true;
            this.checkBox_Comment.Location = new System.Drawing.Point(252, 261);
            this.checkBox_Comment.Name = "checkBox_Comment";
            this.checkBox_Comment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Comment.Size = new System.Drawing.Size(72, 22);
            this.checkBox_Comment.TabIndex = 117;
            this.checkBox_Comment.Text = "توضیحات";
            this.checkBox_Comment.UseCompatibleTextRendering = true;
            this.checkBox_Comment.UseVisualStyleBackColor = true;
            this.checkBox_Comment.CheckedChanged += new System.EventHandler(this.checkBox_Comment_CheckedChanged);

            this.comboBox_CommentTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CommentTaraz.FormattingEnabled = true;
            this.comboBox_CommentTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_CommentTaraz.Location = new System.Drawing.Point(3, 260);
            this.comboBox_CommentTaraz.Name = "comboBox_CommentTaraz";
            this.comboBox_CommentTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_CommentTaraz.TabIndex = 114;
            this.comboBox_CommentTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CommentTaraz_SelectionChangeCommitted);

            this.textBox_EconomicCode.Location = new System.Drawing.Point(128, 232);
            this.textBox_EconomicCode.Name = "textBox_EconomicCode";
            this.textBox_EconomicCode.ReadOnly = true;
            this.textBox_EconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_EconomicCode.Size = new System.Drawing.Size(81, 23);
            this.textBox_EconomicCode.TabIndex = 101;

            this.textBox_AliasName.Location = new System.Drawing.Point(128, 202);
            this.textBox_AliasName.Name = "textBox_AliasName";
            this.textBox_AliasName.ReadOnly = true;
            this.textBox_AliasName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AliasName.Size = new System.Drawing.Size(81, 23);
            this.textBox_AliasName.TabIndex = 100;

            this.textBox_Fax.Location = new System.Drawing.Point(128, 172);
            this.textBox_Fax.Name = "textBox_Fax";
            this.textBox_Fax.ReadOnly = true;
            this.textBox_Fax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Fax.Size = new System.Drawing.Size(81, 23);
            this.textBox_Fax.TabIndex = 99;

            this.textBox_Mobile.Location = new System.Drawing.Point(129, 142);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.ReadOnly = true;
            this.textBox_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mobile.Size = new System.Drawing.Size(81, 23);
            this.textBox_Mobile.TabIndex = 98;

            this.textBox_CustomerCode.Location = new System.Drawing.Point(128, 24);
            this.textBox_CustomerCode.Name = "textBox_CustomerCode";
            this.textBox_CustomerCode.ReadOnly = true;
            this.textBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerCode.Size = new System.Drawing.Size(81, 23);
            this.textBox_CustomerCode.TabIndex = 94;

            this.textBox_CustomerName.Location = new System.Drawing.Point(128, 52);
            this.textBox_CustomerName.Name = "textBox_CustomerName";
            this.textBox_CustomerName.ReadOnly = true;
            this.textBox_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerName.Size = new System.Drawing.Size(81, 23);
            this.textBox_CustomerName.TabIndex = 95;

            this.textBox_Address.Location = new System.Drawing.Point(128, 82);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.ReadOnly = true;
            this.textBox_Address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Address.Size = new System.Drawing.Size(81, 23);
            this.textBox_Address.TabIndex = 96;

            this.textBox_CustomerTel.Location = new System.Drawing.Point(128, 112);
            this.textBox_CustomerTel.Name = "textBox_CustomerTel";
            this.textBox_CustomerTel.ReadOnly = true;
            this.textBox_CustomerTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerTel.Size = new System.Drawing.Size(81, 23);
            this.textBox_CustomerTel.TabIndex = 97;

            this.button_EconomicCodeFont.Location = new System.Drawing.Point(98, 232);
            this.button_EconomicCodeFont.Name = "button_EconomicCodeFont";
            this.button_EconomicCodeFont.Size = new System.Drawing.Size(27, 23);
            this.button_EconomicCodeFont.TabIndex = 23;
            this.button_EconomicCodeFont.Text = "...";
            this.button_EconomicCodeFont.UseCompatibleTextRendering = true;
            this.button_EconomicCodeFont.UseVisualStyleBackColor = true;
            this.button_EconomicCodeFont.Click += new System.EventHandler(this.button_EconomicCodeFont_Click);

            this.button_AliasNameFont.Location = new System.Drawing.Point(98, 203);
            this.button_AliasNameFont.Name = "button_AliasNameFont";
            this.button_AliasNameFont.Size = new System.Drawing.Size(27, 22);
            this.button_AliasNameFont.TabIndex = 22;
            this.button_AliasNameFont.Text = "...";
            this.button_AliasNameFont.UseCompatibleTextRendering = true;
            this.button_AliasNameFont.UseVisualStyleBackColor = true;
            this.button_AliasNameFont.Click += new System.EventHandler(this.button_AliasNameFont_Click);

            this.button_FaxFont.Location = new System.Drawing.Point(98, 173);
            this.button_FaxFont.Name = "button_FaxFont";
            this.button_FaxFont.Size = new System.Drawing.Size(27, 22);
            this.button_FaxFont.TabIndex = 21;
            this.button_FaxFont.Text = "...";
            this.button_FaxFont.UseCompatibleTextRendering = true;
            this.button_FaxFont.UseVisualStyleBackColor = true;
            this.button_FaxFont.Click += new System.EventHandler(this.button_FaxFont_Click);

            this.button_MobileFont.Location = new System.Drawing.Point(98, 143);
            this.button_MobileFont.Name = "button_MobileFont";
            this.button_MobileFont.Size = new System.Drawing.Size(27, 22);
            this.button_MobileFont.TabIndex = 20;
            this.button_MobileFont.Text = "...";
            this.button_MobileFont.UseCompatibleTextRendering = true;
            this.button_MobileFont.UseVisualStyleBackColor = true;
            this.button_MobileFont.Click += new System.EventHandler(this.button_MobileFont_Click);

            this.button_CustomerTelFont.Location = new System.Drawing.Point(98, 113);
            this.button_CustomerTelFont.Name = "button_CustomerTelFont";
            this.button_CustomerTelFont.Size = new System.Drawing.Size(27, 22);
            this.button_CustomerTelFont.TabIndex = 19;
            this.button_CustomerTelFont.Text = "...";
            this.button_CustomerTelFont.UseCompatibleTextRendering = true;
            this.button_CustomerTelFont.UseVisualStyleBackColor = true;
            this.button_CustomerTelFont.Click += new System.EventHandler(this.button_CustomerTelFont_Click);

            this.button_AddressFont.Location = new System.Drawing.Point(98, 83);
            this.button_AddressFont.Name = "button_AddressFont";
            this.button_AddressFont.Size = new System.Drawing.Size(27, 22);
            this.button_AddressFont.TabIndex = 18;
            this.button_AddressFont.Text = "...";
            this.button_AddressFont.UseCompatibleTextRendering = true;
            this.button_AddressFont.UseVisualStyleBackColor = true;
            this.button_AddressFont.Click += new System.EventHandler(this.button_AddressFont_Click);

            this.button_CustomerNameFont.Location = new System.Drawing.Point(98, 53);
            this.button_CustomerNameFont.Name = "button_CustomerNameFont";
            this.button_CustomerNameFont.Size = new System.Drawing.Size(27, 22);
            this.button_CustomerNameFont.TabIndex = 17;
            this.button_CustomerNameFont.Text = "...";
            this.button_CustomerNameFont.UseCompatibleTextRendering = true;
            this.button_CustomerNameFont.UseVisualStyleBackColor = true;
            this.button_CustomerNameFont.Click += new System.EventHandler(this.button_CustomerNameFont_Click);

            this.button_CustomerCodeFont.Location = new System.Drawing.Point(98, 25);
            this.button_CustomerCodeFont.Name = "button_CustomerCodeFont";
            this.button_CustomerCodeFont.Size = new System.Drawing.Size(27, 22);
            this.button_CustomerCodeFont.TabIndex = 16;
            this.button_CustomerCodeFont.Text = "...";
            this.button_CustomerCodeFont.UseCompatibleTextRendering = true;
            this.button_CustomerCodeFont.UseVisualStyleBackColor = true;
            this.button_CustomerCodeFont.Click += new System.EventHandler(this.button_CustomerCodeFont_Click);

            this.comboBox_EconomicCodeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EconomicCodeTaraz.FormattingEnabled = true;
            this.comboBox_EconomicCodeTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_EconomicCodeTaraz.Location = new System.Drawing.Point(3, 231);
            this.comboBox_EconomicCodeTaraz.Name = "comboBox_EconomicCodeTaraz";
            this.comboBox_EconomicCodeTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_EconomicCodeTaraz.TabIndex = 15;
            this.comboBox_EconomicCodeTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_EconomicCodeTaraz_SelectionChangeCommitted);

            this.comboBox_AliasNameTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AliasNameTaraz.FormattingEnabled = true;
            this.comboBox_AliasNameTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_AliasNameTaraz.Location = new System.Drawing.Point(3, 201);
            this.comboBox_AliasNameTaraz.Name = "comboBox_AliasNameTaraz";
            this.comboBox_AliasNameTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_AliasNameTaraz.TabIndex = 14;
            this.comboBox_AliasNameTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AliasNameTaraz_SelectionChangeCommitted);

            this.comboBox_FaxTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FaxTaraz.FormattingEnabled = true;
            this.comboBox_FaxTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_FaxTaraz.Location = new System.Drawing.Point(3, 171);
            this.comboBox_FaxTaraz.Name = "comboBox_FaxTaraz";
            this.comboBox_FaxTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_FaxTaraz.TabIndex = 13;
            this.comboBox_FaxTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_FaxTaraz_SelectionChangeCommitted);

            this.comboBox_MobileTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MobileTaraz.FormattingEnabled = true;
            this.comboBox_MobileTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_MobileTaraz.Location = new System.Drawing.Point(3, 141);
            this.comboBox_MobileTaraz.Name = "comboBox_MobileTaraz";
            this.comboBox_MobileTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_MobileTaraz.TabIndex = 12;
            this.comboBox_MobileTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MobileTaraz_SelectionChangeCommitted);

            this.comboBox_CustomerTelTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomerTelTaraz.FormattingEnabled = true;
            this.comboBox_CustomerTelTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_CustomerTelTaraz.Location = new System.Drawing.Point(3, 111);
            this.comboBox_CustomerTelTaraz.Name = "comboBox_CustomerTelTaraz";
            this.comboBox_CustomerTelTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_CustomerTelTaraz.TabIndex = 11;
            this.comboBox_CustomerTelTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CustomerTelTaraz_SelectionChangeCommitted);

            this.comboBox_AddressTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AddressTaraz.FormattingEnabled = true;
            this.comboBox_AddressTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_AddressTaraz.Location = new System.Drawing.Point(3, 81);
            this.comboBox_AddressTaraz.Name = "comboBox_AddressTaraz";
            this.comboBox_AddressTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_AddressTaraz.TabIndex = 10;
            this.comboBox_AddressTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AddressTaraz_SelectionChangeCommitted);

            this.comboBox_CustomerNameTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomerNameTaraz.FormattingEnabled = true;
            this.comboBox_CustomerNameTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_CustomerNameTaraz.Location = new System.Drawing.Point(3, 51);
            this.comboBox_CustomerNameTaraz.Name = "comboBox_CustomerNameTaraz";
            this.comboBox_CustomerNameTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_CustomerNameTaraz.TabIndex = 9;
            this.comboBox_CustomerNameTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CustomerNameTaraz_SelectionChangeCommitted);

            this.comboBox_CustomerCodeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomerCodeTaraz.FormattingEnabled = true;
            this.comboBox_CustomerCodeTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_CustomerCodeTaraz.Location = new System.Drawing.Point(3, 23);
            this.comboBox_CustomerCodeTaraz.Name = "comboBox_CustomerCodeTaraz";
            this.comboBox_CustomerCodeTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_CustomerCodeTaraz.TabIndex = 8;
            this.comboBox_CustomerCodeTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CustomerCodeTaraz_SelectionChangeCommitted);

            this.checkBox_EconomicCode.AutoSize = true;
            this.checkBox_EconomicCode.Location = new System.Drawing.Point(237, 233);
            this.checkBox_EconomicCode.Name = "checkBox_EconomicCode";
            this.checkBox_EconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_EconomicCode.Size = new System.Drawing.Size(87, 22);
            this.checkBox_EconomicCode.TabIndex = 7;
            this.checkBox_EconomicCode.Text = "کد اقتصادی";
            this.checkBox_EconomicCode.UseCompatibleTextRendering = true;
            this.checkBox_EconomicCode.UseVisualStyleBackColor = true;
            this.checkBox_EconomicCode.CheckedChanged += new System.EventHandler(this.checkBox_EconomicCode_CheckedChanged);

            this.checkBox_CustomerCode.AutoSize = true;
            this.checkBox_CustomerCode.Location = new System.Drawing.Point(214, 25);
            this.checkBox_CustomerCode.Name = "checkBox_CustomerCode";
            this.checkBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_CustomerCode.Size = new System.Drawing.Size(110, 22);
            this.checkBox_CustomerCode.TabIndex = 0;
            this.checkBox_CustomerCode.Text = "کد طرف حساب";
            this.checkBox_CustomerCode.UseCompatibleTextRendering = true;
            this.checkBox_CustomerCode.UseVisualStyleBackColor = true;
            this.checkBox_CustomerCode.CheckedChanged += new System.EventHandler(this.checkBox_CustomerCode_CheckedChanged);

            this.checkBox_AliasName.AutoSize = true;
            this.checkBox_AliasName.Location = new System.Drawing.Point(239, 203);
            this.checkBox_AliasName.Name = "checkBox_AliasName";
            this.checkBox_AliasName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_AliasName.Size = new System.Drawing.Size(85, 22);
            this.checkBox_AliasName.TabIndex = 6;
            this.checkBox_AliasName.Text = "نام مستعار";
            this.checkBox_AliasName.UseCompatibleTextRendering = true;
            this.checkBox_AliasName.UseVisualStyleBackColor = true;
            this.checkBox_AliasName.CheckedChanged += new System.EventHandler(this.checkBox_AliasName_CheckedChanged);

            this.checkBox_CustomerName.AutoSize = true;
            this.checkBox_CustomerName.Location = new System.Drawing.Point(212, 53);
            this.checkBox_CustomerName.Name = "checkBox_CustomerName";
            this.checkBox_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_CustomerName.Size = new System.Drawing.Size(112, 22);
            this.checkBox_CustomerName.TabIndex = 1;
            this.checkBox_CustomerName.Text = "نام طرف حساب";
            this.checkBox_CustomerName.UseCompatibleTextRendering = true;
            this.checkBox_CustomerName.UseVisualStyleBackColor = true;
            this.checkBox_CustomerName.CheckedChanged += new System.EventHandler(this.checkBox_CustomerName_CheckedChanged);

            this.checkBox_Fax.AutoSize = true;
            this.checkBox_Fax.Location = new System.Drawing.Point(275, 171);
            this.checkBox_Fax.Name = "checkBox_Fax";
            this.checkBox_Fax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Fax.Size = new System.Drawing.Size(49, 22);
            this.checkBox_Fax.TabIndex = 5;
            this.checkBox_Fax.Text = "نمابر";
            this.checkBox_Fax.UseCompatibleTextRendering = true;
            this.checkBox_Fax.UseVisualStyleBackColor = true;
            this.checkBox_Fax.CheckedChanged += new System.EventHandler(this.checkBox_Fax_CheckedChanged);

            this.checkBox_Address.AutoSize = true;
            this.checkBox_Address.Location = new System.Drawing.Point(231, 81);
            this.checkBox_Address.Name = "checkBox_Address";
            this.checkBox_Address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Address.Size = new System.Drawing.Size(93, 22);
            this.checkBox_Address.TabIndex = 2;
            this.checkBox_Address.Text = "آدرس گیرنده";
            this.checkBox_Address.UseCompatibleTextRendering = true;
            this.checkBox_Address.UseVisualStyleBackColor = true;
            this.checkBox_Address.CheckedChanged += new System.EventHandler(this.checkBox_Address_CheckedChanged);

            this.checkBox_Mobile.AutoSize = true;
            this.checkBox_Mobile.Location = new System.Drawing.Point(266, 143);
            this.checkBox_Mobile.Name = "checkBox_Mobile";
            this.checkBox_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Mobile.Size = new System.Drawing.Size(58, 22);
            this.checkBox_Mobile.TabIndex = 4;
            this.checkBox_Mobile.Text = "موبایل";
            this.checkBox_Mobile.UseCompatibleTextRendering = true;
            this.checkBox_Mobile.UseVisualStyleBackColor = true;
            this.checkBox_Mobile.CheckedChanged += new System.EventHandler(this.checkBox_Mobile_CheckedChanged);

            this.checkBox_CustomerTel.AutoSize = true;
            this.checkBox_CustomerTel.Location = new System.Drawing.Point(275, 113);
            this.checkBox_CustomerTel.Name = "checkBox_CustomerTel";
            this.checkBox_CustomerTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_CustomerTel.Size = new System.Drawing.Size(49, 22);
            this.checkBox_CustomerTel.TabIndex = 3;
            this.checkBox_CustomerTel.Text = "تلفن";
            this.checkBox_CustomerTel.UseCompatibleTextRendering = true;
            this.checkBox_CustomerTel.UseVisualStyleBackColor = true;
            this.checkBox_CustomerTel.CheckedChanged += new System.EventHandler(this.checkBox_CustomerTel_CheckedChanged);

            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.uiGroupBox5);
            this.panel2.Controls.Add(this.uiGroupBox3);
            this.panel2.Controls.Add(this.textBox_CommentValue);
            this.panel2.Controls.Add(this.uiGroupBox4);
            this.panel2.Controls.Add(this.uiGroupBox7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 327);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(936, 313);
            this.panel2.TabIndex = 11;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(524, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "توضیحات";
            this.label1.UseCompatibleTextRendering = true;

            this.uiGroupBox5.Controls.Add(this.checkBox_Ferestandeh);
            this.uiGroupBox5.Controls.Add(this.textBox_Ferestandeh);
            this.uiGroupBox5.Controls.Add(this.button_FerestandehFont);
            this.uiGroupBox5.Controls.Add(this.comboBox_FerestandehTaraz);
            this.uiGroupBox5.Controls.Add(this.textBox_SenderValue);
            this.uiGroupBox5.Location = new System.Drawing.Point(20, 3);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox5.Size = new System.Drawing.Size(572, 118);
            this.uiGroupBox5.TabIndex = 111;
            this.uiGroupBox5.Text = "مشخصات فرستنده    ";
            this.uiGroupBox5.UseCompatibleTextRendering = true;

            this.checkBox_Ferestandeh.AutoSize = true;
            this.checkBox_Ferestandeh.Location = new System.Drawing.Point(485, 21);
            this.checkBox_Ferestandeh.Name = "checkBox_Ferestandeh";
            this.checkBox_Ferestandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Ferestandeh.Size = new System.Drawing.Size(71, 22);
            this.checkBox_Ferestandeh.TabIndex = 113;
            this.checkBox_Ferestandeh.Text = "فرستنده";
            this.checkBox_Ferestandeh.UseCompatibleTextRendering = true;
            this.checkBox_Ferestandeh.UseVisualStyleBackColor = true;
            this.checkBox_Ferestandeh.CheckedChanged += new System.EventHandler(this.checkBox_Ferestandeh_CheckedChanged);

            this.textBox_Ferestandeh.Location = new System.Drawing.Point(329, 21);
            this.textBox_Ferestandeh.Name = "textBox_Ferestandeh";
            this.textBox_Ferestandeh.ReadOnly = true;
            this.textBox_Ferestandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Ferestandeh.Size = new System.Drawing.Size(150, 23);
            this.textBox_Ferestandeh.TabIndex = 112;

            this.button_FerestandehFont.Location = new System.Drawing.Point(295, 22);
            this.button_FerestandehFont.Name = "button_FerestandehFont";
            this.button_FerestandehFont.Size = new System.Drawing.Size(27, 22);
            this.button_FerestandehFont.TabIndex = 111;
            this.button_FerestandehFont.Text = "...";
            this.button_FerestandehFont.UseCompatibleTextRendering = true;
            this.button_FerestandehFont.UseVisualStyleBackColor = true;
            this.button_FerestandehFont.Click += new System.EventHandler(this.button_FerestandehFont_Click);

            this.comboBox_FerestandehTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FerestandehTaraz.FormattingEnabled = true;
            this.comboBox_FerestandehTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_FerestandehTaraz.Location = new System.Drawing.Point(200, 20);
            this.comboBox_FerestandehTaraz.Name = "comboBox_FerestandehTaraz";
            this.comboBox_FerestandehTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_FerestandehTaraz.TabIndex = 110;
            this.comboBox_FerestandehTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_FerestandehTaraz_SelectionChangeCommitted);

            this.textBox_SenderValue.Location = new System.Drawing.Point(6, 48);
            this.textBox_SenderValue.MaxLength = 1500;
            this.textBox_SenderValue.Multiline = true;
            this.textBox_SenderValue.Name = "textBox_SenderValue";
            this.textBox_SenderValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_SenderValue.Size = new System.Drawing.Size(550, 62);
            this.textBox_SenderValue.TabIndex = 109;
            this.textBox_SenderValue.TextChanged += new System.EventHandler(this.textBox_SenderValue_TextChanged);

            this.textBox_CommentValue.Location = new System.Drawing.Point(27, 127);
            this.textBox_CommentValue.MaxLength = 1500;
            this.textBox_CommentValue.Multiline = true;
            this.textBox_CommentValue.Name = "textBox_CommentValue";
            this.textBox_CommentValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_CommentValue.Size = new System.Drawing.Size(491, 52);
            this.textBox_CommentValue.TabIndex = 110;
            this.textBox_CommentValue.TextChanged += new System.EventHandler(this.textBox_CommentValue_TextChanged);

            this.uiGroupBox4.Controls.Add(this.textBox_CustomerPakatPrintTarhPrinterName);
            this.uiGroupBox4.Controls.Add(this.comboBox_TarhPrint);
            this.uiGroupBox4.Controls.Add(this.textBox_CustomerPakatPrintTarhPaperName);
            this.uiGroupBox4.Controls.Add(this.label26);
            this.uiGroupBox4.Controls.Add(this.button_PrinterSetting);
            this.uiGroupBox4.Location = new System.Drawing.Point(20, 200);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox4.Size = new System.Drawing.Size(339, 106);
            this.uiGroupBox4.TabIndex = 83;
            this.uiGroupBox4.Text = "معرفی چاپگر     ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;

            this.textBox_CustomerPakatPrintTarhPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CustomerPakatPrintTarhPrinterName.Location = new System.Drawing.Point(109, 21);
            this.textBox_CustomerPakatPrintTarhPrinterName.Name = "textBox_CustomerPakatPrintTarhPrinterName";
            this.textBox_CustomerPakatPrintTarhPrinterName.ReadOnly = true;
            this.textBox_CustomerPakatPrintTarhPrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerPakatPrintTarhPrinterName.Size = new System.Drawing.Size(185, 23);
            this.textBox_CustomerPakatPrintTarhPrinterName.TabIndex = 68;

            this.textBox_CustomerPakatPrintTarhPaperName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CustomerPakatPrintTarhPaperName.Location = new System.Drawing.Point(109, 47);
            this.textBox_CustomerPakatPrintTarhPaperName.Name = "textBox_CustomerPakatPrintTarhPaperName";
            this.textBox_CustomerPakatPrintTarhPaperName.ReadOnly = true;
            this.textBox_CustomerPakatPrintTarhPaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerPakatPrintTarhPaperName.Size = new System.Drawing.Size(185, 23);
            this.textBox_CustomerPakatPrintTarhPaperName.TabIndex = 73;

            this.button_PrinterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PrinterSetting.Location = new System.Drawing.Point(7, 21);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(96, 52);
            this.button_PrinterSetting.TabIndex = 67;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);

            this.uiGroupBox7.Controls.Add(this.label9);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_RightMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_LeftMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_BottomMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_TopMargin);
            this.uiGroupBox7.Controls.Add(this.label12);
            this.uiGroupBox7.Controls.Add(this.label10);
            this.uiGroupBox7.Controls.Add(this.label11);
            this.uiGroupBox7.Location = new System.Drawing.Point(365, 200);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox7.Size = new System.Drawing.Size(227, 106);
            this.uiGroupBox7.TabIndex = 82;
            this.uiGroupBox7.Text = "حاشیه  کاغذ   ";
            this.uiGroupBox7.UseCompatibleTextRendering = true;

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(82, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 21);
            this.label9.TabIndex = 8;
            this.label9.Text = "چپ";
            this.label9.UseCompatibleTextRendering = true;

            this.numericEditBox_RightMargin.DecimalDigits = 0;
            this.numericEditBox_RightMargin.Location = new System.Drawing.Point(32, 57);
            this.numericEditBox_RightMargin.MaxLength = 4;
            this.numericEditBox_RightMargin.Name = "numericEditBox_RightMargin";
            this.numericEditBox_RightMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_RightMargin.TabIndex = 7;
            this.numericEditBox_RightMargin.Text = "0";
            this.numericEditBox_RightMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_RightMargin.ValueChanged += new System.EventHandler(this.numericEditBox_RightMargin_ValueChanged);

            this.numericEditBox_LeftMargin.DecimalDigits = 0;
            this.numericEditBox_LeftMargin.Location = new System.Drawing.Point(32, 31);
            this.numericEditBox_LeftMargin.MaxLength = 4;
            this.numericEditBox_LeftMargin.Name = "numericEditBox_LeftMargin";
            this.numericEditBox_LeftMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_LeftMargin.TabIndex = 6;
            this.numericEditBox_LeftMargin.Text = "0";
            this.numericEditBox_LeftMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_LeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_LeftMargin_ValueChanged);

            this.numericEditBox_BottomMargin.DecimalDigits = 0;
            this.numericEditBox_BottomMargin.Location = new System.Drawing.Point(136, 61);
            this.numericEditBox_BottomMargin.MaxLength = 4;
            this.numericEditBox_BottomMargin.Name = "numericEditBox_BottomMargin";
            this.numericEditBox_BottomMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_BottomMargin.TabIndex = 5;
            this.numericEditBox_BottomMargin.Text = "0";
            this.numericEditBox_BottomMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_BottomMargin.ValueChanged += new System.EventHandler(this.numericEditBox_BottomMargin_ValueChanged);

            this.numericEditBox_TopMargin.DecimalDigits = 0;
            this.numericEditBox_TopMargin.Location = new System.Drawing.Point(136, 32);
            this.numericEditBox_TopMargin.MaxLength = 4;
            this.numericEditBox_TopMargin.Name = "numericEditBox_TopMargin";
            this.numericEditBox_TopMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_TopMargin.TabIndex = 4;
            this.numericEditBox_TopMargin.Text = "0";
            this.numericEditBox_TopMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_TopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_TopMargin_ValueChanged);

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(82, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 21);
            this.label12.TabIndex = 3;
            this.label12.Text = "راست";
            this.label12.UseCompatibleTextRendering = true;

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(180, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 21);
            this.label10.TabIndex = 1;
            this.label10.Text = "پایین";
            this.label10.UseCompatibleTextRendering = true;

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(180, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "بالا";
            this.label11.UseCompatibleTextRendering = true;

            this.printDialog1.UseEXDialog = true;

            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.label_Comment);
            this.panel3.Controls.Add(this.label_Ferestandeh);
            this.panel3.Controls.Add(this.label_Tel);
            this.panel3.Controls.Add(this.label_Address);
            this.panel3.Controls.Add(this.label_CustomerName);
            this.panel3.Controls.Add(this.label_Mobile);
            this.panel3.Controls.Add(this.label_EconomicCode);
            this.panel3.Controls.Add(this.label_AliasName);
            this.panel3.Controls.Add(this.label_CustomerCode);
            this.panel3.Controls.Add(this.label_Fax);
            this.panel3.Controls.Add(this.pictureBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(936, 296);
            this.panel3.TabIndex = 12;

            this.label_Comment.BackColor = System.Drawing.Color.Transparent;
            this.label_Comment.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Comment.Location = new System.Drawing.Point(90, 124);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Size = new System.Drawing.Size(164, 26);
            this.label_Comment.TabIndex = 11;
            this.label_Comment.Text = "توضیحات";
            this.label_Comment.UseCompatibleTextRendering = true;

            this.label_Ferestandeh.BackColor = System.Drawing.Color.Transparent;
            this.label_Ferestandeh.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Ferestandeh.Location = new System.Drawing.Point(194, 22);
            this.label_Ferestandeh.Name = "label_Ferestandeh";
            this.label_Ferestandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Ferestandeh.Size = new System.Drawing.Size(453, 26);
            this.label_Ferestandeh.TabIndex = 10;
            this.label_Ferestandeh.Text = "فرستنده";
            this.label_Ferestandeh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Ferestandeh.UseCompatibleTextRendering = true;

            this.tabControl1.Controls.Add(this.tabPage_Default);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(936, 29);
            this.tabControl1.TabIndex = 80;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);

            this.tabPage_Default.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Default.Name = "tabPage_Default";
            this.tabPage_Default.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Default.Size = new System.Drawing.Size(928, 0);
            this.tabPage_Default.TabIndex = 0;
            this.tabPage_Default.Text = "پیش فرض";
            this.tabPage_Default.UseVisualStyleBackColor = true;

            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);

            this.openFileDialog1.FileName = "openFileDialog1";

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(942, 760);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "CustomerPakatDesignForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "فرم طراحی چاپ آدرس روی پاکت";
            this.Load += new System.EventHandler(this.CustomerPakatDesignForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerPakatDesignForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

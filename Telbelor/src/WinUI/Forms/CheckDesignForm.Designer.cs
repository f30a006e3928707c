namespace Telbelor.WinUI.Forms
{
    partial class CheckDesignForm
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
            this.components = new System.ComponentModel.Container();
            this.label_NumericDate = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.button_CheckImage = new System.Windows.Forms.Button();
            this.label_AlphabetDate = new System.Windows.Forms.Label();
            this.label_NumericPrice = new System.Windows.Forms.Label();
            this.label_AlphabetPrice = new System.Windows.Forms.Label();
            this.label_Vajh = new System.Windows.Forms.Label();
            this.label_Comment1 = new System.Windows.Forms.Label();
            this.label_Comment2 = new System.Windows.Forms.Label();
            this.label_Saderkonandeh = new System.Windows.Forms.Label();
            this.button_Preview = new System.Windows.Forms.Button();
            this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button_DeleteTitle = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_SaveAs = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_SaderKonandeh = new System.Windows.Forms.TextBox();
            this.textBox_Comment2 = new System.Windows.Forms.TextBox();
            this.textBox_Comment1 = new System.Windows.Forms.TextBox();
            this.textBox_Vajeh = new System.Windows.Forms.TextBox();
            this.textBox_NumericDate = new System.Windows.Forms.TextBox();
            this.textBox_AlphabetDate = new System.Windows.Forms.TextBox();
            this.textBox_NumericPrice = new System.Windows.Forms.TextBox();
            this.textBox_AlphabetPrice = new System.Windows.Forms.TextBox();
            this.button_SaderkonandehFont = new System.Windows.Forms.Button();
            this.button_Comment2Font = new System.Windows.Forms.Button();
            this.button_Comment1Font = new System.Windows.Forms.Button();
            this.button_VajhFont = new System.Windows.Forms.Button();
            this.button_AlphabetPriceFont = new System.Windows.Forms.Button();
            this.button_NumericPriceFont = new System.Windows.Forms.Button();
            this.button_AlphabetDateFont = new System.Windows.Forms.Button();
            this.button_NumericDateFont = new System.Windows.Forms.Button();
            this.comboBox_SaderkonandehTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_Comment2Taraz = new System.Windows.Forms.ComboBox();
            this.comboBox_Comment1Taraz = new System.Windows.Forms.ComboBox();
            this.comboBox_VajhTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_AlphabetPriceTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_NumericPriceTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_AlphabetDateTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_NumericDateTaraz = new System.Windows.Forms.ComboBox();
            this.checkBox_SaderKonandeh = new System.Windows.Forms.CheckBox();
            this.checkBox_NumericDate = new System.Windows.Forms.CheckBox();
            this.checkBox_Comment2 = new System.Windows.Forms.CheckBox();
            this.checkBox_AlphabetDate = new System.Windows.Forms.CheckBox();
            this.checkBox_Comment1 = new System.Windows.Forms.CheckBox();
            this.checkBox_NumericPrice = new System.Windows.Forms.CheckBox();
            this.checkBox_Vajh = new System.Windows.Forms.CheckBox();
            this.checkBox_AlphabetPrice = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_PrintMoadel = new System.Windows.Forms.CheckBox();
            this.textBox_FilledChar = new System.Windows.Forms.TextBox();
            this.numericEditBox_FewFilledChar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_UseFilledChar = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_ExtraMatn = new System.Windows.Forms.TextBox();
            this.textBox_VajhValue = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_SaderkonandehValue = new System.Windows.Forms.TextBox();
            this.textBox_Comment2Value = new System.Windows.Forms.TextBox();
            this.textBox_Comment1Value = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_CheckPrintTarhPrinterName = new System.Windows.Forms.TextBox();
            this.textBox_CheckPrintTarhPaperName = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(942, 626);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_Save);
            this.uiGroupBox2.Controls.Add(this.button_SaveAs);
            this.uiGroupBox2.Controls.Add(this.button_Preview);
            this.uiGroupBox2.Controls.Add(this.button_Edit);
            this.uiGroupBox2.Controls.Add(this.button_DeleteTitle);
            this.uiGroupBox2.Controls.Add(this.button_CheckImage);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 685);
            this.uiGroupBox2.Size = new System.Drawing.Size(942, 58);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_CheckImage, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_DeleteTitle, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Edit, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Preview, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_SaveAs, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Save, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(5, 13);
            this.uiButton2.Size = new System.Drawing.Size(90, 40);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(116, 15);
            this.uiButton1.Size = new System.Drawing.Size(81, 31);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Visible = false;
            // 
            // label_NumericDate
            // 
            this.label_NumericDate.BackColor = System.Drawing.Color.Transparent;
            this.label_NumericDate.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_NumericDate.Location = new System.Drawing.Point(418, 18);
            this.label_NumericDate.Name = "label_NumericDate";
            this.label_NumericDate.Size = new System.Drawing.Size(114, 26);
            this.label_NumericDate.TabIndex = 0;
            this.label_NumericDate.Text = "تاریخ عددی چک";
            this.label_NumericDate.UseCompatibleTextRendering = true;
            // 
            // pictureBox
            // 
            this.pictureBox.Image = global::Telbelor.Properties.Resources._1;
            this.pictureBox.InitialImage = null;
            this.pictureBox.Location = new System.Drawing.Point(0, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(748, 287);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            this.pictureBox.SizeChanged += new System.EventHandler(this.pictureBox_SizeChanged);
            // 
            // button_CheckImage
            // 
            this.button_CheckImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CheckImage.Location = new System.Drawing.Point(400, 12);
            this.button_CheckImage.Name = "button_CheckImage";
            this.button_CheckImage.Size = new System.Drawing.Size(123, 40);
            this.button_CheckImage.TabIndex = 2;
            this.button_CheckImage.Text = "معرفی تصویر چک";
            this.button_CheckImage.UseCompatibleTextRendering = true;
            this.button_CheckImage.UseVisualStyleBackColor = true;
            this.button_CheckImage.Click += new System.EventHandler(this.button_CheckImage_Click);
            // 
            // label_AlphabetDate
            // 
            this.label_AlphabetDate.BackColor = System.Drawing.Color.Transparent;
            this.label_AlphabetDate.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_AlphabetDate.Location = new System.Drawing.Point(351, 55);
            this.label_AlphabetDate.Name = "label_AlphabetDate";
            this.label_AlphabetDate.Size = new System.Drawing.Size(191, 29);
            this.label_AlphabetDate.TabIndex = 3;
            this.label_AlphabetDate.Text = "تاریخ حرفی چک";
            this.label_AlphabetDate.UseCompatibleTextRendering = true;
            // 
            // label_NumericPrice
            // 
            this.label_NumericPrice.BackColor = System.Drawing.Color.Transparent;
            this.label_NumericPrice.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_NumericPrice.Location = new System.Drawing.Point(48, 87);
            this.label_NumericPrice.Name = "label_NumericPrice";
            this.label_NumericPrice.Size = new System.Drawing.Size(179, 26);
            this.label_NumericPrice.TabIndex = 4;
            this.label_NumericPrice.Text = "مبلغ عددی چک";
            this.label_NumericPrice.UseCompatibleTextRendering = true;
            // 
            // label_AlphabetPrice
            // 
            this.label_AlphabetPrice.BackColor = System.Drawing.Color.Transparent;
            this.label_AlphabetPrice.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_AlphabetPrice.Location = new System.Drawing.Point(113, 148);
            this.label_AlphabetPrice.Name = "label_AlphabetPrice";
            this.label_AlphabetPrice.Size = new System.Drawing.Size(378, 26);
            this.label_AlphabetPrice.TabIndex = 5;
            this.label_AlphabetPrice.Text = "مبلغ حرفی چک";
            this.label_AlphabetPrice.UseCompatibleTextRendering = true;
            // 
            // label_Vajh
            // 
            this.label_Vajh.BackColor = System.Drawing.Color.Transparent;
            this.label_Vajh.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Vajh.Location = new System.Drawing.Point(403, 192);
            this.label_Vajh.Name = "label_Vajh";
            this.label_Vajh.Size = new System.Drawing.Size(102, 26);
            this.label_Vajh.TabIndex = 6;
            this.label_Vajh.Text = "در وجه";
            this.label_Vajh.UseCompatibleTextRendering = true;
            // 
            // label_Comment1
            // 
            this.label_Comment1.BackColor = System.Drawing.Color.Transparent;
            this.label_Comment1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Comment1.Location = new System.Drawing.Point(385, 245);
            this.label_Comment1.Name = "label_Comment1";
            this.label_Comment1.Size = new System.Drawing.Size(164, 26);
            this.label_Comment1.TabIndex = 7;
            this.label_Comment1.Text = "توضیحات 1";
            this.label_Comment1.UseCompatibleTextRendering = true;
            // 
            // label_Comment2
            // 
            this.label_Comment2.BackColor = System.Drawing.Color.Transparent;
            this.label_Comment2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Comment2.Location = new System.Drawing.Point(201, 252);
            this.label_Comment2.Name = "label_Comment2";
            this.label_Comment2.Size = new System.Drawing.Size(157, 26);
            this.label_Comment2.TabIndex = 8;
            this.label_Comment2.Text = "توضیحات 2";
            this.label_Comment2.UseCompatibleTextRendering = true;
            // 
            // label_Saderkonandeh
            // 
            this.label_Saderkonandeh.BackColor = System.Drawing.Color.Transparent;
            this.label_Saderkonandeh.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label_Saderkonandeh.Location = new System.Drawing.Point(30, 238);
            this.label_Saderkonandeh.Name = "label_Saderkonandeh";
            this.label_Saderkonandeh.Size = new System.Drawing.Size(125, 33);
            this.label_Saderkonandeh.TabIndex = 9;
            this.label_Saderkonandeh.Text = "صادر کننده";
            this.label_Saderkonandeh.UseCompatibleTextRendering = true;
            // 
            // button_Preview
            // 
            this.button_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Preview.Location = new System.Drawing.Point(237, 12);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(157, 40);
            this.button_Preview.TabIndex = 81;
            this.button_Preview.Text = "پیش نمایش";
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TarhPrint.FormattingEnabled = true;
            this.comboBox_TarhPrint.Location = new System.Drawing.Point(380, 7);
            this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
            this.comboBox_TarhPrint.Size = new System.Drawing.Size(123, 24);
            this.comboBox_TarhPrint.TabIndex = 80;
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(514, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 21);
            this.label26.TabIndex = 79;
            this.label26.Text = "طرح پرینت";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteTitle.Location = new System.Drawing.Point(529, 12);
            this.button_DeleteTitle.Name = "button_DeleteTitle";
            this.button_DeleteTitle.Size = new System.Drawing.Size(96, 40);
            this.button_DeleteTitle.TabIndex = 12;
            this.button_DeleteTitle.Text = "حذف عنوان";
            this.button_DeleteTitle.UseCompatibleTextRendering = true;
            this.button_DeleteTitle.UseVisualStyleBackColor = true;
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Edit.Location = new System.Drawing.Point(631, 12);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(84, 40);
            this.button_Edit.TabIndex = 11;
            this.button_Edit.Text = "اصلاح عنوان";
            this.button_Edit.UseCompatibleTextRendering = true;
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAs.Location = new System.Drawing.Point(721, 12);
            this.button_SaveAs.Name = "button_SaveAs";
            this.button_SaveAs.Size = new System.Drawing.Size(123, 40);
            this.button_SaveAs.TabIndex = 10;
            this.button_SaveAs.Text = "ذخیره با نام جدید";
            this.button_SaveAs.UseCompatibleTextRendering = true;
            this.button_SaveAs.UseVisualStyleBackColor = true;
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(849, 12);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(84, 40);
            this.button_Save.TabIndex = 9;
            this.button_Save.Text = "ذخیره";
            this.button_Save.UseCompatibleTextRendering = true;
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.textBox_SaderKonandeh);
            this.uiGroupBox3.Controls.Add(this.textBox_Comment2);
            this.uiGroupBox3.Controls.Add(this.textBox_Comment1);
            this.uiGroupBox3.Controls.Add(this.textBox_Vajeh);
            this.uiGroupBox3.Controls.Add(this.textBox_NumericDate);
            this.uiGroupBox3.Controls.Add(this.textBox_AlphabetDate);
            this.uiGroupBox3.Controls.Add(this.textBox_NumericPrice);
            this.uiGroupBox3.Controls.Add(this.textBox_AlphabetPrice);
            this.uiGroupBox3.Controls.Add(this.button_SaderkonandehFont);
            this.uiGroupBox3.Controls.Add(this.button_Comment2Font);
            this.uiGroupBox3.Controls.Add(this.button_Comment1Font);
            this.uiGroupBox3.Controls.Add(this.button_VajhFont);
            this.uiGroupBox3.Controls.Add(this.button_AlphabetPriceFont);
            this.uiGroupBox3.Controls.Add(this.button_NumericPriceFont);
            this.uiGroupBox3.Controls.Add(this.button_AlphabetDateFont);
            this.uiGroupBox3.Controls.Add(this.button_NumericDateFont);
            this.uiGroupBox3.Controls.Add(this.comboBox_SaderkonandehTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_Comment2Taraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_Comment1Taraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_VajhTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_AlphabetPriceTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_NumericPriceTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_AlphabetDateTaraz);
            this.uiGroupBox3.Controls.Add(this.comboBox_NumericDateTaraz);
            this.uiGroupBox3.Controls.Add(this.checkBox_SaderKonandeh);
            this.uiGroupBox3.Controls.Add(this.checkBox_NumericDate);
            this.uiGroupBox3.Controls.Add(this.checkBox_Comment2);
            this.uiGroupBox3.Controls.Add(this.checkBox_AlphabetDate);
            this.uiGroupBox3.Controls.Add(this.checkBox_Comment1);
            this.uiGroupBox3.Controls.Add(this.checkBox_NumericPrice);
            this.uiGroupBox3.Controls.Add(this.checkBox_Vajh);
            this.uiGroupBox3.Controls.Add(this.checkBox_AlphabetPrice);
            this.uiGroupBox3.Location = new System.Drawing.Point(600, 3);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox3.Size = new System.Drawing.Size(328, 278);
            this.uiGroupBox3.TabIndex = 8;
            this.uiGroupBox3.Text = "نمایش /  عدم نمایش ، فونت و تراز  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            this.uiGroupBox3.Click += new System.EventHandler(this.uiGroupBox3_Click);
            // 
            // textBox_SaderKonandeh
            // 
            this.textBox_SaderKonandeh.Location = new System.Drawing.Point(131, 235);
            this.textBox_SaderKonandeh.Name = "textBox_SaderKonandeh";
            this.textBox_SaderKonandeh.ReadOnly = true;
            this.textBox_SaderKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SaderKonandeh.Size = new System.Drawing.Size(81, 23);
            this.textBox_SaderKonandeh.TabIndex = 101;
            // 
            // textBox_Comment2
            // 
            this.textBox_Comment2.Location = new System.Drawing.Point(131, 205);
            this.textBox_Comment2.Name = "textBox_Comment2";
            this.textBox_Comment2.ReadOnly = true;
            this.textBox_Comment2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Comment2.Size = new System.Drawing.Size(81, 23);
            this.textBox_Comment2.TabIndex = 100;
            // 
            // textBox_Comment1
            // 
            this.textBox_Comment1.Location = new System.Drawing.Point(131, 175);
            this.textBox_Comment1.Name = "textBox_Comment1";
            this.textBox_Comment1.ReadOnly = true;
            this.textBox_Comment1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Comment1.Size = new System.Drawing.Size(81, 23);
            this.textBox_Comment1.TabIndex = 99;
            // 
            // textBox_Vajeh
            // 
            this.textBox_Vajeh.Location = new System.Drawing.Point(132, 145);
            this.textBox_Vajeh.Name = "textBox_Vajeh";
            this.textBox_Vajeh.ReadOnly = true;
            this.textBox_Vajeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Vajeh.Size = new System.Drawing.Size(81, 23);
            this.textBox_Vajeh.TabIndex = 98;
            // 
            // textBox_NumericDate
            // 
            this.textBox_NumericDate.Location = new System.Drawing.Point(131, 27);
            this.textBox_NumericDate.Name = "textBox_NumericDate";
            this.textBox_NumericDate.ReadOnly = true;
            this.textBox_NumericDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_NumericDate.Size = new System.Drawing.Size(81, 23);
            this.textBox_NumericDate.TabIndex = 94;
            // 
            // textBox_AlphabetDate
            // 
            this.textBox_AlphabetDate.Location = new System.Drawing.Point(131, 55);
            this.textBox_AlphabetDate.Name = "textBox_AlphabetDate";
            this.textBox_AlphabetDate.ReadOnly = true;
            this.textBox_AlphabetDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AlphabetDate.Size = new System.Drawing.Size(81, 23);
            this.textBox_AlphabetDate.TabIndex = 95;
            // 
            // textBox_NumericPrice
            // 
            this.textBox_NumericPrice.Location = new System.Drawing.Point(131, 85);
            this.textBox_NumericPrice.Name = "textBox_NumericPrice";
            this.textBox_NumericPrice.ReadOnly = true;
            this.textBox_NumericPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_NumericPrice.Size = new System.Drawing.Size(81, 23);
            this.textBox_NumericPrice.TabIndex = 96;
            // 
            // textBox_AlphabetPrice
            // 
            this.textBox_AlphabetPrice.Location = new System.Drawing.Point(131, 115);
            this.textBox_AlphabetPrice.Name = "textBox_AlphabetPrice";
            this.textBox_AlphabetPrice.ReadOnly = true;
            this.textBox_AlphabetPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AlphabetPrice.Size = new System.Drawing.Size(81, 23);
            this.textBox_AlphabetPrice.TabIndex = 97;
            // 
            // button_SaderkonandehFont
            // 
            this.button_SaderkonandehFont.Location = new System.Drawing.Point(98, 235);
            this.button_SaderkonandehFont.Name = "button_SaderkonandehFont";
            this.button_SaderkonandehFont.Size = new System.Drawing.Size(27, 23);
            this.button_SaderkonandehFont.TabIndex = 23;
            this.button_SaderkonandehFont.Text = "...";
            this.button_SaderkonandehFont.UseCompatibleTextRendering = true;
            this.button_SaderkonandehFont.UseVisualStyleBackColor = true;
            this.button_SaderkonandehFont.Click += new System.EventHandler(this.button_SaderkonandehFont_Click);
            // 
            // button_Comment2Font
            // 
            this.button_Comment2Font.Location = new System.Drawing.Point(98, 206);
            this.button_Comment2Font.Name = "button_Comment2Font";
            this.button_Comment2Font.Size = new System.Drawing.Size(27, 22);
            this.button_Comment2Font.TabIndex = 22;
            this.button_Comment2Font.Text = "...";
            this.button_Comment2Font.UseCompatibleTextRendering = true;
            this.button_Comment2Font.UseVisualStyleBackColor = true;
            this.button_Comment2Font.Click += new System.EventHandler(this.button_Comment2Font_Click);
            // 
            // button_Comment1Font
            // 
            this.button_Comment1Font.Location = new System.Drawing.Point(98, 176);
            this.button_Comment1Font.Name = "button_Comment1Font";
            this.button_Comment1Font.Size = new System.Drawing.Size(27, 22);
            this.button_Comment1Font.TabIndex = 21;
            this.button_Comment1Font.Text = "...";
            this.button_Comment1Font.UseCompatibleTextRendering = true;
            this.button_Comment1Font.UseVisualStyleBackColor = true;
            this.button_Comment1Font.Click += new System.EventHandler(this.button_Comment1Font_Click);
            // 
            // button_VajhFont
            // 
            this.button_VajhFont.Location = new System.Drawing.Point(98, 146);
            this.button_VajhFont.Name = "button_VajhFont";
            this.button_VajhFont.Size = new System.Drawing.Size(27, 22);
            this.button_VajhFont.TabIndex = 20;
            this.button_VajhFont.Text = "...";
            this.button_VajhFont.UseCompatibleTextRendering = true;
            this.button_VajhFont.UseVisualStyleBackColor = true;
            this.button_VajhFont.Click += new System.EventHandler(this.button_VajhFont_Click);
            // 
            // button_AlphabetPriceFont
            // 
            this.button_AlphabetPriceFont.Location = new System.Drawing.Point(98, 116);
            this.button_AlphabetPriceFont.Name = "button_AlphabetPriceFont";
            this.button_AlphabetPriceFont.Size = new System.Drawing.Size(27, 22);
            this.button_AlphabetPriceFont.TabIndex = 19;
            this.button_AlphabetPriceFont.Text = "...";
            this.button_AlphabetPriceFont.UseCompatibleTextRendering = true;
            this.button_AlphabetPriceFont.UseVisualStyleBackColor = true;
            this.button_AlphabetPriceFont.Click += new System.EventHandler(this.button_AlphabetPriceFont_Click);
            // 
            // button_NumericPriceFont
            // 
            this.button_NumericPriceFont.Location = new System.Drawing.Point(98, 86);
            this.button_NumericPriceFont.Name = "button_NumericPriceFont";
            this.button_NumericPriceFont.Size = new System.Drawing.Size(27, 22);
            this.button_NumericPriceFont.TabIndex = 18;
            this.button_NumericPriceFont.Text = "...";
            this.button_NumericPriceFont.UseCompatibleTextRendering = true;
            this.button_NumericPriceFont.UseVisualStyleBackColor = true;
            this.button_NumericPriceFont.Click += new System.EventHandler(this.button_NumericPriceFont_Click);
            // 
            // button_AlphabetDateFont
            // 
            this.button_AlphabetDateFont.Location = new System.Drawing.Point(98, 56);
            this.button_AlphabetDateFont.Name = "button_AlphabetDateFont";
            this.button_AlphabetDateFont.Size = new System.Drawing.Size(27, 22);
            this.button_AlphabetDateFont.TabIndex = 17;
            this.button_AlphabetDateFont.Text = "...";
            this.button_AlphabetDateFont.UseCompatibleTextRendering = true;
            this.button_AlphabetDateFont.UseVisualStyleBackColor = true;
            this.button_AlphabetDateFont.Click += new System.EventHandler(this.button_AlphabetDateFont_Click);
            // 
            // button_NumericDateFont
            // 
            this.button_NumericDateFont.Location = new System.Drawing.Point(98, 28);
            this.button_NumericDateFont.Name = "button_NumericDateFont";
            this.button_NumericDateFont.Size = new System.Drawing.Size(27, 22);
            this.button_NumericDateFont.TabIndex = 16;
            this.button_NumericDateFont.Text = "...";
            this.button_NumericDateFont.UseCompatibleTextRendering = true;
            this.button_NumericDateFont.UseVisualStyleBackColor = true;
            this.button_NumericDateFont.Click += new System.EventHandler(this.button_NumericDateFont_Click);
            // 
            // comboBox_SaderkonandehTaraz
            // 
            this.comboBox_SaderkonandehTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SaderkonandehTaraz.FormattingEnabled = true;
            this.comboBox_SaderkonandehTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_SaderkonandehTaraz.Location = new System.Drawing.Point(3, 234);
            this.comboBox_SaderkonandehTaraz.Name = "comboBox_SaderkonandehTaraz";
            this.comboBox_SaderkonandehTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_SaderkonandehTaraz.TabIndex = 15;
            this.comboBox_SaderkonandehTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SaderkonandehTaraz_SelectionChangeCommitted);
            // 
            // comboBox_Comment2Taraz
            // 
            this.comboBox_Comment2Taraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comment2Taraz.FormattingEnabled = true;
            this.comboBox_Comment2Taraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_Comment2Taraz.Location = new System.Drawing.Point(3, 204);
            this.comboBox_Comment2Taraz.Name = "comboBox_Comment2Taraz";
            this.comboBox_Comment2Taraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_Comment2Taraz.TabIndex = 14;
            this.comboBox_Comment2Taraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Comment2Taraz_SelectionChangeCommitted);
            // 
            // comboBox_Comment1Taraz
            // 
            this.comboBox_Comment1Taraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comment1Taraz.FormattingEnabled = true;
            this.comboBox_Comment1Taraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_Comment1Taraz.Location = new System.Drawing.Point(3, 174);
            this.comboBox_Comment1Taraz.Name = "comboBox_Comment1Taraz";
            this.comboBox_Comment1Taraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_Comment1Taraz.TabIndex = 13;
            this.comboBox_Comment1Taraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Comment1Taraz_SelectionChangeCommitted);
            // 
            // comboBox_VajhTaraz
            // 
            this.comboBox_VajhTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VajhTaraz.FormattingEnabled = true;
            this.comboBox_VajhTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_VajhTaraz.Location = new System.Drawing.Point(3, 144);
            this.comboBox_VajhTaraz.Name = "comboBox_VajhTaraz";
            this.comboBox_VajhTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_VajhTaraz.TabIndex = 12;
            this.comboBox_VajhTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_VajhTaraz_SelectionChangeCommitted);
            // 
            // comboBox_AlphabetPriceTaraz
            // 
            this.comboBox_AlphabetPriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlphabetPriceTaraz.FormattingEnabled = true;
            this.comboBox_AlphabetPriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_AlphabetPriceTaraz.Location = new System.Drawing.Point(3, 114);
            this.comboBox_AlphabetPriceTaraz.Name = "comboBox_AlphabetPriceTaraz";
            this.comboBox_AlphabetPriceTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_AlphabetPriceTaraz.TabIndex = 11;
            this.comboBox_AlphabetPriceTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AlphabetPriceTaraz_SelectionChangeCommitted);
            // 
            // comboBox_NumericPriceTaraz
            // 
            this.comboBox_NumericPriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NumericPriceTaraz.FormattingEnabled = true;
            this.comboBox_NumericPriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_NumericPriceTaraz.Location = new System.Drawing.Point(3, 84);
            this.comboBox_NumericPriceTaraz.Name = "comboBox_NumericPriceTaraz";
            this.comboBox_NumericPriceTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_NumericPriceTaraz.TabIndex = 10;
            this.comboBox_NumericPriceTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_NumericPriceTaraz_SelectionChangeCommitted);
            // 
            // comboBox_AlphabetDateTaraz
            // 
            this.comboBox_AlphabetDateTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlphabetDateTaraz.FormattingEnabled = true;
            this.comboBox_AlphabetDateTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_AlphabetDateTaraz.Location = new System.Drawing.Point(3, 54);
            this.comboBox_AlphabetDateTaraz.Name = "comboBox_AlphabetDateTaraz";
            this.comboBox_AlphabetDateTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_AlphabetDateTaraz.TabIndex = 9;
            this.comboBox_AlphabetDateTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AlphabetDateTaraz_SelectionChangeCommitted);
            // 
            // comboBox_NumericDateTaraz
            // 
            this.comboBox_NumericDateTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NumericDateTaraz.FormattingEnabled = true;
            this.comboBox_NumericDateTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_NumericDateTaraz.Location = new System.Drawing.Point(3, 26);
            this.comboBox_NumericDateTaraz.Name = "comboBox_NumericDateTaraz";
            this.comboBox_NumericDateTaraz.Size = new System.Drawing.Size(94, 24);
            this.comboBox_NumericDateTaraz.TabIndex = 8;
            this.comboBox_NumericDateTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_NumericDateTaraz_SelectionChangeCommitted);
            // 
            // checkBox_SaderKonandeh
            // 
            this.checkBox_SaderKonandeh.AutoSize = true;
            this.checkBox_SaderKonandeh.Location = new System.Drawing.Point(244, 236);
            this.checkBox_SaderKonandeh.Name = "checkBox_SaderKonandeh";
            this.checkBox_SaderKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_SaderKonandeh.Size = new System.Drawing.Size(79, 22);
            this.checkBox_SaderKonandeh.TabIndex = 7;
            this.checkBox_SaderKonandeh.Text = "صادرکننده";
            this.checkBox_SaderKonandeh.UseCompatibleTextRendering = true;
            this.checkBox_SaderKonandeh.UseVisualStyleBackColor = true;
            this.checkBox_SaderKonandeh.CheckedChanged += new System.EventHandler(this.checkBox_Saderkonandeh_CheckedChanged);
            // 
            // checkBox_NumericDate
            // 
            this.checkBox_NumericDate.AutoSize = true;
            this.checkBox_NumericDate.Location = new System.Drawing.Point(210, 28);
            this.checkBox_NumericDate.Name = "checkBox_NumericDate";
            this.checkBox_NumericDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_NumericDate.Size = new System.Drawing.Size(113, 22);
            this.checkBox_NumericDate.TabIndex = 0;
            this.checkBox_NumericDate.Text = "تاریخ عددی چک";
            this.checkBox_NumericDate.UseCompatibleTextRendering = true;
            this.checkBox_NumericDate.UseVisualStyleBackColor = true;
            this.checkBox_NumericDate.CheckedChanged += new System.EventHandler(this.checkBox_NumericDate_CheckedChanged);
            // 
            // checkBox_Comment2
            // 
            this.checkBox_Comment2.AutoSize = true;
            this.checkBox_Comment2.Location = new System.Drawing.Point(239, 206);
            this.checkBox_Comment2.Name = "checkBox_Comment2";
            this.checkBox_Comment2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Comment2.Size = new System.Drawing.Size(84, 22);
            this.checkBox_Comment2.TabIndex = 6;
            this.checkBox_Comment2.Text = "توضیحات 2";
            this.checkBox_Comment2.UseCompatibleTextRendering = true;
            this.checkBox_Comment2.UseVisualStyleBackColor = true;
            this.checkBox_Comment2.CheckedChanged += new System.EventHandler(this.checkBox_Comment2_CheckedChanged);
            // 
            // checkBox_AlphabetDate
            // 
            this.checkBox_AlphabetDate.AutoSize = true;
            this.checkBox_AlphabetDate.Location = new System.Drawing.Point(210, 56);
            this.checkBox_AlphabetDate.Name = "checkBox_AlphabetDate";
            this.checkBox_AlphabetDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_AlphabetDate.Size = new System.Drawing.Size(113, 22);
            this.checkBox_AlphabetDate.TabIndex = 1;
            this.checkBox_AlphabetDate.Text = "تاریخ حرفی چک";
            this.checkBox_AlphabetDate.UseCompatibleTextRendering = true;
            this.checkBox_AlphabetDate.UseVisualStyleBackColor = true;
            this.checkBox_AlphabetDate.CheckedChanged += new System.EventHandler(this.checkBox_AlphabetDate_CheckedChanged);
            // 
            // checkBox_Comment1
            // 
            this.checkBox_Comment1.AutoSize = true;
            this.checkBox_Comment1.Location = new System.Drawing.Point(239, 176);
            this.checkBox_Comment1.Name = "checkBox_Comment1";
            this.checkBox_Comment1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Comment1.Size = new System.Drawing.Size(84, 22);
            this.checkBox_Comment1.TabIndex = 5;
            this.checkBox_Comment1.Text = "توضیحات 1";
            this.checkBox_Comment1.UseCompatibleTextRendering = true;
            this.checkBox_Comment1.UseVisualStyleBackColor = true;
            this.checkBox_Comment1.CheckedChanged += new System.EventHandler(this.checkBox_Comment1_CheckedChanged);
            // 
            // checkBox_NumericPrice
            // 
            this.checkBox_NumericPrice.AutoSize = true;
            this.checkBox_NumericPrice.Location = new System.Drawing.Point(212, 86);
            this.checkBox_NumericPrice.Name = "checkBox_NumericPrice";
            this.checkBox_NumericPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_NumericPrice.Size = new System.Drawing.Size(111, 22);
            this.checkBox_NumericPrice.TabIndex = 2;
            this.checkBox_NumericPrice.Text = "مبلغ عددی چک";
            this.checkBox_NumericPrice.UseCompatibleTextRendering = true;
            this.checkBox_NumericPrice.UseVisualStyleBackColor = true;
            this.checkBox_NumericPrice.CheckedChanged += new System.EventHandler(this.checkBox_NumericPrice_CheckedChanged);
            // 
            // checkBox_Vajh
            // 
            this.checkBox_Vajh.AutoSize = true;
            this.checkBox_Vajh.Location = new System.Drawing.Point(262, 146);
            this.checkBox_Vajh.Name = "checkBox_Vajh";
            this.checkBox_Vajh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Vajh.Size = new System.Drawing.Size(61, 22);
            this.checkBox_Vajh.TabIndex = 4;
            this.checkBox_Vajh.Text = "در وجه";
            this.checkBox_Vajh.UseCompatibleTextRendering = true;
            this.checkBox_Vajh.UseVisualStyleBackColor = true;
            this.checkBox_Vajh.CheckedChanged += new System.EventHandler(this.checkBox_Vajh_CheckedChanged);
            // 
            // checkBox_AlphabetPrice
            // 
            this.checkBox_AlphabetPrice.AutoSize = true;
            this.checkBox_AlphabetPrice.Location = new System.Drawing.Point(212, 116);
            this.checkBox_AlphabetPrice.Name = "checkBox_AlphabetPrice";
            this.checkBox_AlphabetPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_AlphabetPrice.Size = new System.Drawing.Size(111, 22);
            this.checkBox_AlphabetPrice.TabIndex = 3;
            this.checkBox_AlphabetPrice.Text = "مبلغ حرفی چک";
            this.checkBox_AlphabetPrice.UseCompatibleTextRendering = true;
            this.checkBox_AlphabetPrice.UseVisualStyleBackColor = true;
            this.checkBox_AlphabetPrice.CheckedChanged += new System.EventHandler(this.checkBox_AlphabetPrice_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.comboBox_TarhPrint);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.numericEditBox_Price);
            this.panel2.Controls.Add(this.checkBox_PrintMoadel);
            this.panel2.Controls.Add(this.textBox_FilledChar);
            this.panel2.Controls.Add(this.numericEditBox_FewFilledChar);
            this.panel2.Controls.Add(this.checkBox_UseFilledChar);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.uiGroupBox3);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.textBox_ExtraMatn);
            this.panel2.Controls.Add(this.textBox_VajhValue);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.textBox_SaderkonandehValue);
            this.panel2.Controls.Add(this.textBox_Comment2Value);
            this.panel2.Controls.Add(this.textBox_Comment1Value);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.uiGroupBox4);
            this.panel2.Controls.Add(this.uiGroupBox7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 327);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(936, 296);
            this.panel2.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(524, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 21);
            this.label17.TabIndex = 122;
            this.label17.Text = "مبلغ به عدد";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Price.Location = new System.Drawing.Point(416, 138);
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numericEditBox_Price.Size = new System.Drawing.Size(102, 33);
            this.numericEditBox_Price.TabIndex = 121;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintMoadel
            // 
            this.checkBox_PrintMoadel.AutoSize = true;
            this.checkBox_PrintMoadel.Location = new System.Drawing.Point(498, 37);
            this.checkBox_PrintMoadel.Name = "checkBox_PrintMoadel";
            this.checkBox_PrintMoadel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_PrintMoadel.Size = new System.Drawing.Size(84, 22);
            this.checkBox_PrintMoadel.TabIndex = 120;
            this.checkBox_PrintMoadel.Text = "چاپ معادل";
            this.checkBox_PrintMoadel.UseCompatibleTextRendering = true;
            this.checkBox_PrintMoadel.UseVisualStyleBackColor = true;
            this.checkBox_PrintMoadel.CheckedChanged += new System.EventHandler(this.checkBox_PrintMoadel_CheckedChanged);
            // 
            // textBox_FilledChar
            // 
            this.textBox_FilledChar.Location = new System.Drawing.Point(428, 82);
            this.textBox_FilledChar.MaxLength = 1;
            this.textBox_FilledChar.Name = "textBox_FilledChar";
            this.textBox_FilledChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_FilledChar.Size = new System.Drawing.Size(25, 23);
            this.textBox_FilledChar.TabIndex = 119;
            this.textBox_FilledChar.TextChanged += new System.EventHandler(this.textBox_FilledChar_TextChanged);
            // 
            // numericEditBox_FewFilledChar
            // 
            this.numericEditBox_FewFilledChar.DecimalDigits = 0;
            this.numericEditBox_FewFilledChar.Location = new System.Drawing.Point(427, 108);
            this.numericEditBox_FewFilledChar.MaxLength = 3;
            this.numericEditBox_FewFilledChar.Name = "numericEditBox_FewFilledChar";
            this.numericEditBox_FewFilledChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numericEditBox_FewFilledChar.Size = new System.Drawing.Size(28, 23);
            this.numericEditBox_FewFilledChar.TabIndex = 118;
            this.numericEditBox_FewFilledChar.Text = "0";
            this.numericEditBox_FewFilledChar.UseCompatibleTextRendering = true;
            this.numericEditBox_FewFilledChar.ValueChanged += new System.EventHandler(this.numericEditBox_FewFilledChar_ValueChanged);
            // 
            // checkBox_UseFilledChar
            // 
            this.checkBox_UseFilledChar.AutoSize = true;
            this.checkBox_UseFilledChar.Location = new System.Drawing.Point(422, 59);
            this.checkBox_UseFilledChar.Name = "checkBox_UseFilledChar";
            this.checkBox_UseFilledChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_UseFilledChar.Size = new System.Drawing.Size(160, 22);
            this.checkBox_UseFilledChar.TabIndex = 116;
            this.checkBox_UseFilledChar.Text = "استفاده از کارکتر پرکننده";
            this.checkBox_UseFilledChar.UseCompatibleTextRendering = true;
            this.checkBox_UseFilledChar.UseVisualStyleBackColor = true;
            this.checkBox_UseFilledChar.CheckedChanged += new System.EventHandler(this.checkBox_UseFilledChar_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(457, 111);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 21);
            this.label24.TabIndex = 117;
            this.label24.Text = "تعداد";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(458, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 21);
            this.label18.TabIndex = 115;
            this.label18.Text = "کارکتر پرکننده انتهایی";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // textBox_ExtraMatn
            // 
            this.textBox_ExtraMatn.Location = new System.Drawing.Point(3, 60);
            this.textBox_ExtraMatn.MaxLength = 150;
            this.textBox_ExtraMatn.Name = "textBox_ExtraMatn";
            this.textBox_ExtraMatn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_ExtraMatn.Size = new System.Drawing.Size(116, 23);
            this.textBox_ExtraMatn.TabIndex = 114;
            this.toolTip1.SetToolTip(this.textBox_ExtraMatn, "متن اضافه");
            // 
            // textBox_VajhValue
            // 
            this.textBox_VajhValue.Location = new System.Drawing.Point(125, 59);
            this.textBox_VajhValue.MaxLength = 150;
            this.textBox_VajhValue.Name = "textBox_VajhValue";
            this.textBox_VajhValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_VajhValue.Size = new System.Drawing.Size(219, 23);
            this.textBox_VajhValue.TabIndex = 113;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(346, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 21);
            this.label13.TabIndex = 112;
            this.label13.Text = "در وجه";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // textBox_SaderkonandehValue
            // 
            this.textBox_SaderkonandehValue.Location = new System.Drawing.Point(125, 143);
            this.textBox_SaderkonandehValue.MaxLength = 150;
            this.textBox_SaderkonandehValue.Name = "textBox_SaderkonandehValue";
            this.textBox_SaderkonandehValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_SaderkonandehValue.Size = new System.Drawing.Size(219, 23);
            this.textBox_SaderkonandehValue.TabIndex = 111;
            this.textBox_SaderkonandehValue.TextChanged += new System.EventHandler(this.textBox_SaderkonandehValue_TextChanged);
            // 
            // textBox_Comment2Value
            // 
            this.textBox_Comment2Value.Location = new System.Drawing.Point(3, 114);
            this.textBox_Comment2Value.MaxLength = 150;
            this.textBox_Comment2Value.Name = "textBox_Comment2Value";
            this.textBox_Comment2Value.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_Comment2Value.Size = new System.Drawing.Size(341, 23);
            this.textBox_Comment2Value.TabIndex = 110;
            this.textBox_Comment2Value.TextChanged += new System.EventHandler(this.textBox_Comment2Value_TextChanged);
            // 
            // textBox_Comment1Value
            // 
            this.textBox_Comment1Value.Location = new System.Drawing.Point(3, 88);
            this.textBox_Comment1Value.MaxLength = 150;
            this.textBox_Comment1Value.Name = "textBox_Comment1Value";
            this.textBox_Comment1Value.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_Comment1Value.Size = new System.Drawing.Size(341, 23);
            this.textBox_Comment1Value.TabIndex = 109;
            this.textBox_Comment1Value.TextChanged += new System.EventHandler(this.textBox_Comment1Value_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(346, 146);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 21);
            this.label14.TabIndex = 108;
            this.label14.Text = "صادرکننده";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(346, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 21);
            this.label15.TabIndex = 107;
            this.label15.Text = "توضیحات 2";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(346, 88);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 21);
            this.label16.TabIndex = 106;
            this.label16.Text = "توضیحات 1";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.textBox_CheckPrintTarhPrinterName);
            this.uiGroupBox4.Controls.Add(this.textBox_CheckPrintTarhPaperName);
            this.uiGroupBox4.Controls.Add(this.button_PrinterSetting);
            this.uiGroupBox4.Location = new System.Drawing.Point(20, 183);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox4.Size = new System.Drawing.Size(339, 98);
            this.uiGroupBox4.TabIndex = 83;
            this.uiGroupBox4.Text = "چاپگر چاپ چک   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            this.uiGroupBox4.Visible = false;
            // 
            // textBox_CheckPrintTarhPrinterName
            // 
            this.textBox_CheckPrintTarhPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CheckPrintTarhPrinterName.Location = new System.Drawing.Point(113, 33);
            this.textBox_CheckPrintTarhPrinterName.Name = "textBox_CheckPrintTarhPrinterName";
            this.textBox_CheckPrintTarhPrinterName.ReadOnly = true;
            this.textBox_CheckPrintTarhPrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckPrintTarhPrinterName.Size = new System.Drawing.Size(185, 23);
            this.textBox_CheckPrintTarhPrinterName.TabIndex = 68;
            // 
            // textBox_CheckPrintTarhPaperName
            // 
            this.textBox_CheckPrintTarhPaperName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CheckPrintTarhPaperName.Location = new System.Drawing.Point(113, 62);
            this.textBox_CheckPrintTarhPaperName.Name = "textBox_CheckPrintTarhPaperName";
            this.textBox_CheckPrintTarhPaperName.ReadOnly = true;
            this.textBox_CheckPrintTarhPaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckPrintTarhPaperName.Size = new System.Drawing.Size(185, 23);
            this.textBox_CheckPrintTarhPaperName.TabIndex = 73;
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PrinterSetting.Location = new System.Drawing.Point(11, 33);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(96, 52);
            this.button_PrinterSetting.TabIndex = 67;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.label9);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_RightMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_LeftMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_BottomMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_TopMargin);
            this.uiGroupBox7.Controls.Add(this.label12);
            this.uiGroupBox7.Controls.Add(this.label10);
            this.uiGroupBox7.Controls.Add(this.label11);
            this.uiGroupBox7.Location = new System.Drawing.Point(365, 183);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGroupBox7.Size = new System.Drawing.Size(227, 98);
            this.uiGroupBox7.TabIndex = 82;
            this.uiGroupBox7.Text = "حاشیه  کاغذ   ";
            this.uiGroupBox7.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(82, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 21);
            this.label9.TabIndex = 8;
            this.label9.Text = "چپ";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_RightMargin
            // 
            this.numericEditBox_RightMargin.DecimalDigits = 0;
            this.numericEditBox_RightMargin.Location = new System.Drawing.Point(32, 57);
            this.numericEditBox_RightMargin.MaxLength = 4;
            this.numericEditBox_RightMargin.Name = "numericEditBox_RightMargin";
            this.numericEditBox_RightMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_RightMargin.TabIndex = 7;
            this.numericEditBox_RightMargin.Text = "0";
            this.numericEditBox_RightMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_RightMargin.ValueChanged += new System.EventHandler(this.numericEditBox_RightMargin_ValueChanged);
            // 
            // numericEditBox_LeftMargin
            // 
            this.numericEditBox_LeftMargin.DecimalDigits = 0;
            this.numericEditBox_LeftMargin.Location = new System.Drawing.Point(32, 31);
            this.numericEditBox_LeftMargin.MaxLength = 4;
            this.numericEditBox_LeftMargin.Name = "numericEditBox_LeftMargin";
            this.numericEditBox_LeftMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_LeftMargin.TabIndex = 6;
            this.numericEditBox_LeftMargin.Text = "0";
            this.numericEditBox_LeftMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_LeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_LeftMargin_ValueChanged);
            // 
            // numericEditBox_BottomMargin
            // 
            this.numericEditBox_BottomMargin.DecimalDigits = 0;
            this.numericEditBox_BottomMargin.Location = new System.Drawing.Point(136, 61);
            this.numericEditBox_BottomMargin.MaxLength = 4;
            this.numericEditBox_BottomMargin.Name = "numericEditBox_BottomMargin";
            this.numericEditBox_BottomMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_BottomMargin.TabIndex = 5;
            this.numericEditBox_BottomMargin.Text = "0";
            this.numericEditBox_BottomMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_BottomMargin.ValueChanged += new System.EventHandler(this.numericEditBox_BottomMargin_ValueChanged);
            // 
            // numericEditBox_TopMargin
            // 
            this.numericEditBox_TopMargin.DecimalDigits = 0;
            this.numericEditBox_TopMargin.Location = new System.Drawing.Point(136, 32);
            this.numericEditBox_TopMargin.MaxLength = 4;
            this.numericEditBox_TopMargin.Name = "numericEditBox_TopMargin";
            this.numericEditBox_TopMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_TopMargin.TabIndex = 4;
            this.numericEditBox_TopMargin.Text = "0";
            this.numericEditBox_TopMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_TopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_TopMargin_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(82, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 21);
            this.label12.TabIndex = 3;
            this.label12.Text = "راست";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(180, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 21);
            this.label10.TabIndex = 1;
            this.label10.Text = "پایین";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(180, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "بالا";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.label_AlphabetPrice);
            this.panel3.Controls.Add(this.label_NumericPrice);
            this.panel3.Controls.Add(this.label_AlphabetDate);
            this.panel3.Controls.Add(this.label_Vajh);
            this.panel3.Controls.Add(this.label_Saderkonandeh);
            this.panel3.Controls.Add(this.label_Comment2);
            this.panel3.Controls.Add(this.label_NumericDate);
            this.panel3.Controls.Add(this.label_Comment1);
            this.panel3.Controls.Add(this.pictureBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(936, 296);
            this.panel3.TabIndex = 12;
            // 
            // tabControl1
            // 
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
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Default.Name = "tabPage_Default";
            this.tabPage_Default.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Default.Size = new System.Drawing.Size(928, 0);
            this.tabPage_Default.TabIndex = 0;
            this.tabPage_Default.Text = "پیش فرض";
            this.tabPage_Default.UseVisualStyleBackColor = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // CheckDesignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(942, 743);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "CheckDesignForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "فرم طراحی چک";
            this.Load += new System.EventHandler(this.CheckDesignForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CheckDesignForm_FormClosed);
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

        #endregion

        private System.Windows.Forms.Label label_NumericDate;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label label_AlphabetPrice;
        private System.Windows.Forms.Label label_NumericPrice;
        private System.Windows.Forms.Label label_AlphabetDate;
        private System.Windows.Forms.Button button_CheckImage;
        private System.Windows.Forms.Label label_Saderkonandeh;
        private System.Windows.Forms.Label label_Comment2;
        private System.Windows.Forms.Label label_Comment1;
        private System.Windows.Forms.Label label_Vajh;
        private System.Windows.Forms.CheckBox checkBox_SaderKonandeh;
        private System.Windows.Forms.CheckBox checkBox_Comment2;
        private System.Windows.Forms.CheckBox checkBox_Comment1;
        private System.Windows.Forms.CheckBox checkBox_Vajh;
        private System.Windows.Forms.CheckBox checkBox_AlphabetPrice;
        private System.Windows.Forms.CheckBox checkBox_NumericPrice;
        private System.Windows.Forms.CheckBox checkBox_AlphabetDate;
        private System.Windows.Forms.CheckBox checkBox_NumericDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.ComboBox comboBox_SaderkonandehTaraz;
        private System.Windows.Forms.ComboBox comboBox_Comment2Taraz;
        private System.Windows.Forms.ComboBox comboBox_Comment1Taraz;
        private System.Windows.Forms.ComboBox comboBox_VajhTaraz;
        private System.Windows.Forms.ComboBox comboBox_AlphabetPriceTaraz;
        private System.Windows.Forms.ComboBox comboBox_NumericPriceTaraz;
        private System.Windows.Forms.ComboBox comboBox_AlphabetDateTaraz;
        private System.Windows.Forms.ComboBox comboBox_NumericDateTaraz;
        private System.Windows.Forms.Button button_DeleteTitle;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_SaveAs;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_NumericDateFont;
        private System.Windows.Forms.Button button_SaderkonandehFont;
        private System.Windows.Forms.Button button_Comment2Font;
        private System.Windows.Forms.Button button_Comment1Font;
        private System.Windows.Forms.Button button_VajhFont;
        private System.Windows.Forms.Button button_AlphabetPriceFont;
        private System.Windows.Forms.Button button_NumericPriceFont;
        private System.Windows.Forms.Button button_AlphabetDateFont;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.TextBox textBox_CheckPrintTarhPrinterName;
        private System.Windows.Forms.TextBox textBox_CheckPrintTarhPaperName;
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
        private System.Windows.Forms.TextBox textBox_ExtraMatn;
        private System.Windows.Forms.TextBox textBox_VajhValue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_SaderkonandehValue;
        private System.Windows.Forms.TextBox textBox_Comment2Value;
        private System.Windows.Forms.TextBox textBox_Comment1Value;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.CheckBox checkBox_PrintMoadel;
        private System.Windows.Forms.TextBox textBox_FilledChar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewFilledChar;
        private System.Windows.Forms.CheckBox checkBox_UseFilledChar;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox_TarhPrint;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Default;
        private System.Windows.Forms.TextBox textBox_SaderKonandeh;
        private System.Windows.Forms.TextBox textBox_Comment2;
        private System.Windows.Forms.TextBox textBox_Comment1;
        private System.Windows.Forms.TextBox textBox_Vajeh;
        private System.Windows.Forms.TextBox textBox_NumericDate;
        private System.Windows.Forms.TextBox textBox_AlphabetDate;
        private System.Windows.Forms.TextBox textBox_NumericPrice;
        private System.Windows.Forms.TextBox textBox_AlphabetPrice;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}

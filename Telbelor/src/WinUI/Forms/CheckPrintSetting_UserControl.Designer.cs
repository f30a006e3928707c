namespace Telbelor.WinUI.Forms
{
    partial class CheckPrintSetting_UserControl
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
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_ExtraMatn = new System.Windows.Forms.TextBox();
            this.textBox_VajhValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_SaderkonandehValue = new System.Windows.Forms.TextBox();
            this.textBox_Comment2Value = new System.Windows.Forms.TextBox();
            this.textBox_Comment1Value = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_SaderKonandeh = new System.Windows.Forms.TextBox();
            this.button_SaderKonandehFont = new System.Windows.Forms.Button();
            this.comboBox_SaderKonandehTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_SaderKonandehHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SaderKonandehWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SaderKonandehTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SaderKonandehLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_PrintMoadel = new System.Windows.Forms.CheckBox();
            this.textBox_Comment2 = new System.Windows.Forms.TextBox();
            this.button_Comment2Font = new System.Windows.Forms.Button();
            this.comboBox_Comment2Taraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_Comment2Height = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Comment2Width = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Comment2TopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Comment2LeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_Comment1 = new System.Windows.Forms.TextBox();
            this.button_Comment1Font = new System.Windows.Forms.Button();
            this.textBox_FilledChar = new System.Windows.Forms.TextBox();
            this.numericEditBox_FewFilledChar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_UseFilledChar = new System.Windows.Forms.CheckBox();
            this.checkBox_SaderKonandeh = new System.Windows.Forms.CheckBox();
            this.checkBox_Comment2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Comment1 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_Comment1Taraz = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_VajehTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_AlphabetPriceTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_NumericPriceTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_AlphabetDateTaraz = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_NumericDateTaraz = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_Comment1Height = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Comment1Width = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_VajehHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_VajehWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetPriceHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetPriceWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericPriceHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericPriceWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetDateHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetDateWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericDateHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericDateWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericEditBox_Comment1TopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Comment1LeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_VajehTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_VajehLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetPriceTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetPriceLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericPriceTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericPriceLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetDateTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AlphabetDateLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericDateTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumericDateLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_Vajeh = new System.Windows.Forms.TextBox();
            this.checkBox_NumericDate = new System.Windows.Forms.CheckBox();
            this.checkBox_AlphabetDate = new System.Windows.Forms.CheckBox();
            this.checkBox_NumericPrice = new System.Windows.Forms.CheckBox();
            this.button_VajehFont = new System.Windows.Forms.Button();
            this.checkBox_AlphabetPrice = new System.Windows.Forms.CheckBox();
            this.button_AlphabetPriceFont = new System.Windows.Forms.Button();
            this.checkBox_Vajh = new System.Windows.Forms.CheckBox();
            this.button_NumericPriceFont = new System.Windows.Forms.Button();
            this.textBox_NumericDate = new System.Windows.Forms.TextBox();
            this.button__AlphabetDateFont = new System.Windows.Forms.Button();
            this.textBox_AlphabetDate = new System.Windows.Forms.TextBox();
            this.button_NumericDateFont = new System.Windows.Forms.Button();
            this.textBox_NumericPrice = new System.Windows.Forms.TextBox();
            this.textBox_AlphabetPrice = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBox_CheckPrintTarhPaperName = new System.Windows.Forms.TextBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_SaveAS = new System.Windows.Forms.Button();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_CheckPrintTarhPrinterName = new System.Windows.Forms.TextBox();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Preview = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Default = new System.Windows.Forms.TabPage();
            this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_RightMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_LeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_BottomMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox6.Controls.Add(this.textBox_ExtraMatn);
            this.uiGroupBox6.Controls.Add(this.textBox_VajhValue);
            this.uiGroupBox6.Controls.Add(this.label6);
            this.uiGroupBox6.Controls.Add(this.label3);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox6.Controls.Add(this.textBox_SaderkonandehValue);
            this.uiGroupBox6.Controls.Add(this.textBox_Comment2Value);
            this.uiGroupBox6.Controls.Add(this.textBox_Comment1Value);
            this.uiGroupBox6.Controls.Add(this.label5);
            this.uiGroupBox6.Controls.Add(this.label4);
            this.uiGroupBox6.Controls.Add(this.label2);
            this.uiGroupBox6.Controls.Add(this.textBox_SaderKonandeh);
            this.uiGroupBox6.Controls.Add(this.button_SaderKonandehFont);
            this.uiGroupBox6.Controls.Add(this.comboBox_SaderKonandehTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SaderKonandehHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SaderKonandehWitdh);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SaderKonandehTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SaderKonandehLeftMargin);
            this.uiGroupBox6.Controls.Add(this.checkBox_PrintMoadel);
            this.uiGroupBox6.Controls.Add(this.textBox_Comment2);
            this.uiGroupBox6.Controls.Add(this.button_Comment2Font);
            this.uiGroupBox6.Controls.Add(this.comboBox_Comment2Taraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment2Height);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment2Width);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment2TopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment2LeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_Comment1);
            this.uiGroupBox6.Controls.Add(this.button_Comment1Font);
            this.uiGroupBox6.Controls.Add(this.textBox_FilledChar);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_FewFilledChar);
            this.uiGroupBox6.Controls.Add(this.checkBox_UseFilledChar);
            this.uiGroupBox6.Controls.Add(this.checkBox_SaderKonandeh);
            this.uiGroupBox6.Controls.Add(this.checkBox_Comment2);
            this.uiGroupBox6.Controls.Add(this.checkBox_Comment1);
            this.uiGroupBox6.Controls.Add(this.label24);
            this.uiGroupBox6.Controls.Add(this.comboBox_Comment1Taraz);
            this.uiGroupBox6.Controls.Add(this.label11);
            this.uiGroupBox6.Controls.Add(this.comboBox_VajehTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_AlphabetPriceTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_NumericPriceTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_AlphabetDateTaraz);
            this.uiGroupBox6.Controls.Add(this.label23);
            this.uiGroupBox6.Controls.Add(this.comboBox_NumericDateTaraz);
            this.uiGroupBox6.Controls.Add(this.label22);
            this.uiGroupBox6.Controls.Add(this.label7);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment1Height);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment1Width);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_VajehHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_VajehWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetPriceHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetPriceWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericPriceHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericPriceWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetDateHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetDateWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericDateHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericDateWidth);
            this.uiGroupBox6.Controls.Add(this.label20);
            this.uiGroupBox6.Controls.Add(this.label19);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment1TopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_Comment1LeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_VajehTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_VajehLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetPriceTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetPriceLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericPriceTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericPriceLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetDateTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_AlphabetDateLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericDateTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_NumericDateLeftMargin);
            this.uiGroupBox6.Controls.Add(this.label16);
            this.uiGroupBox6.Controls.Add(this.label15);
            this.uiGroupBox6.Controls.Add(this.textBox_Vajeh);
            this.uiGroupBox6.Controls.Add(this.checkBox_NumericDate);
            this.uiGroupBox6.Controls.Add(this.checkBox_AlphabetDate);
            this.uiGroupBox6.Controls.Add(this.checkBox_NumericPrice);
            this.uiGroupBox6.Controls.Add(this.button_VajehFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_AlphabetPrice);
            this.uiGroupBox6.Controls.Add(this.button_AlphabetPriceFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_Vajh);
            this.uiGroupBox6.Controls.Add(this.button_NumericPriceFont);
            this.uiGroupBox6.Controls.Add(this.textBox_NumericDate);
            this.uiGroupBox6.Controls.Add(this.button__AlphabetDateFont);
            this.uiGroupBox6.Controls.Add(this.textBox_AlphabetDate);
            this.uiGroupBox6.Controls.Add(this.button_NumericDateFont);
            this.uiGroupBox6.Controls.Add(this.textBox_NumericPrice);
            this.uiGroupBox6.Controls.Add(this.textBox_AlphabetPrice);
            this.uiGroupBox6.Location = new System.Drawing.Point(16, 35);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(656, 401);
            this.uiGroupBox6.TabIndex = 61;
            this.uiGroupBox6.Text = "  نمایش / عدم نمایش ";
            this.uiGroupBox6.UseCompatibleTextRendering = true;
            // 
            // textBox_ExtraMatn
            // 
            this.textBox_ExtraMatn.Location = new System.Drawing.Point(9, 353);
            this.textBox_ExtraMatn.MaxLength = 150;
            this.textBox_ExtraMatn.Name = "textBox_ExtraMatn";
            this.textBox_ExtraMatn.Size = new System.Drawing.Size(116, 23);
            this.textBox_ExtraMatn.TabIndex = 105;
            this.toolTip1.SetToolTip(this.textBox_ExtraMatn, "متن اضافه");
            // 
            // textBox_VajhValue
            // 
            this.textBox_VajhValue.Location = new System.Drawing.Point(131, 352);
            this.textBox_VajhValue.MaxLength = 150;
            this.textBox_VajhValue.Name = "textBox_VajhValue";
            this.textBox_VajhValue.Size = new System.Drawing.Size(219, 23);
            this.textBox_VajhValue.TabIndex = 104;
            this.textBox_VajhValue.TextChanged += new System.EventHandler(this.textBox_VajhValue_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(356, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 103;
            this.label6.Text = "در وجه";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(576, 371);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 102;
            this.label3.Text = "مبلغ به عدد";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Price.Location = new System.Drawing.Point(423, 363);
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(153, 33);
            this.numericEditBox_Price.TabIndex = 101;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.UseCompatibleTextRendering = true;
            // 
            // textBox_SaderkonandehValue
            // 
            this.textBox_SaderkonandehValue.Location = new System.Drawing.Point(9, 324);
            this.textBox_SaderkonandehValue.MaxLength = 150;
            this.textBox_SaderkonandehValue.Name = "textBox_SaderkonandehValue";
            this.textBox_SaderkonandehValue.Size = new System.Drawing.Size(341, 23);
            this.textBox_SaderkonandehValue.TabIndex = 100;
            this.textBox_SaderkonandehValue.TextChanged += new System.EventHandler(this.textBox_SaderkonandehValue_TextChanged);
            // 
            // textBox_Comment2Value
            // 
            this.textBox_Comment2Value.Location = new System.Drawing.Point(9, 295);
            this.textBox_Comment2Value.MaxLength = 150;
            this.textBox_Comment2Value.Name = "textBox_Comment2Value";
            this.textBox_Comment2Value.Size = new System.Drawing.Size(341, 23);
            this.textBox_Comment2Value.TabIndex = 99;
            this.textBox_Comment2Value.TextChanged += new System.EventHandler(this.textBox_Comment2Value_TextChanged);
            // 
            // textBox_Comment1Value
            // 
            this.textBox_Comment1Value.Location = new System.Drawing.Point(9, 266);
            this.textBox_Comment1Value.MaxLength = 150;
            this.textBox_Comment1Value.Name = "textBox_Comment1Value";
            this.textBox_Comment1Value.Size = new System.Drawing.Size(341, 23);
            this.textBox_Comment1Value.TabIndex = 98;
            this.textBox_Comment1Value.TextChanged += new System.EventHandler(this.textBox_Comment1Value_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(356, 327);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 21);
            this.label5.TabIndex = 97;
            this.label5.Text = "صادرکننده";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(356, 298);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 96;
            this.label4.Text = "توضیحات 2";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(356, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 21);
            this.label2.TabIndex = 95;
            this.label2.Text = "توضیحات 1";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_SaderKonandeh
            // 
            this.textBox_SaderKonandeh.Location = new System.Drawing.Point(413, 232);
            this.textBox_SaderKonandeh.Name = "textBox_SaderKonandeh";
            this.textBox_SaderKonandeh.ReadOnly = true;
            this.textBox_SaderKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SaderKonandeh.Size = new System.Drawing.Size(117, 23);
            this.textBox_SaderKonandeh.TabIndex = 93;
            // 
            // button_SaderKonandehFont
            // 
            this.button_SaderKonandehFont.Location = new System.Drawing.Point(385, 232);
            this.button_SaderKonandehFont.Name = "button_SaderKonandehFont";
            this.button_SaderKonandehFont.Size = new System.Drawing.Size(27, 23);
            this.button_SaderKonandehFont.TabIndex = 94;
            this.button_SaderKonandehFont.Text = "...";
            this.button_SaderKonandehFont.UseCompatibleTextRendering = true;
            this.button_SaderKonandehFont.UseVisualStyleBackColor = true;
            this.button_SaderKonandehFont.Click += new System.EventHandler(this.button_SaderKonandehFont_Click);
            // 
            // comboBox_SaderKonandehTaraz
            // 
            this.comboBox_SaderKonandehTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SaderKonandehTaraz.FormattingEnabled = true;
            this.comboBox_SaderKonandehTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_SaderKonandehTaraz.Location = new System.Drawing.Point(261, 231);
            this.comboBox_SaderKonandehTaraz.Name = "comboBox_SaderKonandehTaraz";
            this.comboBox_SaderKonandehTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SaderKonandehTaraz.TabIndex = 92;
            this.comboBox_SaderKonandehTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SaderKonandehTaraz_SelectionChangeCommitted);
            // 
            // numericEditBox_SaderKonandehHeight
            // 
            this.numericEditBox_SaderKonandehHeight.DecimalDigits = 0;
            this.numericEditBox_SaderKonandehHeight.Location = new System.Drawing.Point(148, 232);
            this.numericEditBox_SaderKonandehHeight.MaxLength = 5;
            this.numericEditBox_SaderKonandehHeight.Name = "numericEditBox_SaderKonandehHeight";
            this.numericEditBox_SaderKonandehHeight.Size = new System.Drawing.Size(50, 23);
            this.numericEditBox_SaderKonandehHeight.TabIndex = 91;
            this.numericEditBox_SaderKonandehHeight.Text = "0";
            this.numericEditBox_SaderKonandehHeight.UseCompatibleTextRendering = true;
            this.numericEditBox_SaderKonandehHeight.ValueChanged += new System.EventHandler(this.numericEditBox_SaderKonandehHeight_ValueChanged);
            // 
            // numericEditBox_SaderKonandehWitdh
            // 
            this.numericEditBox_SaderKonandehWitdh.DecimalDigits = 0;
            this.numericEditBox_SaderKonandehWitdh.Location = new System.Drawing.Point(204, 232);
            this.numericEditBox_SaderKonandehWitdh.MaxLength = 5;
            this.numericEditBox_SaderKonandehWitdh.Name = "numericEditBox_SaderKonandehWitdh";
            this.numericEditBox_SaderKonandehWitdh.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_SaderKonandehWitdh.TabIndex = 90;
            this.numericEditBox_SaderKonandehWitdh.Text = "0";
            this.numericEditBox_SaderKonandehWitdh.UseCompatibleTextRendering = true;
            this.numericEditBox_SaderKonandehWitdh.ValueChanged += new System.EventHandler(this.numericEditBox_SaderKonandehWitdh_ValueChanged);
            // 
            // numericEditBox_SaderKonandehTopMargin
            // 
            this.numericEditBox_SaderKonandehTopMargin.DecimalDigits = 0;
            this.numericEditBox_SaderKonandehTopMargin.Location = new System.Drawing.Point(7, 232);
            this.numericEditBox_SaderKonandehTopMargin.MaxLength = 5;
            this.numericEditBox_SaderKonandehTopMargin.Name = "numericEditBox_SaderKonandehTopMargin";
            this.numericEditBox_SaderKonandehTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_SaderKonandehTopMargin.TabIndex = 89;
            this.numericEditBox_SaderKonandehTopMargin.Text = "0";
            this.numericEditBox_SaderKonandehTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_SaderKonandehTopMargin_ValueChanged);
            // 
            // numericEditBox_SaderKonandehLeftMargin
            // 
            this.numericEditBox_SaderKonandehLeftMargin.DecimalDigits = 0;
            this.numericEditBox_SaderKonandehLeftMargin.Location = new System.Drawing.Point(78, 232);
            this.numericEditBox_SaderKonandehLeftMargin.MaxLength = 5;
            this.numericEditBox_SaderKonandehLeftMargin.Name = "numericEditBox_SaderKonandehLeftMargin";
            this.numericEditBox_SaderKonandehLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_SaderKonandehLeftMargin.TabIndex = 88;
            this.numericEditBox_SaderKonandehLeftMargin.Text = "0";
            this.numericEditBox_SaderKonandehLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_SaderKonandehLeftMargin_ValueChanged);
            // 
            // checkBox_PrintMoadel
            // 
            this.checkBox_PrintMoadel.AutoSize = true;
            this.checkBox_PrintMoadel.Location = new System.Drawing.Point(562, 261);
            this.checkBox_PrintMoadel.Name = "checkBox_PrintMoadel";
            this.checkBox_PrintMoadel.Size = new System.Drawing.Size(84, 22);
            this.checkBox_PrintMoadel.TabIndex = 87;
            this.checkBox_PrintMoadel.Text = "چاپ معادل";
            this.checkBox_PrintMoadel.UseCompatibleTextRendering = true;
            this.checkBox_PrintMoadel.UseVisualStyleBackColor = true;
            this.checkBox_PrintMoadel.CheckedChanged += new System.EventHandler(this.checkBox_PrintMoadel_CheckedChanged);
            // 
            // textBox_Comment2
            // 
            this.textBox_Comment2.Location = new System.Drawing.Point(412, 206);
            this.textBox_Comment2.Name = "textBox_Comment2";
            this.textBox_Comment2.ReadOnly = true;
            this.textBox_Comment2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Comment2.Size = new System.Drawing.Size(117, 23);
            this.textBox_Comment2.TabIndex = 82;
            // 
            // button_Comment2Font
            // 
            this.button_Comment2Font.Location = new System.Drawing.Point(384, 206);
            this.button_Comment2Font.Name = "button_Comment2Font";
            this.button_Comment2Font.Size = new System.Drawing.Size(27, 23);
            this.button_Comment2Font.TabIndex = 83;
            this.button_Comment2Font.Text = "...";
            this.button_Comment2Font.UseCompatibleTextRendering = true;
            this.button_Comment2Font.UseVisualStyleBackColor = true;
            this.button_Comment2Font.Click += new System.EventHandler(this.button_Comment2Font_Click);
            // 
            // comboBox_Comment2Taraz
            // 
            this.comboBox_Comment2Taraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comment2Taraz.FormattingEnabled = true;
            this.comboBox_Comment2Taraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_Comment2Taraz.Location = new System.Drawing.Point(260, 205);
            this.comboBox_Comment2Taraz.Name = "comboBox_Comment2Taraz";
            this.comboBox_Comment2Taraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_Comment2Taraz.TabIndex = 81;
            this.comboBox_Comment2Taraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Comment2Taraz_SelectionChangeCommitted);
            this.comboBox_Comment2Taraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_Comment2Taraz_SelectedIndexChanged);
            // 
            // numericEditBox_Comment2Height
            // 
            this.numericEditBox_Comment2Height.DecimalDigits = 0;
            this.numericEditBox_Comment2Height.Location = new System.Drawing.Point(147, 206);
            this.numericEditBox_Comment2Height.MaxLength = 5;
            this.numericEditBox_Comment2Height.Name = "numericEditBox_Comment2Height";
            this.numericEditBox_Comment2Height.Size = new System.Drawing.Size(50, 23);
            this.numericEditBox_Comment2Height.TabIndex = 80;
            this.numericEditBox_Comment2Height.Text = "0";
            this.numericEditBox_Comment2Height.UseCompatibleTextRendering = true;
            this.numericEditBox_Comment2Height.ValueChanged += new System.EventHandler(this.numericEditBox_Comment2Height_ValueChanged);
            // 
            // numericEditBox_Comment2Width
            // 
            this.numericEditBox_Comment2Width.DecimalDigits = 0;
            this.numericEditBox_Comment2Width.Location = new System.Drawing.Point(203, 206);
            this.numericEditBox_Comment2Width.MaxLength = 5;
            this.numericEditBox_Comment2Width.Name = "numericEditBox_Comment2Width";
            this.numericEditBox_Comment2Width.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_Comment2Width.TabIndex = 79;
            this.numericEditBox_Comment2Width.Text = "0";
            this.numericEditBox_Comment2Width.UseCompatibleTextRendering = true;
            this.numericEditBox_Comment2Width.ValueChanged += new System.EventHandler(this.numericEditBox_Comment2Width_ValueChanged);
            // 
            // numericEditBox_Comment2TopMargin
            // 
            this.numericEditBox_Comment2TopMargin.DecimalDigits = 0;
            this.numericEditBox_Comment2TopMargin.Location = new System.Drawing.Point(6, 206);
            this.numericEditBox_Comment2TopMargin.MaxLength = 5;
            this.numericEditBox_Comment2TopMargin.Name = "numericEditBox_Comment2TopMargin";
            this.numericEditBox_Comment2TopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_Comment2TopMargin.TabIndex = 78;
            this.numericEditBox_Comment2TopMargin.Text = "0";
            this.numericEditBox_Comment2TopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_Comment2TopMargin_ValueChanged);
            // 
            // numericEditBox_Comment2LeftMargin
            // 
            this.numericEditBox_Comment2LeftMargin.DecimalDigits = 0;
            this.numericEditBox_Comment2LeftMargin.Location = new System.Drawing.Point(77, 206);
            this.numericEditBox_Comment2LeftMargin.MaxLength = 5;
            this.numericEditBox_Comment2LeftMargin.Name = "numericEditBox_Comment2LeftMargin";
            this.numericEditBox_Comment2LeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_Comment2LeftMargin.TabIndex = 77;
            this.numericEditBox_Comment2LeftMargin.Text = "0";
            this.numericEditBox_Comment2LeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_Comment2LeftMargin_ValueChanged);
            // 
            // textBox_Comment1
            // 
            this.textBox_Comment1.Location = new System.Drawing.Point(412, 179);
            this.textBox_Comment1.Name = "textBox_Comment1";
            this.textBox_Comment1.ReadOnly = true;
            this.textBox_Comment1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Comment1.Size = new System.Drawing.Size(117, 23);
            this.textBox_Comment1.TabIndex = 75;
            // 
            // button_Comment1Font
            // 
            this.button_Comment1Font.Location = new System.Drawing.Point(384, 179);
            this.button_Comment1Font.Name = "button_Comment1Font";
            this.button_Comment1Font.Size = new System.Drawing.Size(27, 23);
            this.button_Comment1Font.TabIndex = 76;
            this.button_Comment1Font.Text = "...";
            this.button_Comment1Font.UseCompatibleTextRendering = true;
            this.button_Comment1Font.UseVisualStyleBackColor = true;
            this.button_Comment1Font.Click += new System.EventHandler(this.button_Comment1Font_Click);
            // 
            // textBox_FilledChar
            // 
            this.textBox_FilledChar.Location = new System.Drawing.Point(492, 311);
            this.textBox_FilledChar.MaxLength = 1;
            this.textBox_FilledChar.Name = "textBox_FilledChar";
            this.textBox_FilledChar.Size = new System.Drawing.Size(25, 23);
            this.textBox_FilledChar.TabIndex = 74;
            this.textBox_FilledChar.TextChanged += new System.EventHandler(this.textBox_FilledChar_TextChanged);
            // 
            // numericEditBox_FewFilledChar
            // 
            this.numericEditBox_FewFilledChar.DecimalDigits = 0;
            this.numericEditBox_FewFilledChar.Location = new System.Drawing.Point(491, 337);
            this.numericEditBox_FewFilledChar.MaxLength = 3;
            this.numericEditBox_FewFilledChar.Name = "numericEditBox_FewFilledChar";
            this.numericEditBox_FewFilledChar.Size = new System.Drawing.Size(28, 23);
            this.numericEditBox_FewFilledChar.TabIndex = 73;
            this.numericEditBox_FewFilledChar.Text = "0";
            this.numericEditBox_FewFilledChar.UseCompatibleTextRendering = true;
            this.numericEditBox_FewFilledChar.ValueChanged += new System.EventHandler(this.numericEditBox_FewFilledChar_ValueChanged);
            // 
            // checkBox_UseFilledChar
            // 
            this.checkBox_UseFilledChar.AutoSize = true;
            this.checkBox_UseFilledChar.Location = new System.Drawing.Point(486, 288);
            this.checkBox_UseFilledChar.Name = "checkBox_UseFilledChar";
            this.checkBox_UseFilledChar.Size = new System.Drawing.Size(160, 22);
            this.checkBox_UseFilledChar.TabIndex = 57;
            this.checkBox_UseFilledChar.Text = "استفاده از کارکتر پرکننده";
            this.checkBox_UseFilledChar.UseCompatibleTextRendering = true;
            this.checkBox_UseFilledChar.UseVisualStyleBackColor = true;
            this.checkBox_UseFilledChar.CheckedChanged += new System.EventHandler(this.checkBox_UseFilledChar_CheckedChanged);
            // 
            // checkBox_SaderKonandeh
            // 
            this.checkBox_SaderKonandeh.AutoSize = true;
            this.checkBox_SaderKonandeh.Location = new System.Drawing.Point(563, 232);
            this.checkBox_SaderKonandeh.Name = "checkBox_SaderKonandeh";
            this.checkBox_SaderKonandeh.Size = new System.Drawing.Size(83, 22);
            this.checkBox_SaderKonandeh.TabIndex = 56;
            this.checkBox_SaderKonandeh.Text = "صادر کننده";
            this.checkBox_SaderKonandeh.UseCompatibleTextRendering = true;
            this.checkBox_SaderKonandeh.UseVisualStyleBackColor = true;
            this.checkBox_SaderKonandeh.CheckedChanged += new System.EventHandler(this.checkBox_SaderKonandeh_CheckedChanged);
            // 
            // checkBox_Comment2
            // 
            this.checkBox_Comment2.AutoSize = true;
            this.checkBox_Comment2.Location = new System.Drawing.Point(562, 205);
            this.checkBox_Comment2.Name = "checkBox_Comment2";
            this.checkBox_Comment2.Size = new System.Drawing.Size(84, 22);
            this.checkBox_Comment2.TabIndex = 55;
            this.checkBox_Comment2.Text = "توضیحات 2";
            this.checkBox_Comment2.UseCompatibleTextRendering = true;
            this.checkBox_Comment2.UseVisualStyleBackColor = true;
            this.checkBox_Comment2.CheckedChanged += new System.EventHandler(this.checkBox_Comment2_CheckedChanged);
            // 
            // checkBox_Comment1
            // 
            this.checkBox_Comment1.AutoSize = true;
            this.checkBox_Comment1.Location = new System.Drawing.Point(562, 180);
            this.checkBox_Comment1.Name = "checkBox_Comment1";
            this.checkBox_Comment1.Size = new System.Drawing.Size(84, 22);
            this.checkBox_Comment1.TabIndex = 54;
            this.checkBox_Comment1.Text = "توضیحات 1";
            this.checkBox_Comment1.UseCompatibleTextRendering = true;
            this.checkBox_Comment1.UseVisualStyleBackColor = true;
            this.checkBox_Comment1.CheckedChanged += new System.EventHandler(this.checkBox_Comment1_CheckedChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(525, 340);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 21);
            this.label24.TabIndex = 72;
            this.label24.Text = "تعداد";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // comboBox_Comment1Taraz
            // 
            this.comboBox_Comment1Taraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comment1Taraz.FormattingEnabled = true;
            this.comboBox_Comment1Taraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_Comment1Taraz.Location = new System.Drawing.Point(260, 178);
            this.comboBox_Comment1Taraz.Name = "comboBox_Comment1Taraz";
            this.comboBox_Comment1Taraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_Comment1Taraz.TabIndex = 53;
            this.comboBox_Comment1Taraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Comment1Taraz_SelectionChangeCommitted);
            this.comboBox_Comment1Taraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_Comment1Taraz_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(522, 313);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(124, 21);
            this.label11.TabIndex = 2;
            this.label11.Text = "کارکتر پرکننده انتهایی";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // comboBox_VajehTaraz
            // 
            this.comboBox_VajehTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VajehTaraz.FormattingEnabled = true;
            this.comboBox_VajehTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_VajehTaraz.Location = new System.Drawing.Point(260, 152);
            this.comboBox_VajehTaraz.Name = "comboBox_VajehTaraz";
            this.comboBox_VajehTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_VajehTaraz.TabIndex = 52;
            this.comboBox_VajehTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_VajehTaraz_SelectionChangeCommitted);
            this.comboBox_VajehTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_VajehTaraz_SelectedIndexChanged);
            // 
            // comboBox_AlphabetPriceTaraz
            // 
            this.comboBox_AlphabetPriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlphabetPriceTaraz.FormattingEnabled = true;
            this.comboBox_AlphabetPriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_AlphabetPriceTaraz.Location = new System.Drawing.Point(260, 126);
            this.comboBox_AlphabetPriceTaraz.Name = "comboBox_AlphabetPriceTaraz";
            this.comboBox_AlphabetPriceTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_AlphabetPriceTaraz.TabIndex = 51;
            this.comboBox_AlphabetPriceTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AlphabetPriceTaraz_SelectionChangeCommitted);
            this.comboBox_AlphabetPriceTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_AlphabetPriceTaraz_SelectedIndexChanged);
            // 
            // comboBox_NumericPriceTaraz
            // 
            this.comboBox_NumericPriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NumericPriceTaraz.FormattingEnabled = true;
            this.comboBox_NumericPriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_NumericPriceTaraz.Location = new System.Drawing.Point(260, 99);
            this.comboBox_NumericPriceTaraz.Name = "comboBox_NumericPriceTaraz";
            this.comboBox_NumericPriceTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_NumericPriceTaraz.TabIndex = 50;
            this.comboBox_NumericPriceTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_NumericPriceTaraz_SelectionChangeCommitted);
            this.comboBox_NumericPriceTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_NumericPriceTaraz_SelectedIndexChanged);
            // 
            // comboBox_AlphabetDateTaraz
            // 
            this.comboBox_AlphabetDateTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlphabetDateTaraz.FormattingEnabled = true;
            this.comboBox_AlphabetDateTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_AlphabetDateTaraz.Location = new System.Drawing.Point(260, 72);
            this.comboBox_AlphabetDateTaraz.Name = "comboBox_AlphabetDateTaraz";
            this.comboBox_AlphabetDateTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_AlphabetDateTaraz.TabIndex = 49;
            this.comboBox_AlphabetDateTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AlphabetDateTaraz_SelectionChangeCommitted);
            this.comboBox_AlphabetDateTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_AlphabetDateTaraz_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new System.Drawing.Point(53, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 21);
            this.label23.TabIndex = 48;
            this.label23.Text = "فاصله";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // comboBox_NumericDateTaraz
            // 
            this.comboBox_NumericDateTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NumericDateTaraz.FormattingEnabled = true;
            this.comboBox_NumericDateTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_NumericDateTaraz.Location = new System.Drawing.Point(260, 46);
            this.comboBox_NumericDateTaraz.Name = "comboBox_NumericDateTaraz";
            this.comboBox_NumericDateTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_NumericDateTaraz.TabIndex = 47;
            this.comboBox_NumericDateTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_NumericDateTaraz_SelectionChangeCommitted);
            this.comboBox_NumericDateTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_NumericDateTaraz_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new System.Drawing.Point(282, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 21);
            this.label22.TabIndex = 46;
            this.label22.Text = "جهت نمایش";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(390, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 21);
            this.label7.TabIndex = 45;
            this.label7.Text = "فونت";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Comment1Height
            // 
            this.numericEditBox_Comment1Height.DecimalDigits = 0;
            this.numericEditBox_Comment1Height.Location = new System.Drawing.Point(147, 179);
            this.numericEditBox_Comment1Height.MaxLength = 5;
            this.numericEditBox_Comment1Height.Name = "numericEditBox_Comment1Height";
            this.numericEditBox_Comment1Height.Size = new System.Drawing.Size(50, 23);
            this.numericEditBox_Comment1Height.TabIndex = 33;
            this.numericEditBox_Comment1Height.Text = "0";
            this.numericEditBox_Comment1Height.UseCompatibleTextRendering = true;
            this.numericEditBox_Comment1Height.ValueChanged += new System.EventHandler(this.numericEditBox_Comment1Height_ValueChanged);
            // 
            // numericEditBox_Comment1Width
            // 
            this.numericEditBox_Comment1Width.DecimalDigits = 0;
            this.numericEditBox_Comment1Width.Location = new System.Drawing.Point(203, 179);
            this.numericEditBox_Comment1Width.MaxLength = 5;
            this.numericEditBox_Comment1Width.Name = "numericEditBox_Comment1Width";
            this.numericEditBox_Comment1Width.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_Comment1Width.TabIndex = 32;
            this.numericEditBox_Comment1Width.Text = "0";
            this.numericEditBox_Comment1Width.UseCompatibleTextRendering = true;
            this.numericEditBox_Comment1Width.ValueChanged += new System.EventHandler(this.numericEditBox_Comment1Width_ValueChanged);
            // 
            // numericEditBox_VajehHeight
            // 
            this.numericEditBox_VajehHeight.DecimalDigits = 0;
            this.numericEditBox_VajehHeight.Location = new System.Drawing.Point(146, 153);
            this.numericEditBox_VajehHeight.MaxLength = 5;
            this.numericEditBox_VajehHeight.Name = "numericEditBox_VajehHeight";
            this.numericEditBox_VajehHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_VajehHeight.TabIndex = 42;
            this.numericEditBox_VajehHeight.Text = "0";
            this.numericEditBox_VajehHeight.ValueChanged += new System.EventHandler(this.numericEditBox_VajehHeight_ValueChanged);
            // 
            // numericEditBox_VajehWidth
            // 
            this.numericEditBox_VajehWidth.DecimalDigits = 0;
            this.numericEditBox_VajehWidth.Location = new System.Drawing.Point(203, 153);
            this.numericEditBox_VajehWidth.MaxLength = 5;
            this.numericEditBox_VajehWidth.Name = "numericEditBox_VajehWidth";
            this.numericEditBox_VajehWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_VajehWidth.TabIndex = 41;
            this.numericEditBox_VajehWidth.Text = "0";
            this.numericEditBox_VajehWidth.ValueChanged += new System.EventHandler(this.numericEditBox_VajehWidth_ValueChanged);
            // 
            // numericEditBox_AlphabetPriceHeight
            // 
            this.numericEditBox_AlphabetPriceHeight.DecimalDigits = 0;
            this.numericEditBox_AlphabetPriceHeight.Location = new System.Drawing.Point(146, 127);
            this.numericEditBox_AlphabetPriceHeight.MaxLength = 5;
            this.numericEditBox_AlphabetPriceHeight.Name = "numericEditBox_AlphabetPriceHeight";
            this.numericEditBox_AlphabetPriceHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_AlphabetPriceHeight.TabIndex = 40;
            this.numericEditBox_AlphabetPriceHeight.Text = "0";
            this.numericEditBox_AlphabetPriceHeight.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetPriceHeight_ValueChanged);
            // 
            // numericEditBox_AlphabetPriceWidth
            // 
            this.numericEditBox_AlphabetPriceWidth.DecimalDigits = 0;
            this.numericEditBox_AlphabetPriceWidth.Location = new System.Drawing.Point(203, 127);
            this.numericEditBox_AlphabetPriceWidth.MaxLength = 5;
            this.numericEditBox_AlphabetPriceWidth.Name = "numericEditBox_AlphabetPriceWidth";
            this.numericEditBox_AlphabetPriceWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_AlphabetPriceWidth.TabIndex = 39;
            this.numericEditBox_AlphabetPriceWidth.Text = "0";
            this.numericEditBox_AlphabetPriceWidth.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetPriceWidth_ValueChanged);
            // 
            // numericEditBox_NumericPriceHeight
            // 
            this.numericEditBox_NumericPriceHeight.DecimalDigits = 0;
            this.numericEditBox_NumericPriceHeight.Location = new System.Drawing.Point(146, 100);
            this.numericEditBox_NumericPriceHeight.MaxLength = 5;
            this.numericEditBox_NumericPriceHeight.Name = "numericEditBox_NumericPriceHeight";
            this.numericEditBox_NumericPriceHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_NumericPriceHeight.TabIndex = 38;
            this.numericEditBox_NumericPriceHeight.Text = "0";
            this.numericEditBox_NumericPriceHeight.ValueChanged += new System.EventHandler(this.numericEditBox_NumericPriceHeight_ValueChanged);
            // 
            // numericEditBox_NumericPriceWidth
            // 
            this.numericEditBox_NumericPriceWidth.DecimalDigits = 0;
            this.numericEditBox_NumericPriceWidth.Location = new System.Drawing.Point(203, 100);
            this.numericEditBox_NumericPriceWidth.MaxLength = 5;
            this.numericEditBox_NumericPriceWidth.Name = "numericEditBox_NumericPriceWidth";
            this.numericEditBox_NumericPriceWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_NumericPriceWidth.TabIndex = 37;
            this.numericEditBox_NumericPriceWidth.Text = "0";
            this.numericEditBox_NumericPriceWidth.ValueChanged += new System.EventHandler(this.numericEditBox_NumericPriceWidth_ValueChanged);
            // 
            // numericEditBox_AlphabetDateHeight
            // 
            this.numericEditBox_AlphabetDateHeight.DecimalDigits = 0;
            this.numericEditBox_AlphabetDateHeight.Location = new System.Drawing.Point(146, 73);
            this.numericEditBox_AlphabetDateHeight.MaxLength = 5;
            this.numericEditBox_AlphabetDateHeight.Name = "numericEditBox_AlphabetDateHeight";
            this.numericEditBox_AlphabetDateHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_AlphabetDateHeight.TabIndex = 36;
            this.numericEditBox_AlphabetDateHeight.Text = "0";
            this.numericEditBox_AlphabetDateHeight.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetDateHeight_ValueChanged);
            // 
            // numericEditBox_AlphabetDateWidth
            // 
            this.numericEditBox_AlphabetDateWidth.DecimalDigits = 0;
            this.numericEditBox_AlphabetDateWidth.Location = new System.Drawing.Point(203, 73);
            this.numericEditBox_AlphabetDateWidth.MaxLength = 5;
            this.numericEditBox_AlphabetDateWidth.Name = "numericEditBox_AlphabetDateWidth";
            this.numericEditBox_AlphabetDateWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_AlphabetDateWidth.TabIndex = 35;
            this.numericEditBox_AlphabetDateWidth.Text = "0";
            this.numericEditBox_AlphabetDateWidth.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetDateWidth_ValueChanged);
            // 
            // numericEditBox_NumericDateHeight
            // 
            this.numericEditBox_NumericDateHeight.DecimalDigits = 0;
            this.numericEditBox_NumericDateHeight.Location = new System.Drawing.Point(146, 47);
            this.numericEditBox_NumericDateHeight.MaxLength = 5;
            this.numericEditBox_NumericDateHeight.Name = "numericEditBox_NumericDateHeight";
            this.numericEditBox_NumericDateHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_NumericDateHeight.TabIndex = 34;
            this.numericEditBox_NumericDateHeight.Text = "0";
            this.numericEditBox_NumericDateHeight.ValueChanged += new System.EventHandler(this.numericEditBox_NumericDateHeight_ValueChanged);
            // 
            // numericEditBox_NumericDateWidth
            // 
            this.numericEditBox_NumericDateWidth.DecimalDigits = 0;
            this.numericEditBox_NumericDateWidth.Location = new System.Drawing.Point(203, 47);
            this.numericEditBox_NumericDateWidth.MaxLength = 5;
            this.numericEditBox_NumericDateWidth.Name = "numericEditBox_NumericDateWidth";
            this.numericEditBox_NumericDateWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_NumericDateWidth.TabIndex = 33;
            this.numericEditBox_NumericDateWidth.Text = "0";
            this.numericEditBox_NumericDateWidth.ValueChanged += new System.EventHandler(this.numericEditBox_NumericDateWidth_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(158, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 21);
            this.label20.TabIndex = 32;
            this.label20.Text = "ارتفاع";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label19.Location = new System.Drawing.Point(208, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 21);
            this.label19.TabIndex = 31;
            this.label19.Text = "عرض";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Comment1TopMargin
            // 
            this.numericEditBox_Comment1TopMargin.DecimalDigits = 0;
            this.numericEditBox_Comment1TopMargin.Location = new System.Drawing.Point(6, 179);
            this.numericEditBox_Comment1TopMargin.MaxLength = 5;
            this.numericEditBox_Comment1TopMargin.Name = "numericEditBox_Comment1TopMargin";
            this.numericEditBox_Comment1TopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_Comment1TopMargin.TabIndex = 30;
            this.numericEditBox_Comment1TopMargin.Text = "0";
            this.numericEditBox_Comment1TopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_Comment1TopMargin_ValueChanged);
            // 
            // numericEditBox_Comment1LeftMargin
            // 
            this.numericEditBox_Comment1LeftMargin.DecimalDigits = 0;
            this.numericEditBox_Comment1LeftMargin.Location = new System.Drawing.Point(77, 179);
            this.numericEditBox_Comment1LeftMargin.MaxLength = 5;
            this.numericEditBox_Comment1LeftMargin.Name = "numericEditBox_Comment1LeftMargin";
            this.numericEditBox_Comment1LeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_Comment1LeftMargin.TabIndex = 29;
            this.numericEditBox_Comment1LeftMargin.Text = "0";
            this.numericEditBox_Comment1LeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_Comment1LeftMargin_ValueChanged);
            // 
            // numericEditBox_VajehTopMargin
            // 
            this.numericEditBox_VajehTopMargin.DecimalDigits = 0;
            this.numericEditBox_VajehTopMargin.Location = new System.Drawing.Point(6, 153);
            this.numericEditBox_VajehTopMargin.MaxLength = 5;
            this.numericEditBox_VajehTopMargin.Name = "numericEditBox_VajehTopMargin";
            this.numericEditBox_VajehTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_VajehTopMargin.TabIndex = 26;
            this.numericEditBox_VajehTopMargin.Text = "0";
            this.numericEditBox_VajehTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_VajehTopMargin_ValueChanged);
            // 
            // numericEditBox_VajehLeftMargin
            // 
            this.numericEditBox_VajehLeftMargin.DecimalDigits = 0;
            this.numericEditBox_VajehLeftMargin.Location = new System.Drawing.Point(77, 153);
            this.numericEditBox_VajehLeftMargin.MaxLength = 5;
            this.numericEditBox_VajehLeftMargin.Name = "numericEditBox_VajehLeftMargin";
            this.numericEditBox_VajehLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_VajehLeftMargin.TabIndex = 25;
            this.numericEditBox_VajehLeftMargin.Text = "0";
            this.numericEditBox_VajehLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_VajehLeftMargin_ValueChanged);
            // 
            // numericEditBox_AlphabetPriceTopMargin
            // 
            this.numericEditBox_AlphabetPriceTopMargin.DecimalDigits = 0;
            this.numericEditBox_AlphabetPriceTopMargin.Location = new System.Drawing.Point(6, 127);
            this.numericEditBox_AlphabetPriceTopMargin.MaxLength = 5;
            this.numericEditBox_AlphabetPriceTopMargin.Name = "numericEditBox_AlphabetPriceTopMargin";
            this.numericEditBox_AlphabetPriceTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_AlphabetPriceTopMargin.TabIndex = 24;
            this.numericEditBox_AlphabetPriceTopMargin.Text = "0";
            this.numericEditBox_AlphabetPriceTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetPriceTopMargin_ValueChanged);
            // 
            // numericEditBox_AlphabetPriceLeftMargin
            // 
            this.numericEditBox_AlphabetPriceLeftMargin.DecimalDigits = 0;
            this.numericEditBox_AlphabetPriceLeftMargin.Location = new System.Drawing.Point(77, 127);
            this.numericEditBox_AlphabetPriceLeftMargin.MaxLength = 5;
            this.numericEditBox_AlphabetPriceLeftMargin.Name = "numericEditBox_AlphabetPriceLeftMargin";
            this.numericEditBox_AlphabetPriceLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_AlphabetPriceLeftMargin.TabIndex = 23;
            this.numericEditBox_AlphabetPriceLeftMargin.Text = "0";
            this.numericEditBox_AlphabetPriceLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetPriceLeftMargin_ValueChanged);
            // 
            // numericEditBox_NumericPriceTopMargin
            // 
            this.numericEditBox_NumericPriceTopMargin.DecimalDigits = 0;
            this.numericEditBox_NumericPriceTopMargin.Location = new System.Drawing.Point(6, 100);
            this.numericEditBox_NumericPriceTopMargin.MaxLength = 5;
            this.numericEditBox_NumericPriceTopMargin.Name = "numericEditBox_NumericPriceTopMargin";
            this.numericEditBox_NumericPriceTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_NumericPriceTopMargin.TabIndex = 22;
            this.numericEditBox_NumericPriceTopMargin.Text = "0";
            this.numericEditBox_NumericPriceTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_NumericPriceTopMargin_ValueChanged);
            // 
            // numericEditBox_NumericPriceLeftMargin
            // 
            this.numericEditBox_NumericPriceLeftMargin.DecimalDigits = 0;
            this.numericEditBox_NumericPriceLeftMargin.Location = new System.Drawing.Point(77, 100);
            this.numericEditBox_NumericPriceLeftMargin.MaxLength = 5;
            this.numericEditBox_NumericPriceLeftMargin.Name = "numericEditBox_NumericPriceLeftMargin";
            this.numericEditBox_NumericPriceLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_NumericPriceLeftMargin.TabIndex = 21;
            this.numericEditBox_NumericPriceLeftMargin.Text = "0";
            this.numericEditBox_NumericPriceLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_NumericPriceLeftMargin_ValueChanged);
            // 
            // numericEditBox_AlphabetDateTopMargin
            // 
            this.numericEditBox_AlphabetDateTopMargin.DecimalDigits = 0;
            this.numericEditBox_AlphabetDateTopMargin.Location = new System.Drawing.Point(6, 73);
            this.numericEditBox_AlphabetDateTopMargin.MaxLength = 5;
            this.numericEditBox_AlphabetDateTopMargin.Name = "numericEditBox_AlphabetDateTopMargin";
            this.numericEditBox_AlphabetDateTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_AlphabetDateTopMargin.TabIndex = 20;
            this.numericEditBox_AlphabetDateTopMargin.Text = "0";
            this.numericEditBox_AlphabetDateTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetDateTopMargin_ValueChanged);
            // 
            // numericEditBox_AlphabetDateLeftMargin
            // 
            this.numericEditBox_AlphabetDateLeftMargin.DecimalDigits = 0;
            this.numericEditBox_AlphabetDateLeftMargin.Location = new System.Drawing.Point(77, 73);
            this.numericEditBox_AlphabetDateLeftMargin.MaxLength = 5;
            this.numericEditBox_AlphabetDateLeftMargin.Name = "numericEditBox_AlphabetDateLeftMargin";
            this.numericEditBox_AlphabetDateLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_AlphabetDateLeftMargin.TabIndex = 19;
            this.numericEditBox_AlphabetDateLeftMargin.Text = "0";
            this.numericEditBox_AlphabetDateLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_AlphabetDateLeftMargin_ValueChanged);
            // 
            // numericEditBox_NumericDateTopMargin
            // 
            this.numericEditBox_NumericDateTopMargin.DecimalDigits = 0;
            this.numericEditBox_NumericDateTopMargin.Location = new System.Drawing.Point(6, 47);
            this.numericEditBox_NumericDateTopMargin.MaxLength = 5;
            this.numericEditBox_NumericDateTopMargin.Name = "numericEditBox_NumericDateTopMargin";
            this.numericEditBox_NumericDateTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_NumericDateTopMargin.TabIndex = 18;
            this.numericEditBox_NumericDateTopMargin.Text = "0";
            this.numericEditBox_NumericDateTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_NumericDateTopMargin_ValueChanged);
            // 
            // numericEditBox_NumericDateLeftMargin
            // 
            this.numericEditBox_NumericDateLeftMargin.DecimalDigits = 0;
            this.numericEditBox_NumericDateLeftMargin.Location = new System.Drawing.Point(77, 47);
            this.numericEditBox_NumericDateLeftMargin.MaxLength = 5;
            this.numericEditBox_NumericDateLeftMargin.Name = "numericEditBox_NumericDateLeftMargin";
            this.numericEditBox_NumericDateLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_NumericDateLeftMargin.TabIndex = 17;
            this.numericEditBox_NumericDateLeftMargin.Text = "0";
            this.numericEditBox_NumericDateLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_NumericDateLeftMargin_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(15, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 21);
            this.label16.TabIndex = 16;
            this.label16.Text = "از بالا";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(88, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 21);
            this.label15.TabIndex = 15;
            this.label15.Text = "از چپ";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // textBox_Vajeh
            // 
            this.textBox_Vajeh.Location = new System.Drawing.Point(412, 153);
            this.textBox_Vajeh.Name = "textBox_Vajeh";
            this.textBox_Vajeh.ReadOnly = true;
            this.textBox_Vajeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Vajeh.Size = new System.Drawing.Size(117, 23);
            this.textBox_Vajeh.TabIndex = 9;
            // 
            // checkBox_NumericDate
            // 
            this.checkBox_NumericDate.AutoSize = true;
            this.checkBox_NumericDate.Location = new System.Drawing.Point(533, 49);
            this.checkBox_NumericDate.Name = "checkBox_NumericDate";
            this.checkBox_NumericDate.Size = new System.Drawing.Size(113, 22);
            this.checkBox_NumericDate.TabIndex = 0;
            this.checkBox_NumericDate.Text = "تاریخ عددی چک";
            this.checkBox_NumericDate.UseCompatibleTextRendering = true;
            this.checkBox_NumericDate.UseVisualStyleBackColor = true;
            this.checkBox_NumericDate.CheckedChanged += new System.EventHandler(this.checkBox_NumericDate_CheckedChanged);
            // 
            // checkBox_AlphabetDate
            // 
            this.checkBox_AlphabetDate.AutoSize = true;
            this.checkBox_AlphabetDate.Location = new System.Drawing.Point(533, 73);
            this.checkBox_AlphabetDate.Name = "checkBox_AlphabetDate";
            this.checkBox_AlphabetDate.Size = new System.Drawing.Size(113, 22);
            this.checkBox_AlphabetDate.TabIndex = 1;
            this.checkBox_AlphabetDate.Text = "تاریخ حرفی چک";
            this.checkBox_AlphabetDate.UseCompatibleTextRendering = true;
            this.checkBox_AlphabetDate.UseVisualStyleBackColor = true;
            this.checkBox_AlphabetDate.CheckedChanged += new System.EventHandler(this.checkBox_AlphabetDate_CheckedChanged);
            // 
            // checkBox_NumericPrice
            // 
            this.checkBox_NumericPrice.AutoSize = true;
            this.checkBox_NumericPrice.Location = new System.Drawing.Point(535, 100);
            this.checkBox_NumericPrice.Name = "checkBox_NumericPrice";
            this.checkBox_NumericPrice.Size = new System.Drawing.Size(111, 22);
            this.checkBox_NumericPrice.TabIndex = 2;
            this.checkBox_NumericPrice.Text = "مبلغ عددی چک";
            this.checkBox_NumericPrice.UseCompatibleTextRendering = true;
            this.checkBox_NumericPrice.UseVisualStyleBackColor = true;
            this.checkBox_NumericPrice.CheckedChanged += new System.EventHandler(this.checkBox_NumericPrice_CheckedChanged);
            // 
            // button_VajehFont
            // 
            this.button_VajehFont.Location = new System.Drawing.Point(384, 153);
            this.button_VajehFont.Name = "button_VajehFont";
            this.button_VajehFont.Size = new System.Drawing.Size(27, 23);
            this.button_VajehFont.TabIndex = 14;
            this.button_VajehFont.Text = "...";
            this.button_VajehFont.UseCompatibleTextRendering = true;
            this.button_VajehFont.UseVisualStyleBackColor = true;
            this.button_VajehFont.Click += new System.EventHandler(this.button_VajehFont_Click);
            // 
            // checkBox_AlphabetPrice
            // 
            this.checkBox_AlphabetPrice.AutoSize = true;
            this.checkBox_AlphabetPrice.Location = new System.Drawing.Point(535, 129);
            this.checkBox_AlphabetPrice.Name = "checkBox_AlphabetPrice";
            this.checkBox_AlphabetPrice.Size = new System.Drawing.Size(111, 22);
            this.checkBox_AlphabetPrice.TabIndex = 3;
            this.checkBox_AlphabetPrice.Text = "مبلغ حرفی چک";
            this.checkBox_AlphabetPrice.UseCompatibleTextRendering = true;
            this.checkBox_AlphabetPrice.UseVisualStyleBackColor = true;
            this.checkBox_AlphabetPrice.CheckedChanged += new System.EventHandler(this.checkBox_AlphabetPrice_CheckedChanged);
            // 
            // button_AlphabetPriceFont
            // 
            this.button_AlphabetPriceFont.Location = new System.Drawing.Point(384, 127);
            this.button_AlphabetPriceFont.Name = "button_AlphabetPriceFont";
            this.button_AlphabetPriceFont.Size = new System.Drawing.Size(27, 23);
            this.button_AlphabetPriceFont.TabIndex = 13;
            this.button_AlphabetPriceFont.Text = "...";
            this.button_AlphabetPriceFont.UseCompatibleTextRendering = true;
            this.button_AlphabetPriceFont.UseVisualStyleBackColor = true;
            this.button_AlphabetPriceFont.Click += new System.EventHandler(this.button_AlphabetPriceFont_Click);
            // 
            // checkBox_Vajh
            // 
            this.checkBox_Vajh.AutoSize = true;
            this.checkBox_Vajh.Location = new System.Drawing.Point(585, 154);
            this.checkBox_Vajh.Name = "checkBox_Vajh";
            this.checkBox_Vajh.Size = new System.Drawing.Size(61, 22);
            this.checkBox_Vajh.TabIndex = 4;
            this.checkBox_Vajh.Text = "در وجه";
            this.checkBox_Vajh.UseCompatibleTextRendering = true;
            this.checkBox_Vajh.UseVisualStyleBackColor = true;
            this.checkBox_Vajh.CheckedChanged += new System.EventHandler(this.checkBox_Vajh_CheckedChanged);
            // 
            // button_NumericPriceFont
            // 
            this.button_NumericPriceFont.Location = new System.Drawing.Point(384, 100);
            this.button_NumericPriceFont.Name = "button_NumericPriceFont";
            this.button_NumericPriceFont.Size = new System.Drawing.Size(27, 23);
            this.button_NumericPriceFont.TabIndex = 12;
            this.button_NumericPriceFont.Text = "...";
            this.button_NumericPriceFont.UseCompatibleTextRendering = true;
            this.button_NumericPriceFont.UseVisualStyleBackColor = true;
            this.button_NumericPriceFont.Click += new System.EventHandler(this.button_NumericPriceFont_Click);
            // 
            // textBox_NumericDate
            // 
            this.textBox_NumericDate.Location = new System.Drawing.Point(412, 47);
            this.textBox_NumericDate.Name = "textBox_NumericDate";
            this.textBox_NumericDate.ReadOnly = true;
            this.textBox_NumericDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_NumericDate.Size = new System.Drawing.Size(117, 23);
            this.textBox_NumericDate.TabIndex = 5;
            // 
            // button__AlphabetDateFont
            // 
            this.button__AlphabetDateFont.Location = new System.Drawing.Point(384, 73);
            this.button__AlphabetDateFont.Name = "button__AlphabetDateFont";
            this.button__AlphabetDateFont.Size = new System.Drawing.Size(27, 23);
            this.button__AlphabetDateFont.TabIndex = 11;
            this.button__AlphabetDateFont.Text = "...";
            this.button__AlphabetDateFont.UseCompatibleTextRendering = true;
            this.button__AlphabetDateFont.UseVisualStyleBackColor = true;
            this.button__AlphabetDateFont.Click += new System.EventHandler(this.button__AlphabetDateFont_Click);
            // 
            // textBox_AlphabetDate
            // 
            this.textBox_AlphabetDate.Location = new System.Drawing.Point(412, 73);
            this.textBox_AlphabetDate.Name = "textBox_AlphabetDate";
            this.textBox_AlphabetDate.ReadOnly = true;
            this.textBox_AlphabetDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AlphabetDate.Size = new System.Drawing.Size(117, 23);
            this.textBox_AlphabetDate.TabIndex = 6;
            // 
            // button_NumericDateFont
            // 
            this.button_NumericDateFont.Location = new System.Drawing.Point(384, 48);
            this.button_NumericDateFont.Name = "button_NumericDateFont";
            this.button_NumericDateFont.Size = new System.Drawing.Size(27, 22);
            this.button_NumericDateFont.TabIndex = 10;
            this.button_NumericDateFont.Text = "...";
            this.button_NumericDateFont.UseCompatibleTextRendering = true;
            this.button_NumericDateFont.UseVisualStyleBackColor = true;
            this.button_NumericDateFont.Click += new System.EventHandler(this.button_NumericDateFont_Click);
            // 
            // textBox_NumericPrice
            // 
            this.textBox_NumericPrice.Location = new System.Drawing.Point(412, 100);
            this.textBox_NumericPrice.Name = "textBox_NumericPrice";
            this.textBox_NumericPrice.ReadOnly = true;
            this.textBox_NumericPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_NumericPrice.Size = new System.Drawing.Size(117, 23);
            this.textBox_NumericPrice.TabIndex = 7;
            // 
            // textBox_AlphabetPrice
            // 
            this.textBox_AlphabetPrice.Location = new System.Drawing.Point(412, 127);
            this.textBox_AlphabetPrice.Name = "textBox_AlphabetPrice";
            this.textBox_AlphabetPrice.ReadOnly = true;
            this.textBox_AlphabetPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AlphabetPrice.Size = new System.Drawing.Size(117, 23);
            this.textBox_AlphabetPrice.TabIndex = 8;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // textBox_CheckPrintTarhPaperName
            // 
            this.textBox_CheckPrintTarhPaperName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CheckPrintTarhPaperName.Location = new System.Drawing.Point(115, 61);
            this.textBox_CheckPrintTarhPaperName.Name = "textBox_CheckPrintTarhPaperName";
            this.textBox_CheckPrintTarhPaperName.ReadOnly = true;
            this.textBox_CheckPrintTarhPaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckPrintTarhPaperName.Size = new System.Drawing.Size(185, 23);
            this.textBox_CheckPrintTarhPaperName.TabIndex = 73;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(564, 22);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(86, 34);
            this.button_Save.TabIndex = 46;
            this.button_Save.Text = "ذخیره";
            this.button_Save.UseCompatibleTextRendering = true;
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_SaveAS
            // 
            this.button_SaveAS.Location = new System.Drawing.Point(422, 22);
            this.button_SaveAS.Name = "button_SaveAS";
            this.button_SaveAS.Size = new System.Drawing.Size(136, 34);
            this.button_SaveAS.TabIndex = 47;
            this.button_SaveAS.Text = "ذخیره با نام جدید";
            this.button_SaveAS.UseCompatibleTextRendering = true;
            this.button_SaveAS.UseVisualStyleBackColor = true;
            this.button_SaveAS.Click += new System.EventHandler(this.button_SaveAS_Click);
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PrinterSetting.Location = new System.Drawing.Point(13, 32);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(96, 52);
            this.button_PrinterSetting.TabIndex = 67;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // textBox_CheckPrintTarhPrinterName
            // 
            this.textBox_CheckPrintTarhPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CheckPrintTarhPrinterName.Location = new System.Drawing.Point(115, 32);
            this.textBox_CheckPrintTarhPrinterName.Name = "textBox_CheckPrintTarhPrinterName";
            this.textBox_CheckPrintTarhPrinterName.ReadOnly = true;
            this.textBox_CheckPrintTarhPrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckPrintTarhPrinterName.Size = new System.Drawing.Size(185, 23);
            this.textBox_CheckPrintTarhPrinterName.TabIndex = 68;
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(282, 22);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(137, 34);
            this.button_Edit.TabIndex = 48;
            this.button_Edit.Text = "اصلاح عنوان";
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(140, 22);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(136, 34);
            this.button_Delete.TabIndex = 49;
            this.button_Delete.Text = "حذف عنوان";
            this.button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Preview
            // 
            this.button_Preview.Location = new System.Drawing.Point(22, 22);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(112, 34);
            this.button_Preview.TabIndex = 58;
            this.button_Preview.Text = "پیش نمایش";
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Default);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(676, 29);
            this.tabControl1.TabIndex = 79;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Default.Name = "tabPage_Default";
            this.tabPage_Default.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Default.Size = new System.Drawing.Size(668, 0);
            this.tabPage_Default.TabIndex = 0;
            this.tabPage_Default.Text = "پیش فرض";
            this.tabPage_Default.UseVisualStyleBackColor = true;
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TarhPrint.FormattingEnabled = true;
            this.comboBox_TarhPrint.Location = new System.Drawing.Point(450, 619);
            this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
            this.comboBox_TarhPrint.Size = new System.Drawing.Size(142, 24);
            this.comboBox_TarhPrint.TabIndex = 78;
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(598, 622);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 21);
            this.label26.TabIndex = 77;
            this.label26.Text = "طرح پرینت";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.SkyBlue;
            this.uiGroupBox1.Controls.Add(this.button_Preview);
            this.uiGroupBox1.Controls.Add(this.button_Delete);
            this.uiGroupBox1.Controls.Add(this.button_Edit);
            this.uiGroupBox1.Controls.Add(this.button_Save);
            this.uiGroupBox1.Controls.Add(this.button_SaveAS);
            this.uiGroupBox1.Location = new System.Drawing.Point(17, 540);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(656, 66);
            this.uiGroupBox1.TabIndex = 76;
            this.uiGroupBox1.Text = "ذخیره و بازیابی طرح   ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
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
            // uiGroupBox7
            // 
            this.uiGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox7.Controls.Add(this.label1);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_RightMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_LeftMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_BottomMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_TopMargin);
            this.uiGroupBox7.Controls.Add(this.label12);
            this.uiGroupBox7.Controls.Add(this.label10);
            this.uiGroupBox7.Controls.Add(this.label9);
            this.uiGroupBox7.Location = new System.Drawing.Point(382, 442);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(291, 98);
            this.uiGroupBox7.TabIndex = 65;
            this.uiGroupBox7.Text = "حاشیه  کاغذ   ";
            this.uiGroupBox7.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "چپ";
            this.label1.UseCompatibleTextRendering = true;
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
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(180, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "بالا";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 652);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(676, 22);
            this.statusStrip1.TabIndex = 80;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(198, 17);
            this.toolStripStatusLabel1.Text = " توجه : اندازه ها بر حسب میلیمتر میباشند .";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.textBox_CheckPrintTarhPrinterName);
            this.uiGroupBox2.Controls.Add(this.textBox_CheckPrintTarhPaperName);
            this.uiGroupBox2.Controls.Add(this.button_PrinterSetting);
            this.uiGroupBox2.Location = new System.Drawing.Point(17, 442);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(359, 98);
            this.uiGroupBox2.TabIndex = 81;
            this.uiGroupBox2.Text = "چاپگر چاپ چک   ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // CheckPrintSetting_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.uiGroupBox6);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.comboBox_TarhPrint);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiGroupBox7);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CheckPrintSetting_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(676, 674);
            this.Load += new System.EventHandler(this.CheckPrintSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.ComboBox comboBox_Comment1Taraz;
        private System.Windows.Forms.ComboBox comboBox_VajehTaraz;
        private System.Windows.Forms.ComboBox comboBox_AlphabetPriceTaraz;
        private System.Windows.Forms.ComboBox comboBox_NumericPriceTaraz;
        private System.Windows.Forms.ComboBox comboBox_AlphabetDateTaraz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox_NumericDateTaraz;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment1Height;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment1Width;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_VajehHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_VajehWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetPriceHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetPriceWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericPriceHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericPriceWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetDateHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetDateWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericDateHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericDateWidth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment1TopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment1LeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_VajehTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_VajehLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetPriceTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetPriceLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericPriceTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericPriceLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetDateTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AlphabetDateLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericDateTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumericDateLeftMargin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_Vajeh;
        private System.Windows.Forms.CheckBox checkBox_NumericDate;
        private System.Windows.Forms.CheckBox checkBox_AlphabetDate;
        private System.Windows.Forms.CheckBox checkBox_NumericPrice;
        private System.Windows.Forms.Button button_VajehFont;
        private System.Windows.Forms.CheckBox checkBox_AlphabetPrice;
        private System.Windows.Forms.Button button_AlphabetPriceFont;
        private System.Windows.Forms.CheckBox checkBox_Vajh;
        private System.Windows.Forms.Button button_NumericPriceFont;
        private System.Windows.Forms.TextBox textBox_NumericDate;
        private System.Windows.Forms.Button button__AlphabetDateFont;
        private System.Windows.Forms.TextBox textBox_AlphabetDate;
        private System.Windows.Forms.Button button_NumericDateFont;
        private System.Windows.Forms.TextBox textBox_NumericPrice;
        private System.Windows.Forms.TextBox textBox_AlphabetPrice;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_CheckPrintTarhPaperName;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_SaveAS;
        private System.Windows.Forms.Button button_PrinterSetting;
        private System.Windows.Forms.TextBox textBox_CheckPrintTarhPrinterName;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Default;
        private System.Windows.Forms.ComboBox comboBox_TarhPrint;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RightMargin;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BottomMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TopMargin;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.CheckBox checkBox_Comment1;
        private System.Windows.Forms.TextBox textBox_FilledChar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewFilledChar;
        private System.Windows.Forms.CheckBox checkBox_UseFilledChar;
        private System.Windows.Forms.CheckBox checkBox_SaderKonandeh;
        private System.Windows.Forms.CheckBox checkBox_Comment2;
        private System.Windows.Forms.TextBox textBox_Comment2;
        private System.Windows.Forms.Button button_Comment2Font;
        private System.Windows.Forms.ComboBox comboBox_Comment2Taraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment2Height;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment2Width;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment2TopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Comment2LeftMargin;
        private System.Windows.Forms.TextBox textBox_Comment1;
        private System.Windows.Forms.Button button_Comment1Font;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.CheckBox checkBox_PrintMoadel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_SaderKonandeh;
        private System.Windows.Forms.Button button_SaderKonandehFont;
        private System.Windows.Forms.ComboBox comboBox_SaderKonandehTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SaderKonandehHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SaderKonandehWitdh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SaderKonandehTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SaderKonandehLeftMargin;
        private System.Windows.Forms.TextBox textBox_SaderkonandehValue;
        private System.Windows.Forms.TextBox textBox_Comment2Value;
        private System.Windows.Forms.TextBox textBox_Comment1Value;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.TextBox textBox_VajhValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_ExtraMatn;
    }
}

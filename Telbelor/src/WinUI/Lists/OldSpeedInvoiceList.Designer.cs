namespace Telbelor.WinUI.Lists
{
    public partial class OldSpeedInvoiceList : BaseList1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.uiGroupBox1 = new global::Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_Mabayn2 = new global::Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new global::Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new global::Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new global::Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new global::System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new global::System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new global::System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new global::Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new global::System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new global::System.Windows.Forms.RadioButton();
            this.textBox_Barcode = new global::System.Windows.Forms.TextBox();
            this.comboBox_Customer = new global::System.Windows.Forms.ComboBox();
            this.textBox_ProductCode = new global::System.Windows.Forms.TextBox();
            this.checkBox_SpeedInvoiceBarcode = new global::System.Windows.Forms.CheckBox();
            this.checkBox_CustomerName = new global::System.Windows.Forms.CheckBox();
            this.checkBox_ProductCode = new global::System.Windows.Forms.CheckBox();
            this.checkBox_ProductName = new global::System.Windows.Forms.CheckBox();
            this.textBox_ProductName = new global::System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBox_User = new global::System.Windows.Forms.CheckBox();
            this.comboBox_User = new global::System.Windows.Forms.ComboBox();
            this.button_Search = new global::System.Windows.Forms.Button();
            this.uiGroupBox2 = new global::Janus.Windows.EditControls.UIGroupBox();
            this.textBox_Mobile = new global::System.Windows.Forms.TextBox();
            this.checkBox_Mobile = new global::System.Windows.Forms.CheckBox();
            this.comboBox_InvoiceTpe = new global::System.Windows.Forms.ComboBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.printDialog1 = new global::System.Windows.Forms.PrintDialog();
            this.uiGroupBox_ShowSood = new global::Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SoodCurrent = new global::System.Windows.Forms.RadioButton();
            this.radioButton_SoodAll = new global::System.Windows.Forms.RadioButton();
            this.numericEditBox_SoodByPurchasePrice = new global::Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SoodByAvePurchasePrice = new global::Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowSood)).BeginInit();
            this.uiGroupBox_ShowSood.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new global::System.Drawing.Point(0, 646);
            this.panel1.Size = new global::System.Drawing.Size(875, 58);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new global::System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new global::System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_ShowSood);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_SpeedInvoiceBarcode);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_Barcode);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new global::System.Drawing.Size(875, 587);
            this.splitContainer1.SplitterDistance = 340;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new global::System.Drawing.Point(46, 536);
            this.label_SearchValue.Visible = false;
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new global::System.Drawing.Point(199, 538);
            this.label_SearchText.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new global::System.Drawing.Size(518, 551);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new global::System.Drawing.Size(526, 583);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new global::System.Drawing.Point(79, 507);
            this.label_NoeSortValue.Visible = false;
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new global::System.Drawing.Point(199, 511);
            this.label_NoeSortText.Visible = false;
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new global::System.Drawing.Point(51, 481);
            this.uiGroupBox_SearchType.Size = new global::System.Drawing.Size(261, 27);
            this.uiGroupBox_SearchType.Visible = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new global::System.Drawing.Point(19, 283);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new global::System.Drawing.Size(320, 164);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new global::System.Drawing.Point(112, 136);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new global::System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new global::System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new global::System.Drawing.Point(112, 109);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new global::System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new global::System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new global::System.Drawing.Point(112, 81);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new global::System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new global::System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new global::System.Drawing.Point(112, 52);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new global::System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new global::System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new global::System.Drawing.Point(243, 120);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new global::System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new global::System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new global::System.Drawing.Point(231, 82);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new global::System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new global::System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new global::System.Drawing.Point(239, 53);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new global::System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new global::System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new global::System.Drawing.Point(112, 23);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new global::System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new global::System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new global::System.Drawing.Point(11, 24);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new global::System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new global::System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new global::System.Drawing.Point(234, 23);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new global::System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new global::System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // textBox_Barcode
            // 
            this.textBox_Barcode.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.textBox_Barcode.Location = new global::System.Drawing.Point(28, 8);
            this.textBox_Barcode.Name = "textBox_Barcode";
            this.textBox_Barcode.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.textBox_Barcode.Size = new global::System.Drawing.Size(180, 23);
            this.textBox_Barcode.TabIndex = 10;
            this.textBox_Barcode.TextChanged += new global::System.EventHandler(this.textBox_Barcode_TextChanged);
            this.textBox_Barcode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.textBox_Barcode_KeyDown);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.comboBox_Customer.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 250;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new global::System.Drawing.Point(9, 22);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new global::System.Drawing.Size(180, 24);
            this.comboBox_Customer.TabIndex = 12;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.textBox_ProductCode.Location = new global::System.Drawing.Point(10, 48);
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new global::System.Drawing.Size(180, 23);
            this.textBox_ProductCode.TabIndex = 17;
            this.textBox_ProductCode.TextChanged += new global::System.EventHandler(this.textBox_ProductCode_TextChanged);
            // 
            // checkBox_SpeedInvoiceBarcode
            // 
            this.checkBox_SpeedInvoiceBarcode.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_SpeedInvoiceBarcode.AutoSize = true;
            this.checkBox_SpeedInvoiceBarcode.Location = new global::System.Drawing.Point(237, 8);
            this.checkBox_SpeedInvoiceBarcode.Name = "checkBox_SpeedInvoiceBarcode";
            this.checkBox_SpeedInvoiceBarcode.Size = new global::System.Drawing.Size(88, 20);
            this.checkBox_SpeedInvoiceBarcode.TabIndex = 18;
            this.checkBox_SpeedInvoiceBarcode.Text = "بارکد فاکتور";
            this.checkBox_SpeedInvoiceBarcode.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerName
            // 
            this.checkBox_CustomerName.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_CustomerName.AutoSize = true;
            this.checkBox_CustomerName.Location = new global::System.Drawing.Point(212, 24);
            this.checkBox_CustomerName.Name = "checkBox_CustomerName";
            this.checkBox_CustomerName.Size = new global::System.Drawing.Size(94, 20);
            this.checkBox_CustomerName.TabIndex = 19;
            this.checkBox_CustomerName.Text = "طرف حساب";
            this.checkBox_CustomerName.UseVisualStyleBackColor = true;
            this.checkBox_CustomerName.CheckedChanged += new global::System.EventHandler(this.checkBox_CustomerName_CheckedChanged);
            // 
            // checkBox_ProductCode
            // 
            this.checkBox_ProductCode.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_ProductCode.AutoSize = true;
            this.checkBox_ProductCode.Location = new global::System.Drawing.Point(190, 50);
            this.checkBox_ProductCode.Name = "checkBox_ProductCode";
            this.checkBox_ProductCode.Size = new global::System.Drawing.Size(117, 20);
            this.checkBox_ProductCode.TabIndex = 20;
            this.checkBox_ProductCode.Text = "کد کالا (مساوی)";
            this.checkBox_ProductCode.UseVisualStyleBackColor = true;
            this.checkBox_ProductCode.CheckedChanged += new global::System.EventHandler(this.checkBox_ProductCode_CheckedChanged);
            // 
            // checkBox_ProductName
            // 
            this.checkBox_ProductName.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_ProductName.AutoSize = true;
            this.checkBox_ProductName.Location = new global::System.Drawing.Point(191, 76);
            this.checkBox_ProductName.Name = "checkBox_ProductName";
            this.checkBox_ProductName.Size = new global::System.Drawing.Size(116, 20);
            this.checkBox_ProductName.TabIndex = 21;
            this.checkBox_ProductName.Text = "نام کالا (شامل) ";
            this.checkBox_ProductName.UseVisualStyleBackColor = true;
            this.checkBox_ProductName.CheckedChanged += new global::System.EventHandler(this.checkBox_ProductName_CheckedChanged);
            // 
            // textBox_ProductName
            // 
            this.textBox_ProductName.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.textBox_ProductName.Location = new global::System.Drawing.Point(10, 74);
            this.textBox_ProductName.Name = "textBox_ProductName";
            this.textBox_ProductName.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.textBox_ProductName.Size = new global::System.Drawing.Size(180, 23);
            this.textBox_ProductName.TabIndex = 22;
            this.textBox_ProductName.TextChanged += new global::System.EventHandler(this.textBox_ProductName_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new global::System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new global::System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new global::System.Drawing.Size(61, 4);
            this.contextMenuStrip3.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip3_ItemClicked);
            // 
            // checkBox_User
            // 
            this.checkBox_User.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_User.AutoSize = true;
            this.checkBox_User.Location = new global::System.Drawing.Point(255, 102);
            this.checkBox_User.Name = "checkBox_User";
            this.checkBox_User.Size = new global::System.Drawing.Size(51, 20);
            this.checkBox_User.TabIndex = 24;
            this.checkBox_User.Text = "کاربر";
            this.checkBox_User.UseVisualStyleBackColor = true;
            this.checkBox_User.CheckedChanged += new global::System.EventHandler(this.checkBox_User_CheckedChanged);
            // 
            // comboBox_User
            // 
            this.comboBox_User.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.comboBox_User.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new global::System.Drawing.Point(10, 100);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new global::System.Drawing.Size(180, 24);
            this.comboBox_User.TabIndex = 23;
            // 
            // button_Search
            // 
            this.button_Search.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.button_Search.Location = new global::System.Drawing.Point(44, 196);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new global::System.Drawing.Size(180, 38);
            this.button_Search.TabIndex = 25;
            this.button_Search.Text = "جستجو شود";
            this.button_Search.UseCompatibleTextRendering = true;
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new global::System.EventHandler(this.button_Search_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.uiGroupBox2.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox2.Controls.Add(this.checkBox_Mobile);
            this.uiGroupBox2.Controls.Add(this.comboBox_InvoiceTpe);
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Controls.Add(this.button_Search);
            this.uiGroupBox2.Controls.Add(this.textBox_ProductName);
            this.uiGroupBox2.Controls.Add(this.checkBox_User);
            this.uiGroupBox2.Controls.Add(this.comboBox_User);
            this.uiGroupBox2.Controls.Add(this.checkBox_ProductName);
            this.uiGroupBox2.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox2.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox2.Controls.Add(this.checkBox_CustomerName);
            this.uiGroupBox2.Controls.Add(this.checkBox_ProductCode);
            this.uiGroupBox2.Location = new global::System.Drawing.Point(19, 37);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new global::System.Drawing.Size(320, 240);
            this.uiGroupBox2.TabIndex = 26;
            this.uiGroupBox2.Text = "جستجوی پیشرفته  ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.textBox_Mobile.Location = new global::System.Drawing.Point(11, 128);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.textBox_Mobile.Size = new global::System.Drawing.Size(180, 23);
            this.textBox_Mobile.TabIndex = 29;
            // 
            // checkBox_Mobile
            // 
            this.checkBox_Mobile.Anchor = global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_Mobile.AutoSize = true;
            this.checkBox_Mobile.Location = new global::System.Drawing.Point(192, 130);
            this.checkBox_Mobile.Name = "checkBox_Mobile";
            this.checkBox_Mobile.Size = new global::System.Drawing.Size(116, 20);
            this.checkBox_Mobile.TabIndex = 28;
            this.checkBox_Mobile.Text = "موبایل ( شامل )";
            this.checkBox_Mobile.UseVisualStyleBackColor = true;
            // 
            // comboBox_InvoiceTpe
            // 
            this.comboBox_InvoiceTpe.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceTpe.FormattingEnabled = true;
            this.comboBox_InvoiceTpe.Items.AddRange(new object[] {
            "فروش",
            "برگشت از فروش"});
            this.comboBox_InvoiceTpe.Location = new global::System.Drawing.Point(44, 170);
            this.comboBox_InvoiceTpe.Name = "comboBox_InvoiceTpe";
            this.comboBox_InvoiceTpe.Size = new global::System.Drawing.Size(180, 24);
            this.comboBox_InvoiceTpe.TabIndex = 27;
            this.comboBox_InvoiceTpe.SelectionChangeCommitted += new global::System.EventHandler(this.comboBox_InvoiceTpe_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(227, 173);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(61, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "نوع فاکتور";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // uiGroupBox_ShowSood
            // 
            this.uiGroupBox_ShowSood.Controls.Add(this.radioButton_SoodCurrent);
            this.uiGroupBox_ShowSood.Controls.Add(this.radioButton_SoodAll);
            this.uiGroupBox_ShowSood.Controls.Add(this.numericEditBox_SoodByPurchasePrice);
            this.uiGroupBox_ShowSood.Controls.Add(this.numericEditBox_SoodByAvePurchasePrice);
            this.uiGroupBox_ShowSood.Controls.Add(this.label13);
            this.uiGroupBox_ShowSood.Controls.Add(this.label12);
            this.uiGroupBox_ShowSood.Location = new global::System.Drawing.Point(7, 453);
            this.uiGroupBox_ShowSood.Name = "uiGroupBox_ShowSood";
            this.uiGroupBox_ShowSood.Size = new global::System.Drawing.Size(317, 127);
            this.uiGroupBox_ShowSood.TabIndex = 59;
            this.uiGroupBox_ShowSood.Text = "نمایش سود بر اساس کاربر و محدوده تاریخ فوق   ";
            // 
            // radioButton_SoodCurrent
            // 
            this.radioButton_SoodCurrent.AutoSize = true;
            this.radioButton_SoodCurrent.Location = new global::System.Drawing.Point(31, 27);
            this.radioButton_SoodCurrent.Name = "radioButton_SoodCurrent";
            this.radioButton_SoodCurrent.Size = new global::System.Drawing.Size(125, 22);
            this.radioButton_SoodCurrent.TabIndex = 59;
            this.radioButton_SoodCurrent.Text = "فاکتور انتخاب شده";
            this.radioButton_SoodCurrent.UseCompatibleTextRendering = true;
            this.radioButton_SoodCurrent.UseVisualStyleBackColor = true;
            this.radioButton_SoodCurrent.CheckedChanged += new global::System.EventHandler(this.radioButton_SoodCurrent_CheckedChanged);
            // 
            // radioButton_SoodAll
            // 
            this.radioButton_SoodAll.AutoSize = true;
            this.radioButton_SoodAll.Checked = true;
            this.radioButton_SoodAll.Location = new global::System.Drawing.Point(192, 28);
            this.radioButton_SoodAll.Name = "radioButton_SoodAll";
            this.radioButton_SoodAll.Size = new global::System.Drawing.Size(96, 22);
            this.radioButton_SoodAll.TabIndex = 58;
            this.radioButton_SoodAll.TabStop = true;
            this.radioButton_SoodAll.Text = "همه فاکتورها";
            this.radioButton_SoodAll.UseCompatibleTextRendering = true;
            this.radioButton_SoodAll.UseVisualStyleBackColor = true;
            this.radioButton_SoodAll.CheckedChanged += new global::System.EventHandler(this.radioButton_SoodAll_CheckedChanged);
            // 
            // numericEditBox_SoodByPurchasePrice
            // 
            this.numericEditBox_SoodByPurchasePrice.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
            this.numericEditBox_SoodByPurchasePrice.DecimalDigits = 0;
            this.numericEditBox_SoodByPurchasePrice.DisabledBackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
            this.numericEditBox_SoodByPurchasePrice.Location = new global::System.Drawing.Point(6, 51);
            this.numericEditBox_SoodByPurchasePrice.Name = "numericEditBox_SoodByPurchasePrice";
            this.numericEditBox_SoodByPurchasePrice.ReadOnly = true;
            this.numericEditBox_SoodByPurchasePrice.Size = new global::System.Drawing.Size(150, 23);
            this.numericEditBox_SoodByPurchasePrice.TabIndex = 56;
            this.numericEditBox_SoodByPurchasePrice.Text = "0";
            this.numericEditBox_SoodByPurchasePrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SoodByAvePurchasePrice
            // 
            this.numericEditBox_SoodByAvePurchasePrice.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
            this.numericEditBox_SoodByAvePurchasePrice.DecimalDigits = 0;
            this.numericEditBox_SoodByAvePurchasePrice.DisabledBackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
            this.numericEditBox_SoodByAvePurchasePrice.Location = new global::System.Drawing.Point(6, 77);
            this.numericEditBox_SoodByAvePurchasePrice.Name = "numericEditBox_SoodByAvePurchasePrice";
            this.numericEditBox_SoodByAvePurchasePrice.ReadOnly = true;
            this.numericEditBox_SoodByAvePurchasePrice.Size = new global::System.Drawing.Size(150, 23);
            this.numericEditBox_SoodByAvePurchasePrice.TabIndex = 57;
            this.numericEditBox_SoodByAvePurchasePrice.Text = "0";
            this.numericEditBox_SoodByAvePurchasePrice.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(159, 55);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(110, 21);
            this.label13.TabIndex = 54;
            this.label13.Text = "آخرین قیمت خرید :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(163, 81);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(85, 21);
            this.label12.TabIndex = 55;
            this.label12.Text = "میانگین خرید :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // OldSpeedInvoiceList
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(875, 726);
            this.Margin = new global::System.Windows.Forms.Padding(6);
            this.Name = "OldSpeedInvoiceList";
            this.Text = "لیست فروش فوری های گذشته";
            this.Load += new global::System.EventHandler(this.OldSpeedInvoiceList_Load);
            this.Resize += new global::System.EventHandler(this.OldSpeedInvoiceList_Resize);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.OldSpeedInvoiceList_FormClosed);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.OldSpeedInvoiceList_KeyDown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowSood)).EndInit();
            this.uiGroupBox_ShowSood.ResumeLayout(false);
            this.uiGroupBox_ShowSood.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditNameInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.EditKolliInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintOneInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintResidInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintSanadInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintHavalehInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.ChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeClockOfInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.EmailInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintJustToDaraee = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintJustToJalrovia = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveInvoiceToTextFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewFInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.NewKInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.NewYInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.NewXInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.NewZInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.NewQInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.uiGroupBox_ShowSood = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_ShowSood = new System.Windows.Forms.Button();
            this.radioButton_SoodCurrent = new System.Windows.Forms.RadioButton();
            this.radioButton_SoodAll = new System.Windows.Forms.RadioButton();
            this.numericEditBox_SoodByPurchasePrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SoodByAvePurchasePrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowSood)).BeginInit();
            this.uiGroupBox_ShowSood.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 799);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(865, 61);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_ShowSood);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Customer);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Customer);
            this.splitContainer1.Size = new System.Drawing.Size(865, 740);
            this.splitContainer1.SplitterDistance = 292;
            this.splitContainer1.SplitterWidth = 1;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(19, 41);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Location = new System.Drawing.Point(7, 20);
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(160, 43);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(560, 704);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.Size = new System.Drawing.Size(568, 736);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(19, 8);
            this.label_NoeSortValue.Size = new System.Drawing.Size(128, 29);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(160, 12);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(16, 71);
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(261, 108);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditNameInvoice,
            this.EditKolliInvoice,
            this.toolStripMenuItem2,
            this.PrintOneInvoice,
            this.PrintResidInvoice,
            this.toolStripMenuItem3,
            this.PrintSanadInvoice,
            this.PrintHavalehInvoice,
            this.toolStripMenuItem4,
            this.ChangeUser,
            this.ChangeClockOfInvoice,
            this.toolStripMenuItem5,
            this.EmailInvoice,
            this.toolStripMenuItem6,
            this.PrintJustToDaraee,
            this.PrintJustToJalrovia,
            this.SaveInvoiceToTextFile});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(296, 298);
            // 
            // EditNameInvoice
            // 
            this.EditNameInvoice.Name = "EditNameInvoice";
            this.EditNameInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.EditNameInvoice.Size = new System.Drawing.Size(295, 22);
            this.EditNameInvoice.Text = "اصلاح نام طرف حساب ";
            this.EditNameInvoice.Click += new System.EventHandler(this.اصلاحنامطرفحسابToolStripMenuItem_Click);
            // 
            // EditKolliInvoice
            // 
            this.EditKolliInvoice.Name = "EditKolliInvoice";
            this.EditKolliInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.EditKolliInvoice.Size = new System.Drawing.Size(295, 22);
            this.EditKolliInvoice.Text = "اصلاح كلي فاكتور";
            this.EditKolliInvoice.Click += new System.EventHandler(this.اصلاحكليفاكتورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(292, 6);
            // 
            // PrintOneInvoice
            // 
            this.PrintOneInvoice.Name = "PrintOneInvoice";
            this.PrintOneInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.PrintOneInvoice.Size = new System.Drawing.Size(295, 22);
            this.PrintOneInvoice.Text = "پیش نمایش فاکتور مربوطه ( چاپ )";
            this.PrintOneInvoice.Click += new System.EventHandler(this.نمایشفاکتورمربوطهToolStripMenuItem_Click);
            // 
            // PrintResidInvoice
            // 
            this.PrintResidInvoice.Name = "PrintResidInvoice";
            this.PrintResidInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.PrintResidInvoice.Size = new System.Drawing.Size(295, 22);
            this.PrintResidInvoice.Text = "پیش نمایش رسید فاکتور";
            this.PrintResidInvoice.Click += new System.EventHandler(this.نمایشرسیدفاکتورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(292, 6);
            // 
            // PrintSanadInvoice
            // 
            this.PrintSanadInvoice.Name = "PrintSanadInvoice";
            this.PrintSanadInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.PrintSanadInvoice.Size = new System.Drawing.Size(295, 22);
            this.PrintSanadInvoice.Text = "پیش نمایش سند";
            this.PrintSanadInvoice.Click += new System.EventHandler(this.نمایشسندToolStripMenuItem_Click);
            // 
            // PrintHavalehInvoice
            // 
            this.PrintHavalehInvoice.Name = "PrintHavalehInvoice";
            this.PrintHavalehInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.PrintHavalehInvoice.Size = new System.Drawing.Size(295, 22);
            this.PrintHavalehInvoice.Text = "پیش نمایش حواله انبار";
            this.PrintHavalehInvoice.Click += new System.EventHandler(this.PrintHavalehInvoice_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(292, 6);
            // 
            // ChangeUser
            // 
            this.ChangeUser.Name = "ChangeUser";
            this.ChangeUser.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.ChangeUser.Size = new System.Drawing.Size(295, 22);
            this.ChangeUser.Text = "تغییر کاربر فاکتور";
            this.ChangeUser.Click += new System.EventHandler(this.ChangeUser_Click);
            // 
            // ChangeClockOfInvoice
            // 
            this.ChangeClockOfInvoice.Name = "ChangeClockOfInvoice";
            this.ChangeClockOfInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.ChangeClockOfInvoice.Size = new System.Drawing.Size(295, 22);
            this.ChangeClockOfInvoice.Text = "تغییر ساعت فاکتور";
            this.ChangeClockOfInvoice.Click += new System.EventHandler(this.ChangeClockOfInvoice_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(292, 6);
            // 
            // EmailInvoice
            // 
            this.EmailInvoice.Name = "EmailInvoice";
            this.EmailInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.EmailInvoice.Size = new System.Drawing.Size(295, 22);
            this.EmailInvoice.Text = "ایمیل فاکتور";
            this.EmailInvoice.Click += new System.EventHandler(this.EmailInvoice_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(292, 6);
            // 
            // PrintJustToDaraee
            // 
            this.PrintJustToDaraee.Name = "PrintJustToDaraee";
            this.PrintJustToDaraee.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.PrintJustToDaraee.Size = new System.Drawing.Size(295, 22);
            this.PrintJustToDaraee.Text = "پیش نمایش فاکتور بصورت رسمی";
            this.PrintJustToDaraee.Click += new System.EventHandler(this.PrintJustToDaraee_Click);
            // 
            // PrintJustToJalrovia
            // 
            this.PrintJustToJalrovia.Name = "PrintJustToJalrovia";
            this.PrintJustToJalrovia.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.PrintJustToJalrovia.Size = new System.Drawing.Size(295, 22);
            this.PrintJustToJalrovia.Text = "پیش نمایش فاکتور بصورت ایساکویی";
            this.PrintJustToJalrovia.Click += new System.EventHandler(this.PrintJustToJalrovia_Click);
            // 
            // SaveInvoiceToTextFile
            // 
            this.SaveInvoiceToTextFile.Name = "SaveInvoiceToTextFile";
            this.SaveInvoiceToTextFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.SaveInvoiceToTextFile.Size = new System.Drawing.Size(295, 22);
            this.SaveInvoiceToTextFile.Text = "ذخیره اقلام فاکتور بصورت فایل متنی";
            this.SaveInvoiceToTextFile.Click += new System.EventHandler(this.SaveInvoiceToTextFile_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewFInvoice,
            this.NewKInvoice,
            this.NewYInvoice,
            this.NewXInvoice,
            this.NewZInvoice,
            this.NewQInvoice});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(233, 136);
            this.contextMenuStrip3.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip3_Opening);
            // 
            // NewFInvoice
            // 
            this.NewFInvoice.Name = "NewFInvoice";
            this.NewFInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Alt))));
            this.NewFInvoice.Size = new System.Drawing.Size(232, 22);
            this.NewFInvoice.Text = "فاكتور فروش";
            this.NewFInvoice.Click += new System.EventHandler(this.فاكتورفروشToolStripMenuItem_Click);
            // 
            // NewKInvoice
            // 
            this.NewKInvoice.Name = "NewKInvoice";
            this.NewKInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt))));
            this.NewKInvoice.Size = new System.Drawing.Size(232, 22);
            this.NewKInvoice.Text = "فاكتور خريد";
            this.NewKInvoice.Click += new System.EventHandler(this.فاكتورخريدToolStripMenuItem_Click);
            // 
            // NewYInvoice
            // 
            this.NewYInvoice.Name = "NewYInvoice";
            this.NewYInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt))));
            this.NewYInvoice.Size = new System.Drawing.Size(232, 22);
            this.NewYInvoice.Text = "فاكتور برگشت از فروش";
            this.NewYInvoice.Click += new System.EventHandler(this.فاToolStripMenuItem_Click);
            // 
            // NewXInvoice
            // 
            this.NewXInvoice.Name = "NewXInvoice";
            this.NewXInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Alt))));
            this.NewXInvoice.Size = new System.Drawing.Size(232, 22);
            this.NewXInvoice.Text = "فاكتور برگشت از خريد";
            this.NewXInvoice.Click += new System.EventHandler(this.كتوربرگشتازخريدToolStripMenuItem_Click);
            // 
            // NewZInvoice
            // 
            this.NewZInvoice.Name = "NewZInvoice";
            this.NewZInvoice.ShortcutKeyDisplayString = "";
            this.NewZInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Alt))));
            this.NewZInvoice.Size = new System.Drawing.Size(232, 22);
            this.NewZInvoice.Text = "فاكتور ضايعات";
            this.NewZInvoice.Click += new System.EventHandler(this.فاكتورضايعاتToolStripMenuItem_Click);
            // 
            // NewQInvoice
            // 
            this.NewQInvoice.Name = "NewQInvoice";
            this.NewQInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Alt))));
            this.NewQInvoice.Size = new System.Drawing.Size(232, 22);
            this.NewQInvoice.Text = "فاکتور مصرفی";
            this.NewQInvoice.Click += new System.EventHandler(this.NewQInvoice_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "فروش",
            "خريد",
            "برگشت از فروش",
            "برگشت از خريد",
            "ضايعات",
            "مصرفی",
            "همه فاكتورها"});
            this.comboBox1.Location = new System.Drawing.Point(20, 185);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(176, 24);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(16, 216);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 5;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.TextChanged += new System.EventHandler(this.maskedEditBox5_TextChanged);
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox5_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.TextChanged += new System.EventHandler(this.maskedEditBox4_TextChanged);
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox4_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.TextChanged += new System.EventHandler(this.maskedEditBox3_TextChanged);
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox3_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.TextChanged += new System.EventHandler(this.maskedEditBox2_TextChanged);
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox2_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(188, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(176, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(184, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.TextChanged += new System.EventHandler(this.maskedEditBox1_TextChanged);
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(196, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Checked = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(179, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(202, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "نوع فاکتور";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip4.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip4.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip4_ItemClicked);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(182, 427);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Customer.TabIndex = 10;
            this.checkBox_Customer.Text = "طرف حساب";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(16, 425);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(159, 24);
            this.comboBox_Customer.TabIndex = 11;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // uiGroupBox_ShowSood
            // 
            this.uiGroupBox_ShowSood.Controls.Add(this.label2);
            this.uiGroupBox_ShowSood.Controls.Add(this.button_ShowSood);
            this.uiGroupBox_ShowSood.Controls.Add(this.radioButton_SoodCurrent);
            this.uiGroupBox_ShowSood.Controls.Add(this.radioButton_SoodAll);
            this.uiGroupBox_ShowSood.Controls.Add(this.numericEditBox_SoodByPurchasePrice);
            this.uiGroupBox_ShowSood.Controls.Add(this.numericEditBox_SoodByAvePurchasePrice);
            this.uiGroupBox_ShowSood.Controls.Add(this.label13);
            this.uiGroupBox_ShowSood.Controls.Add(this.label12);
            this.uiGroupBox_ShowSood.Location = new System.Drawing.Point(16, 457);
            this.uiGroupBox_ShowSood.Name = "uiGroupBox_ShowSood";
            this.uiGroupBox_ShowSood.Size = new System.Drawing.Size(259, 184);
            this.uiGroupBox_ShowSood.TabIndex = 59;
            this.uiGroupBox_ShowSood.Text = "نمایش سود بر اساس : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(31, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 21);
            this.label2.TabIndex = 61;
            this.label2.Text = "نکته : تخفیف کلی در نظر گرفته نمیشود";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // button_ShowSood
            // 
            this.button_ShowSood.Location = new System.Drawing.Point(13, 51);
            this.button_ShowSood.Name = "button_ShowSood";
            this.button_ShowSood.Size = new System.Drawing.Size(110, 61);
            this.button_ShowSood.TabIndex = 60;
            this.button_ShowSood.Text = "نمایش سود";
            this.button_ShowSood.UseVisualStyleBackColor = true;
            this.button_ShowSood.Click += new System.EventHandler(this.button_ShowSood_Click);
            // 
            // radioButton_SoodCurrent
            // 
            this.radioButton_SoodCurrent.AutoSize = true;
            this.radioButton_SoodCurrent.Location = new System.Drawing.Point(129, 90);
            this.radioButton_SoodCurrent.Name = "radioButton_SoodCurrent";
            this.radioButton_SoodCurrent.Size = new System.Drawing.Size(125, 22);
            this.radioButton_SoodCurrent.TabIndex = 59;
            this.radioButton_SoodCurrent.Text = "فاکتور انتخاب شده";
            this.radioButton_SoodCurrent.UseCompatibleTextRendering = true;
            this.radioButton_SoodCurrent.UseVisualStyleBackColor = true;
            this.radioButton_SoodCurrent.CheckedChanged += new System.EventHandler(this.radioButton_SoodCurrent_CheckedChanged);
            // 
            // radioButton_SoodAll
            // 
            this.radioButton_SoodAll.AutoSize = true;
            this.radioButton_SoodAll.Checked = true;
            this.radioButton_SoodAll.Location = new System.Drawing.Point(155, 62);
            this.radioButton_SoodAll.Name = "radioButton_SoodAll";
            this.radioButton_SoodAll.Size = new System.Drawing.Size(96, 22);
            this.radioButton_SoodAll.TabIndex = 58;
            this.radioButton_SoodAll.TabStop = true;
            this.radioButton_SoodAll.Text = "همه فاکتورها";
            this.radioButton_SoodAll.UseCompatibleTextRendering = true;
            this.radioButton_SoodAll.UseVisualStyleBackColor = true;
            this.radioButton_SoodAll.CheckedChanged += new System.EventHandler(this.radioButton_SoodAll_CheckedChanged);
            // 
            // numericEditBox_SoodByPurchasePrice
            // 
            this.numericEditBox_SoodByPurchasePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByPurchasePrice.DecimalDigits = 0;
            this.numericEditBox_SoodByPurchasePrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByPurchasePrice.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.numericEditBox_SoodByPurchasePrice.Location = new System.Drawing.Point(6, 124);
            this.numericEditBox_SoodByPurchasePrice.Name = "numericEditBox_SoodByPurchasePrice";
            this.numericEditBox_SoodByPurchasePrice.ReadOnly = true;
            this.numericEditBox_SoodByPurchasePrice.Size = new System.Drawing.Size(133, 23);
            this.numericEditBox_SoodByPurchasePrice.TabIndex = 56;
            this.numericEditBox_SoodByPurchasePrice.Text = "ريال 0";
            this.numericEditBox_SoodByPurchasePrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SoodByAvePurchasePrice
            // 
            this.numericEditBox_SoodByAvePurchasePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByAvePurchasePrice.DecimalDigits = 0;
            this.numericEditBox_SoodByAvePurchasePrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByAvePurchasePrice.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.numericEditBox_SoodByAvePurchasePrice.Location = new System.Drawing.Point(6, 150);
            this.numericEditBox_SoodByAvePurchasePrice.Name = "numericEditBox_SoodByAvePurchasePrice";
            this.numericEditBox_SoodByAvePurchasePrice.ReadOnly = true;
            this.numericEditBox_SoodByAvePurchasePrice.Size = new System.Drawing.Size(133, 23);
            this.numericEditBox_SoodByAvePurchasePrice.TabIndex = 57;
            this.numericEditBox_SoodByAvePurchasePrice.Text = "ريال 0";
            this.numericEditBox_SoodByAvePurchasePrice.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(145, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 21);
            this.label13.TabIndex = 54;
            this.label13.Text = "آخرین قیمت خرید :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(166, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 21);
            this.label12.TabIndex = 55;
            this.label12.Text = "میانگین خرید :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // InvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 882);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "InvoiceList";
            this.Text = "InvoiceList";
            this.Load += new System.EventHandler(this.InvoiceList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceList_FormClosed);
            this.Resize += new System.EventHandler(this.InvoiceList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceList_KeyDown);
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
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowSood)).EndInit();
            this.uiGroupBox_ShowSood.ResumeLayout(false);
            this.uiGroupBox_ShowSood.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

#pragma warning disable 1591

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the inside of this with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numericEditBox_Ezafat = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Kosorat = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericEditBox_FNesieh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SubTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FNaghd = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_FNesieh = new System.Windows.Forms.Label();
            this.numericEditBox_FNaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Calc = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CustomerPrintSettingRestForiInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomerPrintRasmiSettingRestForiInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.KitchenPrintSettingRestForiInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.numericEditBox_Pos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Pos = new System.Windows.Forms.Label();
            this.panel_Cart = new System.Windows.Forms.Panel();
            this.dataGridView_Cart = new System.Windows.Forms.DataGridView();
            this.numericEditBox_Bon = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Bon = new System.Windows.Forms.Label();
            this.button_SendSMS = new System.Windows.Forms.Button();
            this.numericEditBox_SoodByPurchasePrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SoodByAvePurchasePrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.uiGroupBox_ShowSood = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SoodCurrent = new System.Windows.Forms.RadioButton();
            this.radioButton_SoodAll = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uiGroupBox_Status = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Naghes = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamel = new System.Windows.Forms.RadioButton();
            this.numericEditBox_GerdShodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_GerdShodeh = new System.Windows.Forms.Label();
            this.numericEditBox_SumBargashti = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox_SpeedInvoiceType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_TwoDate = new System.Windows.Forms.CheckBox();
            this.timer_AutoSabtSpeedInvoiceInDibal = new System.Windows.Forms.Timer(this.components);
            this.timer_AutoSabtSpeedInvoiceInDiji = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel_Cart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Cart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowSood)).BeginInit();
            this.uiGroupBox_ShowSood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).BeginInit();
            this.uiGroupBox_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 672);
            this.panel1.Size = new System.Drawing.Size(921, 52);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(120, 5);
            this.uiButton2.Size = new System.Drawing.Size(111, 40);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 5);
            this.uiButton1.Size = new System.Drawing.Size(107, 40);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Status);
            this.splitContainer1.Panel1.Controls.Add(this.panel_Cart);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_Pos);
            this.splitContainer1.Panel1.Controls.Add(this.button_SendSMS);
            this.splitContainer1.Panel1.Controls.Add(this.label14);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_SumBargashti);
            this.splitContainer1.Panel1.Controls.Add(this.label15);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_GerdShodeh);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_TwoDate);
            this.splitContainer1.Panel1.Controls.Add(this.label_GerdShodeh);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.splitContainer1.Panel1.Controls.Add(this.label_Bon);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.splitContainer1.Panel1.Controls.Add(this.label_Pos);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_TotalPrice);
            this.splitContainer1.Panel1.Controls.Add(this.button_Calc);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_SpeedInvoiceType);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_Bon);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_SubTotalPrice);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_FNaghd);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_Kosorat);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_FNesieh);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox_Ezafat);
            this.splitContainer1.Panel1.Controls.Add(this.label_FNesieh);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_User);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_ShowSood);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.label_FNaghd);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Size = new System.Drawing.Size(921, 613);
            this.splitContainer1.SplitterDistance = 291;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(19, 34);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(165, 38);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Size = new System.Drawing.Size(613, 577);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(621, 609);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(27, 5);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(169, 9);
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
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(19, 65);
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(261, 114);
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
            // numericEditBox_Ezafat
            // 
            this.numericEditBox_Ezafat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Ezafat.DecimalDigits = 0;
            this.numericEditBox_Ezafat.Location = new System.Drawing.Point(39, 364);
            this.numericEditBox_Ezafat.Name = "numericEditBox_Ezafat";
            this.numericEditBox_Ezafat.ReadOnly = true;
            this.numericEditBox_Ezafat.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Ezafat.TabIndex = 42;
            this.numericEditBox_Ezafat.Text = "0";
            this.numericEditBox_Ezafat.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Kosorat
            // 
            this.numericEditBox_Kosorat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Kosorat.DecimalDigits = 0;
            this.numericEditBox_Kosorat.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Kosorat.Location = new System.Drawing.Point(39, 388);
            this.numericEditBox_Kosorat.Name = "numericEditBox_Kosorat";
            this.numericEditBox_Kosorat.ReadOnly = true;
            this.numericEditBox_Kosorat.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Kosorat.TabIndex = 37;
            this.numericEditBox_Kosorat.Text = "0";
            this.numericEditBox_Kosorat.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 391);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 21);
            this.label7.TabIndex = 34;
            this.label7.Text = "كسورات :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(38, 277);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(150, 24);
            this.comboBox_User.TabIndex = 40;
            this.comboBox_User.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            this.comboBox_User.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 367);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 21);
            this.label1.TabIndex = 41;
            this.label1.Text = "اضافات :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(191, 277);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 21);
            this.label4.TabIndex = 31;
            this.label4.Text = "كاربر :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(191, 314);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 21);
            this.label8.TabIndex = 38;
            this.label8.Text = "فروشنده :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(38, 307);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(150, 30);
            this.label9.TabIndex = 39;
            this.label9.Text = "label9";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FNesieh
            // 
            this.numericEditBox_FNesieh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_FNesieh.DecimalDigits = 0;
            this.numericEditBox_FNesieh.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_FNesieh.Location = new System.Drawing.Point(39, 512);
            this.numericEditBox_FNesieh.Name = "numericEditBox_FNesieh";
            this.numericEditBox_FNesieh.ReadOnly = true;
            this.numericEditBox_FNesieh.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_FNesieh.TabIndex = 36;
            this.numericEditBox_FNesieh.Text = "0";
            this.numericEditBox_FNesieh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SubTotalPrice
            // 
            this.numericEditBox_SubTotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SubTotalPrice.DecimalDigits = 0;
            this.numericEditBox_SubTotalPrice.Location = new System.Drawing.Point(39, 340);
            this.numericEditBox_SubTotalPrice.Name = "numericEditBox_SubTotalPrice";
            this.numericEditBox_SubTotalPrice.ReadOnly = true;
            this.numericEditBox_SubTotalPrice.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_SubTotalPrice.TabIndex = 43;
            this.numericEditBox_SubTotalPrice.Text = "0";
            this.numericEditBox_SubTotalPrice.UseCompatibleTextRendering = true;
            // 
            // label_FNaghd
            // 
            this.label_FNaghd.AutoSize = true;
            this.label_FNaghd.Location = new System.Drawing.Point(191, 492);
            this.label_FNaghd.Name = "label_FNaghd";
            this.label_FNaghd.Size = new System.Drawing.Size(32, 21);
            this.label_FNaghd.TabIndex = 32;
            this.label_FNaghd.Text = "نقد :";
            this.label_FNaghd.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(191, 340);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 21);
            this.label2.TabIndex = 44;
            this.label2.Text = "فروش ناخالص :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label_FNesieh
            // 
            this.label_FNesieh.AutoSize = true;
            this.label_FNesieh.Location = new System.Drawing.Point(191, 515);
            this.label_FNesieh.Name = "label_FNesieh";
            this.label_FNesieh.Size = new System.Drawing.Size(44, 21);
            this.label_FNesieh.TabIndex = 33;
            this.label_FNesieh.Text = "نسيه :";
            this.label_FNesieh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FNaghd
            // 
            this.numericEditBox_FNaghd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_FNaghd.DecimalDigits = 0;
            this.numericEditBox_FNaghd.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_FNaghd.Location = new System.Drawing.Point(39, 487);
            this.numericEditBox_FNaghd.Name = "numericEditBox_FNaghd";
            this.numericEditBox_FNaghd.ReadOnly = true;
            this.numericEditBox_FNaghd.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_FNaghd.TabIndex = 35;
            this.numericEditBox_FNaghd.Text = "0";
            this.numericEditBox_FNaghd.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(39, 438);
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.ReadOnly = true;
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_TotalPrice.TabIndex = 45;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(191, 442);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 21);
            this.label3.TabIndex = 46;
            this.label3.Text = "جمع فروش :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // button_Calc
            // 
            this.button_Calc.Location = new System.Drawing.Point(7, 281);
            this.button_Calc.Name = "button_Calc";
            this.button_Calc.Size = new System.Drawing.Size(29, 111);
            this.button_Calc.TabIndex = 47;
            this.toolTip1.SetToolTip(this.button_Calc, "ماشین حساب Ctrl+H");
            this.button_Calc.UseCompatibleTextRendering = true;
            this.button_Calc.UseVisualStyleBackColor = true;
            this.button_Calc.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Calc_Paint);
            this.button_Calc.Click += new System.EventHandler(this.button_Calc_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustomerPrintSettingRestForiInvoice,
            this.CustomerPrintRasmiSettingRestForiInvoice,
            this.toolStripMenuItem2,
            this.KitchenPrintSettingRestForiInvoice});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(215, 76);
            // 
            // CustomerPrintSettingRestForiInvoice
            // 
            this.CustomerPrintSettingRestForiInvoice.Name = "CustomerPrintSettingRestForiInvoice";
            this.CustomerPrintSettingRestForiInvoice.Size = new System.Drawing.Size(214, 22);
            this.CustomerPrintSettingRestForiInvoice.Text = "تنظیم فاکتور مشتری";
            this.CustomerPrintSettingRestForiInvoice.Click += new System.EventHandler(this.تنظیمفاکتورمشتریToolStripMenuItem_Click);
            // 
            // CustomerPrintRasmiSettingRestForiInvoice
            // 
            this.CustomerPrintRasmiSettingRestForiInvoice.Name = "CustomerPrintRasmiSettingRestForiInvoice";
            this.CustomerPrintRasmiSettingRestForiInvoice.Size = new System.Drawing.Size(214, 22);
            this.CustomerPrintRasmiSettingRestForiInvoice.Text = "تنظیم فاکتور رسمی مشتری";
            this.CustomerPrintRasmiSettingRestForiInvoice.Click += new System.EventHandler(this.CustomerPrintRasmiSettingRestForiInvoice_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // KitchenPrintSettingRestForiInvoice
            // 
            this.KitchenPrintSettingRestForiInvoice.Name = "KitchenPrintSettingRestForiInvoice";
            this.KitchenPrintSettingRestForiInvoice.Size = new System.Drawing.Size(214, 22);
            this.KitchenPrintSettingRestForiInvoice.Text = "تنظیم پرینت آشپزخانه";
            this.KitchenPrintSettingRestForiInvoice.Click += new System.EventHandler(this.تنظیمپرینتآشپزخانهToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip3.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip3_ItemClicked);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // numericEditBox_Pos
            // 
            this.numericEditBox_Pos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Pos.DecimalDigits = 0;
            this.numericEditBox_Pos.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Pos.Location = new System.Drawing.Point(39, 536);
            this.numericEditBox_Pos.Name = "numericEditBox_Pos";
            this.numericEditBox_Pos.ReadOnly = true;
            this.numericEditBox_Pos.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Pos.TabIndex = 48;
            this.numericEditBox_Pos.Text = "0";
            this.numericEditBox_Pos.UseCompatibleTextRendering = true;
            // 
            // label_Pos
            // 
            this.label_Pos.AutoSize = true;
            this.label_Pos.Location = new System.Drawing.Point(191, 540);
            this.label_Pos.Name = "label_Pos";
            this.label_Pos.Size = new System.Drawing.Size(40, 21);
            this.label_Pos.TabIndex = 49;
            this.label_Pos.Text = "کارت :";
            this.label_Pos.UseCompatibleTextRendering = true;
            // 
            // panel_Cart
            // 
            this.panel_Cart.AutoScroll = true;
            this.panel_Cart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Cart.Controls.Add(this.dataGridView_Cart);
            this.panel_Cart.Location = new System.Drawing.Point(6, 565);
            this.panel_Cart.Name = "panel_Cart";
            this.panel_Cart.Size = new System.Drawing.Size(275, 118);
            this.panel_Cart.TabIndex = 50;
            // 
            // dataGridView_Cart
            // 
            this.dataGridView_Cart.AllowUserToAddRows = false;
            this.dataGridView_Cart.AllowUserToDeleteRows = false;
            this.dataGridView_Cart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Cart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Cart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Cart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Cart.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Cart.MultiSelect = false;
            this.dataGridView_Cart.Name = "dataGridView_Cart";
            this.dataGridView_Cart.ReadOnly = true;
            this.dataGridView_Cart.RowHeadersWidth = 15;
            this.dataGridView_Cart.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Cart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Cart.Size = new System.Drawing.Size(271, 114);
            this.dataGridView_Cart.TabIndex = 0;
            // 
            // numericEditBox_Bon
            // 
            this.numericEditBox_Bon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Bon.DecimalDigits = 0;
            this.numericEditBox_Bon.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_Bon.Location = new System.Drawing.Point(15, 828);
            this.numericEditBox_Bon.Name = "numericEditBox_Bon";
            this.numericEditBox_Bon.ReadOnly = true;
            this.numericEditBox_Bon.Size = new System.Drawing.Size(156, 23);
            this.numericEditBox_Bon.TabIndex = 52;
            this.numericEditBox_Bon.Text = "0";
            this.numericEditBox_Bon.UseCompatibleTextRendering = true;
            // 
            // label_Bon
            // 
            this.label_Bon.AutoSize = true;
            this.label_Bon.Location = new System.Drawing.Point(177, 830);
            this.label_Bon.Name = "label_Bon";
            this.label_Bon.Size = new System.Drawing.Size(28, 21);
            this.label_Bon.TabIndex = 51;
            this.label_Bon.Text = "بُن :";
            this.label_Bon.UseCompatibleTextRendering = true;
            // 
            // button_SendSMS
            // 
            this.button_SendSMS.Location = new System.Drawing.Point(7, 398);
            this.button_SendSMS.Name = "button_SendSMS";
            this.button_SendSMS.Size = new System.Drawing.Size(29, 157);
            this.button_SendSMS.TabIndex = 53;
            this.toolTip1.SetToolTip(this.button_SendSMS, "ارسال پیامک به مدیر");
            this.button_SendSMS.UseCompatibleTextRendering = true;
            this.button_SendSMS.UseVisualStyleBackColor = true;
            this.button_SendSMS.Paint += new System.Windows.Forms.PaintEventHandler(this.button_SendSMS_Paint);
            this.button_SendSMS.Click += new System.EventHandler(this.button_SendSMS_Click);
            // 
            // numericEditBox_SoodByPurchasePrice
            // 
            this.numericEditBox_SoodByPurchasePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByPurchasePrice.DecimalDigits = 0;
            this.numericEditBox_SoodByPurchasePrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByPurchasePrice.Location = new System.Drawing.Point(6, 51);
            this.numericEditBox_SoodByPurchasePrice.Name = "numericEditBox_SoodByPurchasePrice";
            this.numericEditBox_SoodByPurchasePrice.ReadOnly = true;
            this.numericEditBox_SoodByPurchasePrice.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_SoodByPurchasePrice.TabIndex = 56;
            this.numericEditBox_SoodByPurchasePrice.Text = "0";
            this.numericEditBox_SoodByPurchasePrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SoodByAvePurchasePrice
            // 
            this.numericEditBox_SoodByAvePurchasePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByAvePurchasePrice.DecimalDigits = 0;
            this.numericEditBox_SoodByAvePurchasePrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SoodByAvePurchasePrice.Location = new System.Drawing.Point(6, 77);
            this.numericEditBox_SoodByAvePurchasePrice.Name = "numericEditBox_SoodByAvePurchasePrice";
            this.numericEditBox_SoodByAvePurchasePrice.ReadOnly = true;
            this.numericEditBox_SoodByAvePurchasePrice.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_SoodByAvePurchasePrice.TabIndex = 57;
            this.numericEditBox_SoodByAvePurchasePrice.Text = "0";
            this.numericEditBox_SoodByAvePurchasePrice.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(163, 81);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 21);
            this.label12.TabIndex = 55;
            this.label12.Text = "میانگین خرید :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(159, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 21);
            this.label13.TabIndex = 54;
            this.label13.Text = "آخرین قیمت خرید :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_ShowSood
            // 
            this.uiGroupBox_ShowSood.Controls.Add(this.radioButton_SoodCurrent);
            this.uiGroupBox_ShowSood.Controls.Add(this.radioButton_SoodAll);
            this.uiGroupBox_ShowSood.Controls.Add(this.numericEditBox_SoodByPurchasePrice);
            this.uiGroupBox_ShowSood.Controls.Add(this.numericEditBox_SoodByAvePurchasePrice);
            this.uiGroupBox_ShowSood.Controls.Add(this.label13);
            this.uiGroupBox_ShowSood.Controls.Add(this.label12);
            this.uiGroupBox_ShowSood.Location = new System.Drawing.Point(8, 722);
            this.uiGroupBox_ShowSood.Name = "uiGroupBox_ShowSood";
            this.uiGroupBox_ShowSood.Size = new System.Drawing.Size(273, 105);
            this.uiGroupBox_ShowSood.TabIndex = 58;
            this.uiGroupBox_ShowSood.Text = "نمایش سود بر اساس : ";
            // 
            // radioButton_SoodCurrent
            // 
            this.radioButton_SoodCurrent.AutoSize = true;
            this.radioButton_SoodCurrent.Location = new System.Drawing.Point(31, 27);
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
            this.radioButton_SoodAll.Location = new System.Drawing.Point(170, 27);
            this.radioButton_SoodAll.Name = "radioButton_SoodAll";
            this.radioButton_SoodAll.Size = new System.Drawing.Size(96, 22);
            this.radioButton_SoodAll.TabIndex = 58;
            this.radioButton_SoodAll.TabStop = true;
            this.radioButton_SoodAll.Text = "همه فاکتورها";
            this.radioButton_SoodAll.UseCompatibleTextRendering = true;
            this.radioButton_SoodAll.UseVisualStyleBackColor = true;
            this.radioButton_SoodAll.CheckedChanged += new System.EventHandler(this.radioButton_SoodAll_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // uiGroupBox_Status
            // 
            this.uiGroupBox_Status.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox_Status.Controls.Add(this.radioButton_Naghes);
            this.uiGroupBox_Status.Controls.Add(this.radioButton_Kamel);
            this.uiGroupBox_Status.Location = new System.Drawing.Point(19, 181);
            this.uiGroupBox_Status.Name = "uiGroupBox_Status";
            this.uiGroupBox_Status.Size = new System.Drawing.Size(259, 60);
            this.uiGroupBox_Status.TabIndex = 59;
            this.uiGroupBox_Status.Text = "وضعیت فاکتورها   ";
            this.uiGroupBox_Status.UseCompatibleTextRendering = true;
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(30, 22);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 2;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Naghes
            // 
            this.radioButton_Naghes.AutoSize = true;
            this.radioButton_Naghes.Location = new System.Drawing.Point(101, 22);
            this.radioButton_Naghes.Name = "radioButton_Naghes";
            this.radioButton_Naghes.Size = new System.Drawing.Size(52, 22);
            this.radioButton_Naghes.TabIndex = 1;
            this.radioButton_Naghes.Text = "ناقص";
            this.radioButton_Naghes.UseCompatibleTextRendering = true;
            this.radioButton_Naghes.UseVisualStyleBackColor = true;
            this.radioButton_Naghes.CheckedChanged += new System.EventHandler(this.radioButton_Naghes_CheckedChanged);
            // 
            // radioButton_Kamel
            // 
            this.radioButton_Kamel.AutoSize = true;
            this.radioButton_Kamel.Location = new System.Drawing.Point(187, 22);
            this.radioButton_Kamel.Name = "radioButton_Kamel";
            this.radioButton_Kamel.Size = new System.Drawing.Size(50, 22);
            this.radioButton_Kamel.TabIndex = 0;
            this.radioButton_Kamel.Text = "کامل";
            this.radioButton_Kamel.UseCompatibleTextRendering = true;
            this.radioButton_Kamel.UseVisualStyleBackColor = true;
            this.radioButton_Kamel.CheckedChanged += new System.EventHandler(this.radioButton_Kamel_CheckedChanged);
            // 
            // numericEditBox_GerdShodeh
            // 
            this.numericEditBox_GerdShodeh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_GerdShodeh.DecimalDigits = 0;
            this.numericEditBox_GerdShodeh.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_GerdShodeh.Location = new System.Drawing.Point(39, 413);
            this.numericEditBox_GerdShodeh.Name = "numericEditBox_GerdShodeh";
            this.numericEditBox_GerdShodeh.ReadOnly = true;
            this.numericEditBox_GerdShodeh.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_GerdShodeh.TabIndex = 61;
            this.numericEditBox_GerdShodeh.Text = "0";
            this.numericEditBox_GerdShodeh.UseCompatibleTextRendering = true;
            // 
            // label_GerdShodeh
            // 
            this.label_GerdShodeh.AutoSize = true;
            this.label_GerdShodeh.Location = new System.Drawing.Point(191, 417);
            this.label_GerdShodeh.Name = "label_GerdShodeh";
            this.label_GerdShodeh.Size = new System.Drawing.Size(63, 21);
            this.label_GerdShodeh.TabIndex = 60;
            this.label_GerdShodeh.Text = "گرد شده :";
            this.label_GerdShodeh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SumBargashti
            // 
            this.numericEditBox_SumBargashti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SumBargashti.DecimalDigits = 0;
            this.numericEditBox_SumBargashti.Location = new System.Drawing.Point(39, 463);
            this.numericEditBox_SumBargashti.Name = "numericEditBox_SumBargashti";
            this.numericEditBox_SumBargashti.ReadOnly = true;
            this.numericEditBox_SumBargashti.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_SumBargashti.TabIndex = 62;
            this.numericEditBox_SumBargashti.Text = "0";
            this.numericEditBox_SumBargashti.UseCompatibleTextRendering = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(191, 467);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 21);
            this.label14.TabIndex = 63;
            this.label14.Text = "جمع برگشتی :";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // comboBox_SpeedInvoiceType
            // 
            this.comboBox_SpeedInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedInvoiceType.FormattingEnabled = true;
            this.comboBox_SpeedInvoiceType.Items.AddRange(new object[] {
            "فروش",
            "برگشتی"});
            this.comboBox_SpeedInvoiceType.Location = new System.Drawing.Point(39, 247);
            this.comboBox_SpeedInvoiceType.Name = "comboBox_SpeedInvoiceType";
            this.comboBox_SpeedInvoiceType.Size = new System.Drawing.Size(149, 24);
            this.comboBox_SpeedInvoiceType.TabIndex = 64;
            this.comboBox_SpeedInvoiceType.SelectedIndexChanged += new System.EventHandler(this.comboBox_SpeedInvoiceType_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(201, 247);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 21);
            this.label15.TabIndex = 65;
            this.label15.Text = "نوع فاکتور";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(15, 689);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(76, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 67;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(94, 689);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(77, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 66;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // checkBox_TwoDate
            // 
            this.checkBox_TwoDate.AutoSize = true;
            this.checkBox_TwoDate.Location = new System.Drawing.Point(167, 689);
            this.checkBox_TwoDate.Name = "checkBox_TwoDate";
            this.checkBox_TwoDate.Size = new System.Drawing.Size(112, 22);
            this.checkBox_TwoDate.TabIndex = 68;
            this.checkBox_TwoDate.Text = "مابین تاریخ های";
            this.checkBox_TwoDate.UseCompatibleTextRendering = true;
            this.checkBox_TwoDate.UseVisualStyleBackColor = true;
            this.checkBox_TwoDate.CheckedChanged += new System.EventHandler(this.checkBox_TwoDate_CheckedChanged);
            // 
            // timer_AutoSabtSpeedInvoiceInDibal
            // 
            this.timer_AutoSabtSpeedInvoiceInDibal.Interval = 60000;
            this.timer_AutoSabtSpeedInvoiceInDibal.Tick += new System.EventHandler(this.timer_AutoSabtSpeedInvoiceInDibal_Tick);
            // 
            // timer_AutoSabtSpeedInvoiceInDiji
            // 
            this.timer_AutoSabtSpeedInvoiceInDiji.Interval = 120000;
            this.timer_AutoSabtSpeedInvoiceInDiji.Tick += new System.EventHandler(this.timer_AutoSabtSpeedInvoiceInDiji_Tick);
            // 
            // SpeedInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 746);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SpeedInvoiceList";
            this.Text = "SpeedInvoiceList";
            this.Load += new System.EventHandler(this.SpeedInvoiceList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SpeedInvoiceList_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpeedInvoiceList_KeyDown);
            this.Resize += new System.EventHandler(this.SpeedInvoiceList_Resize);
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
            this.panel_Cart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Cart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ShowSood)).EndInit();
            this.uiGroupBox_ShowSood.ResumeLayout(false);
            this.uiGroupBox_ShowSood.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).EndInit();
            this.uiGroupBox_Status.ResumeLayout(false);
            this.uiGroupBox_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem CustomerPrintRasmiSettingRestForiInvoice;
        private System.Windows.Forms.ToolStripMenuItem CustomerPrintSettingRestForiInvoice;
        private System.Windows.Forms.ToolStripMenuItem KitchenPrintSettingRestForiInvoice;
        private System.Windows.Forms.Button button_Calc;
        private System.Windows.Forms.Button button_SendSMS;
        private System.Windows.Forms.CheckBox checkBox_TwoDate;
        private System.Windows.Forms.ComboBox comboBox_SpeedInvoiceType;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.DataGridView dataGridView_Cart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_Bon;
        private System.Windows.Forms.Label label_FNaghd;
        private System.Windows.Forms.Label label_FNesieh;
        private System.Windows.Forms.Label label_GerdShodeh;
        private System.Windows.Forms.Label label_Pos;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Bon;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Ezafat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FNaghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FNesieh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GerdShodeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kosorat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SoodByAvePurchasePrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SoodByPurchasePrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SubTotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumBargashti;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.Panel panel_Cart;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Kamel;
        private System.Windows.Forms.RadioButton radioButton_Naghes;
        private System.Windows.Forms.RadioButton radioButton_SoodAll;
        private System.Windows.Forms.RadioButton radioButton_SoodCurrent;
        private System.Windows.Forms.Timer timer_AutoSabtSpeedInvoiceInDibal;
        private System.Windows.Forms.Timer timer_AutoSabtSpeedInvoiceInDiji;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ShowSood;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Status;
    }
}

#pragma warning restore 1591

namespace Telbelor.WinUI.Forms
{
    partial class PrintingHouse_PRINTInvoice_HazinehCalcForm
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
            Janus.Windows.GridEX.GridEXLayout gridEX1_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintingHouse_PRINTInvoice_HazinehCalcForm));
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_SahafiType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_BastehBandiType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_ChapTirazhSecondPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ChapTirazhSecondFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericEditBox_ChapTirazhPayehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ChapTirazhPayehFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_SantArz = new System.Windows.Forms.Label();
            this.label_SantTool = new System.Windows.Forms.Label();
            this.textBox_Arz = new System.Windows.Forms.TextBox();
            this.label_Arz = new System.Windows.Forms.Label();
            this.textBox_Tool = new System.Windows.Forms.TextBox();
            this.label_Tool = new System.Windows.Forms.Label();
            this.numericEditBox_FewBargInEachBasteh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_FewShomarehMofid = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.integerUpDown_FewBasteh = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.comboBox_PaperSize = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.integerUpDown_FewNoskheh = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_SelectPaper = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button_InsertPapersToGrid = new System.Windows.Forms.Button();
            this.button_DeletePaper = new System.Windows.Forms.Button();
            this.button_EditPaper = new System.Windows.Forms.Button();
            this.button_NewPaper = new System.Windows.Forms.Button();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button_InsertDesignToGrid = new System.Windows.Forms.Button();
            this.numericEditBox_HazinehDesignPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericEditBox_PishbiniTimeOfDesignByMinute = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericEditBox_HazinehPayehOfDesignBy60Min = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_DesignType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_ChapHazinehShibeKhat = new System.Windows.Forms.TextBox();
            this.button_InsertChapToGrid = new System.Windows.Forms.Button();
            this.numericEditBox_ChapHazinehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.uiTabPage5 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBox_NumberingShibeKhat = new System.Windows.Forms.TextBox();
            this.button_InsertNumberingToGrid = new System.Windows.Forms.Button();
            this.numericEditBox_NumberingHazinehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numericEditBox_NumberingTirazhSecondPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumberingTirazhSecondFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericEditBox_NumberingTirazhPayehFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_NumberingTirazhPayehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiTabPage6 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBox_PerferazhShibeKhat = new System.Windows.Forms.TextBox();
            this.button_InsertPerferazhToGrid = new System.Windows.Forms.Button();
            this.numericEditBox_PerferazhHazinehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.numericEditBox_PerferazhSecondPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PerferazhSecondFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.numericEditBox_PerferazhPayehFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PerferazhPayehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiTabPage7 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.textBox_SahafiShibeKhat = new System.Windows.Forms.TextBox();
            this.button_InsertSahafiToGrid = new System.Windows.Forms.Button();
            this.numericEditBox_SahafiHazinehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.numericEditBox_SahafiSecondPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SahafiSecondFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.numericEditBox_SahafiPayehFew = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SahafiPayehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفیکسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفهمهسطرهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button_FinalPrice = new System.Windows.Forms.Button();
            this.numericEditBox_FinalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label34 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectPaper)).BeginInit();
            this.panel4.SuspendLayout();
            this.uiTabPage4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.uiTabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.uiTabPage5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.uiTabPage6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.uiTabPage7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel9);
            this.uiGroupBox1.Controls.Add(this.uiTab1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(881, 498);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 557);
            this.uiGroupBox2.Size = new System.Drawing.Size(881, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(445, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 21);
            this.label5.TabIndex = 103;
            this.label5.Text = "تعداد شماره مفید :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // comboBox_SahafiType
            // 
            this.comboBox_SahafiType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SahafiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SahafiType.FormattingEnabled = true;
            this.comboBox_SahafiType.Items.AddRange(new object[] {
            "صحافی ساده"});
            this.comboBox_SahafiType.Location = new System.Drawing.Point(45, 103);
            this.comboBox_SahafiType.Name = "comboBox_SahafiType";
            this.comboBox_SahafiType.Size = new System.Drawing.Size(144, 24);
            this.comboBox_SahafiType.TabIndex = 105;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(195, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 21);
            this.label6.TabIndex = 104;
            this.label6.Text = "نوع صحافی :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // comboBox_BastehBandiType
            // 
            this.comboBox_BastehBandiType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_BastehBandiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BastehBandiType.FormattingEnabled = true;
            this.comboBox_BastehBandiType.Items.AddRange(new object[] {
            "بسته بندی ساده"});
            this.comboBox_BastehBandiType.Location = new System.Drawing.Point(45, 133);
            this.comboBox_BastehBandiType.Name = "comboBox_BastehBandiType";
            this.comboBox_BastehBandiType.Size = new System.Drawing.Size(144, 24);
            this.comboBox_BastehBandiType.TabIndex = 107;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(195, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 21);
            this.label7.TabIndex = 106;
            this.label7.Text = "نوع بسته بندی :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_ChapTirazhSecondPrice
            // 
            this.numericEditBox_ChapTirazhSecondPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ChapTirazhSecondPrice.DecimalDigits = 0;
            this.numericEditBox_ChapTirazhSecondPrice.Location = new System.Drawing.Point(288, 35);
            this.numericEditBox_ChapTirazhSecondPrice.MaxLength = 13;
            this.numericEditBox_ChapTirazhSecondPrice.Name = "numericEditBox_ChapTirazhSecondPrice";
            this.numericEditBox_ChapTirazhSecondPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_ChapTirazhSecondPrice.TabIndex = 114;
            this.numericEditBox_ChapTirazhSecondPrice.Text = "0";
            this.numericEditBox_ChapTirazhSecondPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_ChapTirazhSecondPrice.ValueChanged += new System.EventHandler(this.numericEditBox_ChapTirazhSecondPrice_ValueChanged);
            this.numericEditBox_ChapTirazhSecondPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_ChapTirazhSecondPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_ChapTirazhSecondPrice_KeyDown);
            // 
            // numericEditBox_ChapTirazhSecondFew
            // 
            this.numericEditBox_ChapTirazhSecondFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ChapTirazhSecondFew.DecimalDigits = 0;
            this.numericEditBox_ChapTirazhSecondFew.Location = new System.Drawing.Point(288, 6);
            this.numericEditBox_ChapTirazhSecondFew.MaxLength = 13;
            this.numericEditBox_ChapTirazhSecondFew.Name = "numericEditBox_ChapTirazhSecondFew";
            this.numericEditBox_ChapTirazhSecondFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_ChapTirazhSecondFew.TabIndex = 113;
            this.numericEditBox_ChapTirazhSecondFew.Text = "0";
            this.numericEditBox_ChapTirazhSecondFew.UseCompatibleTextRendering = true;
            this.numericEditBox_ChapTirazhSecondFew.ValueChanged += new System.EventHandler(this.numericEditBox_ChapTirazhSecondFew_ValueChanged);
            this.numericEditBox_ChapTirazhSecondFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_ChapTirazhSecondFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_ChapTirazhSecondFew_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(394, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 21);
            this.label10.TabIndex = 112;
            this.label10.Text = "قیمت تیراژ ثانویه :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(394, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 21);
            this.label11.TabIndex = 111;
            this.label11.Text = "تیراژ ثانویه :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_ChapTirazhPayehPrice
            // 
            this.numericEditBox_ChapTirazhPayehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ChapTirazhPayehPrice.DecimalDigits = 0;
            this.numericEditBox_ChapTirazhPayehPrice.Location = new System.Drawing.Point(518, 35);
            this.numericEditBox_ChapTirazhPayehPrice.MaxLength = 13;
            this.numericEditBox_ChapTirazhPayehPrice.Name = "numericEditBox_ChapTirazhPayehPrice";
            this.numericEditBox_ChapTirazhPayehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_ChapTirazhPayehPrice.TabIndex = 110;
            this.numericEditBox_ChapTirazhPayehPrice.Text = "0";
            this.numericEditBox_ChapTirazhPayehPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_ChapTirazhPayehPrice.ValueChanged += new System.EventHandler(this.numericEditBox_ChapTirazhPayehPrice_ValueChanged);
            this.numericEditBox_ChapTirazhPayehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_ChapTirazhPayehPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_ChapTirazhPayehPrice_KeyDown);
            // 
            // numericEditBox_ChapTirazhPayehFew
            // 
            this.numericEditBox_ChapTirazhPayehFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ChapTirazhPayehFew.DecimalDigits = 0;
            this.numericEditBox_ChapTirazhPayehFew.Location = new System.Drawing.Point(518, 6);
            this.numericEditBox_ChapTirazhPayehFew.MaxLength = 13;
            this.numericEditBox_ChapTirazhPayehFew.Name = "numericEditBox_ChapTirazhPayehFew";
            this.numericEditBox_ChapTirazhPayehFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_ChapTirazhPayehFew.TabIndex = 109;
            this.numericEditBox_ChapTirazhPayehFew.Text = "0";
            this.numericEditBox_ChapTirazhPayehFew.UseCompatibleTextRendering = true;
            this.numericEditBox_ChapTirazhPayehFew.ValueChanged += new System.EventHandler(this.numericEditBox_ChapTirazhPayehFew_ValueChanged);
            this.numericEditBox_ChapTirazhPayehFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_ChapTirazhPayehFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_ChapTirazhPayehFew_KeyDown);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(622, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 21);
            this.label8.TabIndex = 108;
            this.label8.Text = "قیمت تیراژ پایه :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(622, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 21);
            this.label9.TabIndex = 107;
            this.label9.Text = "تیراژ پایه :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTab1.Location = new System.Drawing.Point(3, 2);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTab1.Size = new System.Drawing.Size(875, 237);
            this.uiTab1.TabIndex = 111;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2,
            this.uiTabPage4,
            this.uiTabPage3,
            this.uiTabPage5,
            this.uiTabPage6,
            this.uiTabPage7});
            this.uiTab1.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Left;
            this.uiTab1.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.Horizontal;
            this.uiTab1.UseCompatibleTextRendering = true;
            this.uiTab1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.panel3);
            this.uiTabPage1.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.PanelFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.uiTabPage1.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "درخواست مشتری";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label_SantArz);
            this.panel3.Controls.Add(this.label_SantTool);
            this.panel3.Controls.Add(this.textBox_Arz);
            this.panel3.Controls.Add(this.label_Arz);
            this.panel3.Controls.Add(this.textBox_Tool);
            this.panel3.Controls.Add(this.label_Tool);
            this.panel3.Controls.Add(this.numericEditBox_FewBargInEachBasteh);
            this.panel3.Controls.Add(this.numericEditBox_FewShomarehMofid);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.comboBox_BastehBandiType);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.integerUpDown_FewBasteh);
            this.panel3.Controls.Add(this.comboBox_PaperSize);
            this.panel3.Controls.Add(this.comboBox_SahafiType);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.integerUpDown_FewNoskheh);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(758, 233);
            this.panel3.TabIndex = 108;
            // 
            // label_SantArz
            // 
            this.label_SantArz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SantArz.AutoSize = true;
            this.label_SantArz.Location = new System.Drawing.Point(28, 69);
            this.label_SantArz.Name = "label_SantArz";
            this.label_SantArz.Size = new System.Drawing.Size(65, 21);
            this.label_SantArz.TabIndex = 119;
            this.label_SantArz.Text = "سانتی متر";
            this.label_SantArz.UseCompatibleTextRendering = true;
            // 
            // label_SantTool
            // 
            this.label_SantTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SantTool.AutoSize = true;
            this.label_SantTool.Location = new System.Drawing.Point(28, 42);
            this.label_SantTool.Name = "label_SantTool";
            this.label_SantTool.Size = new System.Drawing.Size(65, 21);
            this.label_SantTool.TabIndex = 118;
            this.label_SantTool.Text = "سانتی متر";
            this.label_SantTool.UseCompatibleTextRendering = true;
            // 
            // textBox_Arz
            // 
            this.textBox_Arz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Arz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Arz.Location = new System.Drawing.Point(102, 68);
            this.textBox_Arz.MaxLength = 13;
            this.textBox_Arz.Name = "textBox_Arz";
            this.textBox_Arz.ReadOnly = true;
            this.textBox_Arz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Arz.Size = new System.Drawing.Size(87, 23);
            this.textBox_Arz.TabIndex = 116;
            // 
            // label_Arz
            // 
            this.label_Arz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Arz.AutoSize = true;
            this.label_Arz.Location = new System.Drawing.Point(191, 69);
            this.label_Arz.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Arz.Name = "label_Arz";
            this.label_Arz.Size = new System.Drawing.Size(43, 21);
            this.label_Arz.TabIndex = 117;
            this.label_Arz.Text = "عرض :";
            this.label_Arz.UseCompatibleTextRendering = true;
            // 
            // textBox_Tool
            // 
            this.textBox_Tool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Tool.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Tool.Location = new System.Drawing.Point(102, 41);
            this.textBox_Tool.MaxLength = 13;
            this.textBox_Tool.Name = "textBox_Tool";
            this.textBox_Tool.ReadOnly = true;
            this.textBox_Tool.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Tool.Size = new System.Drawing.Size(87, 23);
            this.textBox_Tool.TabIndex = 114;
            // 
            // label_Tool
            // 
            this.label_Tool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Tool.AutoSize = true;
            this.label_Tool.Location = new System.Drawing.Point(191, 42);
            this.label_Tool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Tool.Name = "label_Tool";
            this.label_Tool.Size = new System.Drawing.Size(37, 21);
            this.label_Tool.TabIndex = 115;
            this.label_Tool.Text = "طول :";
            this.label_Tool.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewBargInEachBasteh
            // 
            this.numericEditBox_FewBargInEachBasteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_FewBargInEachBasteh.DecimalDigits = 0;
            this.numericEditBox_FewBargInEachBasteh.Location = new System.Drawing.Point(339, 12);
            this.numericEditBox_FewBargInEachBasteh.MaxLength = 3;
            this.numericEditBox_FewBargInEachBasteh.Name = "numericEditBox_FewBargInEachBasteh";
            this.numericEditBox_FewBargInEachBasteh.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewBargInEachBasteh.TabIndex = 113;
            this.numericEditBox_FewBargInEachBasteh.Text = "0";
            this.numericEditBox_FewBargInEachBasteh.UseCompatibleTextRendering = true;
            this.numericEditBox_FewBargInEachBasteh.ValueChanged += new System.EventHandler(this.numericEditBox_FewBargInEachBasteh_ValueChanged);
            this.numericEditBox_FewBargInEachBasteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_FewBargInEachBasteh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_FewBargInEachBasteh_KeyDown);
            // 
            // numericEditBox_FewShomarehMofid
            // 
            this.numericEditBox_FewShomarehMofid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_FewShomarehMofid.DecimalDigits = 0;
            this.numericEditBox_FewShomarehMofid.Location = new System.Drawing.Point(339, 41);
            this.numericEditBox_FewShomarehMofid.MaxLength = 13;
            this.numericEditBox_FewShomarehMofid.Name = "numericEditBox_FewShomarehMofid";
            this.numericEditBox_FewShomarehMofid.ReadOnly = true;
            this.numericEditBox_FewShomarehMofid.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewShomarehMofid.TabIndex = 111;
            this.numericEditBox_FewShomarehMofid.Text = "0";
            this.numericEditBox_FewShomarehMofid.UseCompatibleTextRendering = true;
            this.numericEditBox_FewShomarehMofid.ValueChanged += new System.EventHandler(this.numericEditBox_FewShomarehMofid_ValueChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(445, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 21);
            this.label3.TabIndex = 95;
            this.label3.Text = "تعداد برگ در هر بسته :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 21);
            this.label4.TabIndex = 97;
            this.label4.Text = "سایز :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(662, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 21);
            this.label2.TabIndex = 93;
            this.label2.Text = "تعداد نسخه :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewBasteh
            // 
            this.integerUpDown_FewBasteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewBasteh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewBasteh.Location = new System.Drawing.Point(597, 12);
            this.integerUpDown_FewBasteh.Maximum = 99999;
            this.integerUpDown_FewBasteh.MaxLength = 5;
            this.integerUpDown_FewBasteh.Minimum = 1;
            this.integerUpDown_FewBasteh.Name = "integerUpDown_FewBasteh";
            this.integerUpDown_FewBasteh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FewBasteh.Size = new System.Drawing.Size(59, 23);
            this.integerUpDown_FewBasteh.TabIndex = 99;
            this.integerUpDown_FewBasteh.UseCompatibleTextRendering = true;
            this.integerUpDown_FewBasteh.Value = 1;
            this.integerUpDown_FewBasteh.ValueChanged += new System.EventHandler(this.integerUpDown_FewBasteh_ValueChanged);
            this.integerUpDown_FewBasteh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_FewBasteh_KeyDown);
            // 
            // comboBox_PaperSize
            // 
            this.comboBox_PaperSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_PaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PaperSize.FormattingEnabled = true;
            this.comboBox_PaperSize.Location = new System.Drawing.Point(45, 11);
            this.comboBox_PaperSize.Name = "comboBox_PaperSize";
            this.comboBox_PaperSize.Size = new System.Drawing.Size(144, 24);
            this.comboBox_PaperSize.TabIndex = 102;
            this.comboBox_PaperSize.SelectionChangeCommitted += new System.EventHandler(this.comboBox_PaperSize_SelectionChangeCommitted);
            this.comboBox_PaperSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PaperSize_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(662, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "تعداد بسته :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewNoskheh
            // 
            this.integerUpDown_FewNoskheh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewNoskheh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewNoskheh.Location = new System.Drawing.Point(597, 41);
            this.integerUpDown_FewNoskheh.Maximum = 7;
            this.integerUpDown_FewNoskheh.MaxLength = 1;
            this.integerUpDown_FewNoskheh.Minimum = 1;
            this.integerUpDown_FewNoskheh.Name = "integerUpDown_FewNoskheh";
            this.integerUpDown_FewNoskheh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FewNoskheh.Size = new System.Drawing.Size(59, 23);
            this.integerUpDown_FewNoskheh.TabIndex = 100;
            this.integerUpDown_FewNoskheh.UseCompatibleTextRendering = true;
            this.integerUpDown_FewNoskheh.Value = 1;
            this.integerUpDown_FewNoskheh.ValueChanged += new System.EventHandler(this.integerUpDown_FewNoskheh_ValueChanged);
            this.integerUpDown_FewNoskheh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_FewNoskheh_KeyDown);
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.panel1);
            this.uiTabPage2.Controls.Add(this.panel4);
            this.uiTabPage2.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "معرفی کاغذها";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView_SelectPaper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(758, 173);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView_SelectPaper
            // 
            this.dataGridView_SelectPaper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SelectPaper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SelectPaper.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_SelectPaper.Name = "dataGridView_SelectPaper";
            this.dataGridView_SelectPaper.ReadOnly = true;
            this.dataGridView_SelectPaper.Size = new System.Drawing.Size(754, 169);
            this.dataGridView_SelectPaper.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.button_InsertPapersToGrid);
            this.panel4.Controls.Add(this.button_DeletePaper);
            this.panel4.Controls.Add(this.button_EditPaper);
            this.panel4.Controls.Add(this.button_NewPaper);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(758, 60);
            this.panel4.TabIndex = 1;
            // 
            // button_InsertPapersToGrid
            // 
            this.button_InsertPapersToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InsertPapersToGrid.Location = new System.Drawing.Point(130, 9);
            this.button_InsertPapersToGrid.Name = "button_InsertPapersToGrid";
            this.button_InsertPapersToGrid.Size = new System.Drawing.Size(327, 36);
            this.button_InsertPapersToGrid.TabIndex = 154;
            this.button_InsertPapersToGrid.Text = "افزودن به جدول هزینه ها";
            this.button_InsertPapersToGrid.UseCompatibleTextRendering = true;
            this.button_InsertPapersToGrid.UseVisualStyleBackColor = true;
            this.button_InsertPapersToGrid.Click += new System.EventHandler(this.button_InsertPapersToGrid_Click);
            // 
            // button_DeletePaper
            // 
            this.button_DeletePaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeletePaper.Location = new System.Drawing.Point(463, 9);
            this.button_DeletePaper.Name = "button_DeletePaper";
            this.button_DeletePaper.Size = new System.Drawing.Size(92, 35);
            this.button_DeletePaper.TabIndex = 2;
            this.button_DeletePaper.Text = "حذف";
            this.button_DeletePaper.UseCompatibleTextRendering = true;
            this.button_DeletePaper.UseVisualStyleBackColor = true;
            this.button_DeletePaper.Click += new System.EventHandler(this.button_DeletePaper_Click);
            // 
            // button_EditPaper
            // 
            this.button_EditPaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EditPaper.Location = new System.Drawing.Point(561, 9);
            this.button_EditPaper.Name = "button_EditPaper";
            this.button_EditPaper.Size = new System.Drawing.Size(92, 35);
            this.button_EditPaper.TabIndex = 1;
            this.button_EditPaper.Text = "اصلاح";
            this.button_EditPaper.UseCompatibleTextRendering = true;
            this.button_EditPaper.UseVisualStyleBackColor = true;
            this.button_EditPaper.Click += new System.EventHandler(this.button_EditPaper_Click);
            // 
            // button_NewPaper
            // 
            this.button_NewPaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_NewPaper.Location = new System.Drawing.Point(659, 9);
            this.button_NewPaper.Name = "button_NewPaper";
            this.button_NewPaper.Size = new System.Drawing.Size(92, 35);
            this.button_NewPaper.TabIndex = 0;
            this.button_NewPaper.Text = "جدید";
            this.button_NewPaper.UseCompatibleTextRendering = true;
            this.button_NewPaper.UseVisualStyleBackColor = true;
            this.button_NewPaper.Click += new System.EventHandler(this.button_NewPaper_Click);
            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Controls.Add(this.panel5);
            this.uiTabPage4.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage4.Name = "uiTabPage4";
            this.uiTabPage4.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage4.TabStop = true;
            this.uiTabPage4.Text = "طراحی";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.button_InsertDesignToGrid);
            this.panel5.Controls.Add(this.numericEditBox_HazinehDesignPrice);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.numericEditBox_PishbiniTimeOfDesignByMinute);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.numericEditBox_HazinehPayehOfDesignBy60Min);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.comboBox_DesignType);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(758, 233);
            this.panel5.TabIndex = 0;
            // 
            // button_InsertDesignToGrid
            // 
            this.button_InsertDesignToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InsertDesignToGrid.Location = new System.Drawing.Point(416, 141);
            this.button_InsertDesignToGrid.Name = "button_InsertDesignToGrid";
            this.button_InsertDesignToGrid.Size = new System.Drawing.Size(327, 36);
            this.button_InsertDesignToGrid.TabIndex = 153;
            this.button_InsertDesignToGrid.Text = "افزودن به جدول هزینه ها";
            this.button_InsertDesignToGrid.UseCompatibleTextRendering = true;
            this.button_InsertDesignToGrid.UseVisualStyleBackColor = true;
            this.button_InsertDesignToGrid.Click += new System.EventHandler(this.button_InsertDesignToGrid_Click);
            // 
            // numericEditBox_HazinehDesignPrice
            // 
            this.numericEditBox_HazinehDesignPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_HazinehDesignPrice.DecimalDigits = 0;
            this.numericEditBox_HazinehDesignPrice.Location = new System.Drawing.Point(416, 110);
            this.numericEditBox_HazinehDesignPrice.MaxLength = 13;
            this.numericEditBox_HazinehDesignPrice.Name = "numericEditBox_HazinehDesignPrice";
            this.numericEditBox_HazinehDesignPrice.ReadOnly = true;
            this.numericEditBox_HazinehDesignPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_HazinehDesignPrice.TabIndex = 114;
            this.numericEditBox_HazinehDesignPrice.Text = "0";
            this.numericEditBox_HazinehDesignPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_HazinehDesignPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_HazinehDesignPrice_KeyDown);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(522, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 21);
            this.label15.TabIndex = 113;
            this.label15.Text = "هزینه طراحی :";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PishbiniTimeOfDesignByMinute
            // 
            this.numericEditBox_PishbiniTimeOfDesignByMinute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PishbiniTimeOfDesignByMinute.DecimalDigits = 0;
            this.numericEditBox_PishbiniTimeOfDesignByMinute.Location = new System.Drawing.Point(416, 83);
            this.numericEditBox_PishbiniTimeOfDesignByMinute.MaxLength = 13;
            this.numericEditBox_PishbiniTimeOfDesignByMinute.Name = "numericEditBox_PishbiniTimeOfDesignByMinute";
            this.numericEditBox_PishbiniTimeOfDesignByMinute.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PishbiniTimeOfDesignByMinute.TabIndex = 112;
            this.numericEditBox_PishbiniTimeOfDesignByMinute.Text = "0";
            this.numericEditBox_PishbiniTimeOfDesignByMinute.UseCompatibleTextRendering = true;
            this.numericEditBox_PishbiniTimeOfDesignByMinute.ValueChanged += new System.EventHandler(this.numericEditBox_PishbiniTimeOfDesignByMinute_ValueChanged);
            this.numericEditBox_PishbiniTimeOfDesignByMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_PishbiniTimeOfDesignByMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_PishbiniTimeOfDesignByMinute_KeyDown);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(522, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(222, 21);
            this.label14.TabIndex = 111;
            this.label14.Text = "زمان پیش بینی برای طراحی به دقیقه :";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HazinehPayehOfDesignBy60Min
            // 
            this.numericEditBox_HazinehPayehOfDesignBy60Min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_HazinehPayehOfDesignBy60Min.DecimalDigits = 0;
            this.numericEditBox_HazinehPayehOfDesignBy60Min.Location = new System.Drawing.Point(416, 54);
            this.numericEditBox_HazinehPayehOfDesignBy60Min.MaxLength = 13;
            this.numericEditBox_HazinehPayehOfDesignBy60Min.Name = "numericEditBox_HazinehPayehOfDesignBy60Min";
            this.numericEditBox_HazinehPayehOfDesignBy60Min.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_HazinehPayehOfDesignBy60Min.TabIndex = 110;
            this.numericEditBox_HazinehPayehOfDesignBy60Min.Text = "0";
            this.numericEditBox_HazinehPayehOfDesignBy60Min.UseCompatibleTextRendering = true;
            this.numericEditBox_HazinehPayehOfDesignBy60Min.ValueChanged += new System.EventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_ValueChanged);
            this.numericEditBox_HazinehPayehOfDesignBy60Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_HazinehPayehOfDesignBy60Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyDown);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(522, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(221, 21);
            this.label13.TabIndex = 2;
            this.label13.Text = "هزینه پایه طراحی بر اساس 60 دقیقه :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // comboBox_DesignType
            // 
            this.comboBox_DesignType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_DesignType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DesignType.FormattingEnabled = true;
            this.comboBox_DesignType.Items.AddRange(new object[] {
            "طراحی ساده"});
            this.comboBox_DesignType.Location = new System.Drawing.Point(523, 18);
            this.comboBox_DesignType.Name = "comboBox_DesignType";
            this.comboBox_DesignType.Size = new System.Drawing.Size(146, 24);
            this.comboBox_DesignType.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(667, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "نوع طراحی :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // uiTabPage3
            // 
            this.uiTabPage3.Controls.Add(this.panel2);
            this.uiTabPage3.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage3.Name = "uiTabPage3";
            this.uiTabPage3.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage3.TabStop = true;
            this.uiTabPage3.Text = "چاپ";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.textBox_ChapHazinehShibeKhat);
            this.panel2.Controls.Add(this.button_InsertChapToGrid);
            this.panel2.Controls.Add(this.numericEditBox_ChapHazinehPrice);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.numericEditBox_ChapTirazhSecondPrice);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.numericEditBox_ChapTirazhSecondFew);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.numericEditBox_ChapTirazhPayehFew);
            this.panel2.Controls.Add(this.numericEditBox_ChapTirazhPayehPrice);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(758, 233);
            this.panel2.TabIndex = 0;
            // 
            // textBox_ChapHazinehShibeKhat
            // 
            this.textBox_ChapHazinehShibeKhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ChapHazinehShibeKhat.Location = new System.Drawing.Point(518, 66);
            this.textBox_ChapHazinehShibeKhat.Name = "textBox_ChapHazinehShibeKhat";
            this.textBox_ChapHazinehShibeKhat.ReadOnly = true;
            this.textBox_ChapHazinehShibeKhat.Size = new System.Drawing.Size(100, 23);
            this.textBox_ChapHazinehShibeKhat.TabIndex = 154;
            // 
            // button_InsertChapToGrid
            // 
            this.button_InsertChapToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InsertChapToGrid.Location = new System.Drawing.Point(288, 94);
            this.button_InsertChapToGrid.Name = "button_InsertChapToGrid";
            this.button_InsertChapToGrid.Size = new System.Drawing.Size(330, 36);
            this.button_InsertChapToGrid.TabIndex = 152;
            this.button_InsertChapToGrid.Text = "افزودن به جدول هزینه ها";
            this.button_InsertChapToGrid.UseCompatibleTextRendering = true;
            this.button_InsertChapToGrid.UseVisualStyleBackColor = true;
            this.button_InsertChapToGrid.Click += new System.EventHandler(this.button_InsertChapToGrid_Click);
            // 
            // numericEditBox_ChapHazinehPrice
            // 
            this.numericEditBox_ChapHazinehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ChapHazinehPrice.DecimalDigits = 0;
            this.numericEditBox_ChapHazinehPrice.Location = new System.Drawing.Point(288, 67);
            this.numericEditBox_ChapHazinehPrice.MaxLength = 13;
            this.numericEditBox_ChapHazinehPrice.Name = "numericEditBox_ChapHazinehPrice";
            this.numericEditBox_ChapHazinehPrice.ReadOnly = true;
            this.numericEditBox_ChapHazinehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_ChapHazinehPrice.TabIndex = 128;
            this.numericEditBox_ChapHazinehPrice.Text = "0";
            this.numericEditBox_ChapHazinehPrice.UseCompatibleTextRendering = true;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(394, 68);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(72, 21);
            this.label36.TabIndex = 127;
            this.label36.Text = "هزینه چاپ :";
            this.label36.UseCompatibleTextRendering = true;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(622, 68);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(129, 21);
            this.label37.TabIndex = 125;
            this.label37.Text = "شیب خط هزینه چاپ :";
            this.label37.UseCompatibleTextRendering = true;
            // 
            // uiTabPage5
            // 
            this.uiTabPage5.Controls.Add(this.panel6);
            this.uiTabPage5.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage5.Name = "uiTabPage5";
            this.uiTabPage5.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage5.TabStop = true;
            this.uiTabPage5.Text = "شماره";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.textBox_NumberingShibeKhat);
            this.panel6.Controls.Add(this.button_InsertNumberingToGrid);
            this.panel6.Controls.Add(this.numericEditBox_NumberingHazinehPrice);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.numericEditBox_NumberingTirazhSecondPrice);
            this.panel6.Controls.Add(this.numericEditBox_NumberingTirazhSecondFew);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.numericEditBox_NumberingTirazhPayehFew);
            this.panel6.Controls.Add(this.numericEditBox_NumberingTirazhPayehPrice);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(758, 233);
            this.panel6.TabIndex = 0;
            // 
            // textBox_NumberingShibeKhat
            // 
            this.textBox_NumberingShibeKhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_NumberingShibeKhat.Location = new System.Drawing.Point(537, 69);
            this.textBox_NumberingShibeKhat.Name = "textBox_NumberingShibeKhat";
            this.textBox_NumberingShibeKhat.ReadOnly = true;
            this.textBox_NumberingShibeKhat.Size = new System.Drawing.Size(100, 23);
            this.textBox_NumberingShibeKhat.TabIndex = 155;
            // 
            // button_InsertNumberingToGrid
            // 
            this.button_InsertNumberingToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InsertNumberingToGrid.Location = new System.Drawing.Point(288, 98);
            this.button_InsertNumberingToGrid.Name = "button_InsertNumberingToGrid";
            this.button_InsertNumberingToGrid.Size = new System.Drawing.Size(349, 36);
            this.button_InsertNumberingToGrid.TabIndex = 151;
            this.button_InsertNumberingToGrid.Text = "افزودن به جدول هزینه ها";
            this.button_InsertNumberingToGrid.UseCompatibleTextRendering = true;
            this.button_InsertNumberingToGrid.UseVisualStyleBackColor = true;
            this.button_InsertNumberingToGrid.Click += new System.EventHandler(this.button_InsertNumberingToGrid_Click);
            // 
            // numericEditBox_NumberingHazinehPrice
            // 
            this.numericEditBox_NumberingHazinehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_NumberingHazinehPrice.DecimalDigits = 0;
            this.numericEditBox_NumberingHazinehPrice.Location = new System.Drawing.Point(288, 67);
            this.numericEditBox_NumberingHazinehPrice.MaxLength = 13;
            this.numericEditBox_NumberingHazinehPrice.Name = "numericEditBox_NumberingHazinehPrice";
            this.numericEditBox_NumberingHazinehPrice.ReadOnly = true;
            this.numericEditBox_NumberingHazinehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_NumberingHazinehPrice.TabIndex = 124;
            this.numericEditBox_NumberingHazinehPrice.Text = "0";
            this.numericEditBox_NumberingHazinehPrice.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(394, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 21);
            this.label21.TabIndex = 123;
            this.label21.Text = "هزینه شماره :";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(643, 68);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 21);
            this.label20.TabIndex = 121;
            this.label20.Text = "شیب خط شماره :";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_NumberingTirazhSecondPrice
            // 
            this.numericEditBox_NumberingTirazhSecondPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_NumberingTirazhSecondPrice.DecimalDigits = 0;
            this.numericEditBox_NumberingTirazhSecondPrice.Location = new System.Drawing.Point(288, 41);
            this.numericEditBox_NumberingTirazhSecondPrice.MaxLength = 13;
            this.numericEditBox_NumberingTirazhSecondPrice.Name = "numericEditBox_NumberingTirazhSecondPrice";
            this.numericEditBox_NumberingTirazhSecondPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_NumberingTirazhSecondPrice.TabIndex = 120;
            this.numericEditBox_NumberingTirazhSecondPrice.Text = "0";
            this.numericEditBox_NumberingTirazhSecondPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_NumberingTirazhSecondPrice.ValueChanged += new System.EventHandler(this.numericEditBox_NumberingTirazhSecondPrice_ValueChanged);
            this.numericEditBox_NumberingTirazhSecondPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_NumberingTirazhSecondPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_NumberingTirazhSecondPrice_KeyDown);
            // 
            // numericEditBox_NumberingTirazhSecondFew
            // 
            this.numericEditBox_NumberingTirazhSecondFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_NumberingTirazhSecondFew.DecimalDigits = 0;
            this.numericEditBox_NumberingTirazhSecondFew.Location = new System.Drawing.Point(288, 12);
            this.numericEditBox_NumberingTirazhSecondFew.MaxLength = 13;
            this.numericEditBox_NumberingTirazhSecondFew.Name = "numericEditBox_NumberingTirazhSecondFew";
            this.numericEditBox_NumberingTirazhSecondFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_NumberingTirazhSecondFew.TabIndex = 119;
            this.numericEditBox_NumberingTirazhSecondFew.Text = "0";
            this.numericEditBox_NumberingTirazhSecondFew.UseCompatibleTextRendering = true;
            this.numericEditBox_NumberingTirazhSecondFew.ValueChanged += new System.EventHandler(this.numericEditBox_NumberingTirazhSecondFew_ValueChanged);
            this.numericEditBox_NumberingTirazhSecondFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_NumberingTirazhSecondFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_NumberingTirazhSecondFew_KeyDown);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(394, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 21);
            this.label16.TabIndex = 118;
            this.label16.Text = "قیمت تیراژ ثانویه :";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(643, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 21);
            this.label17.TabIndex = 113;
            this.label17.Text = "تیراژ پایه :";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(643, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 21);
            this.label18.TabIndex = 114;
            this.label18.Text = "قیمت تیراژ پایه :";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(394, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 21);
            this.label19.TabIndex = 117;
            this.label19.Text = "تیراژ ثانویه :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_NumberingTirazhPayehFew
            // 
            this.numericEditBox_NumberingTirazhPayehFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_NumberingTirazhPayehFew.DecimalDigits = 0;
            this.numericEditBox_NumberingTirazhPayehFew.Location = new System.Drawing.Point(537, 12);
            this.numericEditBox_NumberingTirazhPayehFew.MaxLength = 13;
            this.numericEditBox_NumberingTirazhPayehFew.Name = "numericEditBox_NumberingTirazhPayehFew";
            this.numericEditBox_NumberingTirazhPayehFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_NumberingTirazhPayehFew.TabIndex = 115;
            this.numericEditBox_NumberingTirazhPayehFew.Text = "0";
            this.numericEditBox_NumberingTirazhPayehFew.UseCompatibleTextRendering = true;
            this.numericEditBox_NumberingTirazhPayehFew.ValueChanged += new System.EventHandler(this.numericEditBox_NumberingTirazhPayehFew_ValueChanged);
            this.numericEditBox_NumberingTirazhPayehFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_NumberingTirazhPayehFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_NumberingTirazhPayehFew_KeyDown);
            // 
            // numericEditBox_NumberingTirazhPayehPrice
            // 
            this.numericEditBox_NumberingTirazhPayehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_NumberingTirazhPayehPrice.DecimalDigits = 0;
            this.numericEditBox_NumberingTirazhPayehPrice.Location = new System.Drawing.Point(537, 41);
            this.numericEditBox_NumberingTirazhPayehPrice.MaxLength = 13;
            this.numericEditBox_NumberingTirazhPayehPrice.Name = "numericEditBox_NumberingTirazhPayehPrice";
            this.numericEditBox_NumberingTirazhPayehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_NumberingTirazhPayehPrice.TabIndex = 116;
            this.numericEditBox_NumberingTirazhPayehPrice.Text = "0";
            this.numericEditBox_NumberingTirazhPayehPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_NumberingTirazhPayehPrice.ValueChanged += new System.EventHandler(this.numericEditBox_NumberingTirazhPayehPrice_ValueChanged);
            this.numericEditBox_NumberingTirazhPayehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_NumberingTirazhPayehPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_NumberingTirazhPayehPrice_KeyDown);
            // 
            // uiTabPage6
            // 
            this.uiTabPage6.Controls.Add(this.panel7);
            this.uiTabPage6.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage6.Name = "uiTabPage6";
            this.uiTabPage6.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage6.TabStop = true;
            this.uiTabPage6.Text = "پرفراژ";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.textBox_PerferazhShibeKhat);
            this.panel7.Controls.Add(this.button_InsertPerferazhToGrid);
            this.panel7.Controls.Add(this.numericEditBox_PerferazhHazinehPrice);
            this.panel7.Controls.Add(this.label22);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.numericEditBox_PerferazhSecondPrice);
            this.panel7.Controls.Add(this.numericEditBox_PerferazhSecondFew);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.numericEditBox_PerferazhPayehFew);
            this.panel7.Controls.Add(this.numericEditBox_PerferazhPayehPrice);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(758, 233);
            this.panel7.TabIndex = 0;
            // 
            // textBox_PerferazhShibeKhat
            // 
            this.textBox_PerferazhShibeKhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_PerferazhShibeKhat.Location = new System.Drawing.Point(502, 71);
            this.textBox_PerferazhShibeKhat.Name = "textBox_PerferazhShibeKhat";
            this.textBox_PerferazhShibeKhat.ReadOnly = true;
            this.textBox_PerferazhShibeKhat.Size = new System.Drawing.Size(100, 23);
            this.textBox_PerferazhShibeKhat.TabIndex = 156;
            // 
            // button_InsertPerferazhToGrid
            // 
            this.button_InsertPerferazhToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InsertPerferazhToGrid.Location = new System.Drawing.Point(242, 98);
            this.button_InsertPerferazhToGrid.Name = "button_InsertPerferazhToGrid";
            this.button_InsertPerferazhToGrid.Size = new System.Drawing.Size(360, 36);
            this.button_InsertPerferazhToGrid.TabIndex = 150;
            this.button_InsertPerferazhToGrid.Text = "افزودن به جدول هزینه ها";
            this.button_InsertPerferazhToGrid.UseCompatibleTextRendering = true;
            this.button_InsertPerferazhToGrid.UseVisualStyleBackColor = true;
            this.button_InsertPerferazhToGrid.Click += new System.EventHandler(this.button_InsertPerferazhToGrid_Click);
            // 
            // numericEditBox_PerferazhHazinehPrice
            // 
            this.numericEditBox_PerferazhHazinehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PerferazhHazinehPrice.DecimalDigits = 0;
            this.numericEditBox_PerferazhHazinehPrice.Location = new System.Drawing.Point(242, 71);
            this.numericEditBox_PerferazhHazinehPrice.MaxLength = 13;
            this.numericEditBox_PerferazhHazinehPrice.Name = "numericEditBox_PerferazhHazinehPrice";
            this.numericEditBox_PerferazhHazinehPrice.ReadOnly = true;
            this.numericEditBox_PerferazhHazinehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PerferazhHazinehPrice.TabIndex = 136;
            this.numericEditBox_PerferazhHazinehPrice.Text = "0";
            this.numericEditBox_PerferazhHazinehPrice.UseCompatibleTextRendering = true;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(348, 72);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 21);
            this.label22.TabIndex = 135;
            this.label22.Text = "هزینه پرفراژ :";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(608, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(99, 21);
            this.label23.TabIndex = 133;
            this.label23.Text = "شیب خط پرفراژ :";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PerferazhSecondPrice
            // 
            this.numericEditBox_PerferazhSecondPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PerferazhSecondPrice.DecimalDigits = 0;
            this.numericEditBox_PerferazhSecondPrice.Location = new System.Drawing.Point(242, 41);
            this.numericEditBox_PerferazhSecondPrice.MaxLength = 13;
            this.numericEditBox_PerferazhSecondPrice.Name = "numericEditBox_PerferazhSecondPrice";
            this.numericEditBox_PerferazhSecondPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PerferazhSecondPrice.TabIndex = 132;
            this.numericEditBox_PerferazhSecondPrice.Text = "0";
            this.numericEditBox_PerferazhSecondPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_PerferazhSecondPrice.ValueChanged += new System.EventHandler(this.numericEditBox_PerferazhSecondPrice_ValueChanged);
            this.numericEditBox_PerferazhSecondPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_PerferazhSecondPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_PerferazhSecondPrice_KeyDown);
            // 
            // numericEditBox_PerferazhSecondFew
            // 
            this.numericEditBox_PerferazhSecondFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PerferazhSecondFew.DecimalDigits = 0;
            this.numericEditBox_PerferazhSecondFew.Location = new System.Drawing.Point(242, 12);
            this.numericEditBox_PerferazhSecondFew.MaxLength = 13;
            this.numericEditBox_PerferazhSecondFew.Name = "numericEditBox_PerferazhSecondFew";
            this.numericEditBox_PerferazhSecondFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PerferazhSecondFew.TabIndex = 131;
            this.numericEditBox_PerferazhSecondFew.Text = "0";
            this.numericEditBox_PerferazhSecondFew.UseCompatibleTextRendering = true;
            this.numericEditBox_PerferazhSecondFew.ValueChanged += new System.EventHandler(this.numericEditBox_PerferazhSecondFew_ValueChanged);
            this.numericEditBox_PerferazhSecondFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_PerferazhSecondFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_PerferazhSecondFew_KeyDown);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(348, 42);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(148, 21);
            this.label24.TabIndex = 130;
            this.label24.Text = "قیمت تیراژ ثانویه ( برگ ) :";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(608, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 21);
            this.label25.TabIndex = 125;
            this.label25.Text = "تیراژ پایه ( برگ ) :";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(608, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(143, 21);
            this.label26.TabIndex = 126;
            this.label26.Text = "قیمت تیراژ پایه  ( برگ ) :";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(348, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(113, 21);
            this.label27.TabIndex = 129;
            this.label27.Text = "تیراژ ثانویه ( برگ ) :";
            this.label27.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PerferazhPayehFew
            // 
            this.numericEditBox_PerferazhPayehFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PerferazhPayehFew.DecimalDigits = 0;
            this.numericEditBox_PerferazhPayehFew.Location = new System.Drawing.Point(502, 12);
            this.numericEditBox_PerferazhPayehFew.MaxLength = 13;
            this.numericEditBox_PerferazhPayehFew.Name = "numericEditBox_PerferazhPayehFew";
            this.numericEditBox_PerferazhPayehFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PerferazhPayehFew.TabIndex = 127;
            this.numericEditBox_PerferazhPayehFew.Text = "0";
            this.numericEditBox_PerferazhPayehFew.UseCompatibleTextRendering = true;
            this.numericEditBox_PerferazhPayehFew.ValueChanged += new System.EventHandler(this.numericEditBox_PerferazhPayehFew_ValueChanged);
            this.numericEditBox_PerferazhPayehFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_PerferazhPayehFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_PerferazhPayehFew_KeyDown);
            // 
            // numericEditBox_PerferazhPayehPrice
            // 
            this.numericEditBox_PerferazhPayehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PerferazhPayehPrice.DecimalDigits = 0;
            this.numericEditBox_PerferazhPayehPrice.Location = new System.Drawing.Point(502, 41);
            this.numericEditBox_PerferazhPayehPrice.MaxLength = 13;
            this.numericEditBox_PerferazhPayehPrice.Name = "numericEditBox_PerferazhPayehPrice";
            this.numericEditBox_PerferazhPayehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PerferazhPayehPrice.TabIndex = 128;
            this.numericEditBox_PerferazhPayehPrice.Text = "0";
            this.numericEditBox_PerferazhPayehPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_PerferazhPayehPrice.ValueChanged += new System.EventHandler(this.numericEditBox_PerferazhPayehPrice_ValueChanged);
            this.numericEditBox_PerferazhPayehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_PerferazhPayehPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_PerferazhPayehPrice_KeyDown);
            // 
            // uiTabPage7
            // 
            this.uiTabPage7.Controls.Add(this.panel8);
            this.uiTabPage7.Location = new System.Drawing.Point(3, 1);
            this.uiTabPage7.Name = "uiTabPage7";
            this.uiTabPage7.Size = new System.Drawing.Size(758, 233);
            this.uiTabPage7.TabStop = true;
            this.uiTabPage7.Text = "صحافی";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.textBox_SahafiShibeKhat);
            this.panel8.Controls.Add(this.button_InsertSahafiToGrid);
            this.panel8.Controls.Add(this.numericEditBox_SahafiHazinehPrice);
            this.panel8.Controls.Add(this.label28);
            this.panel8.Controls.Add(this.label29);
            this.panel8.Controls.Add(this.numericEditBox_SahafiSecondPrice);
            this.panel8.Controls.Add(this.numericEditBox_SahafiSecondFew);
            this.panel8.Controls.Add(this.label30);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.label32);
            this.panel8.Controls.Add(this.label33);
            this.panel8.Controls.Add(this.numericEditBox_SahafiPayehFew);
            this.panel8.Controls.Add(this.numericEditBox_SahafiPayehPrice);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(758, 233);
            this.panel8.TabIndex = 0;
            // 
            // textBox_SahafiShibeKhat
            // 
            this.textBox_SahafiShibeKhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SahafiShibeKhat.Location = new System.Drawing.Point(485, 70);
            this.textBox_SahafiShibeKhat.Name = "textBox_SahafiShibeKhat";
            this.textBox_SahafiShibeKhat.ReadOnly = true;
            this.textBox_SahafiShibeKhat.Size = new System.Drawing.Size(100, 23);
            this.textBox_SahafiShibeKhat.TabIndex = 157;
            // 
            // button_InsertSahafiToGrid
            // 
            this.button_InsertSahafiToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_InsertSahafiToGrid.Location = new System.Drawing.Point(212, 99);
            this.button_InsertSahafiToGrid.Name = "button_InsertSahafiToGrid";
            this.button_InsertSahafiToGrid.Size = new System.Drawing.Size(373, 36);
            this.button_InsertSahafiToGrid.TabIndex = 149;
            this.button_InsertSahafiToGrid.Text = "افزودن به جدول هزینه ها";
            this.button_InsertSahafiToGrid.UseCompatibleTextRendering = true;
            this.button_InsertSahafiToGrid.UseVisualStyleBackColor = true;
            this.button_InsertSahafiToGrid.Click += new System.EventHandler(this.button_InsertSahafiToGrid_Click);
            // 
            // numericEditBox_SahafiHazinehPrice
            // 
            this.numericEditBox_SahafiHazinehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SahafiHazinehPrice.DecimalDigits = 0;
            this.numericEditBox_SahafiHazinehPrice.Location = new System.Drawing.Point(212, 72);
            this.numericEditBox_SahafiHazinehPrice.MaxLength = 13;
            this.numericEditBox_SahafiHazinehPrice.Name = "numericEditBox_SahafiHazinehPrice";
            this.numericEditBox_SahafiHazinehPrice.ReadOnly = true;
            this.numericEditBox_SahafiHazinehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_SahafiHazinehPrice.TabIndex = 148;
            this.numericEditBox_SahafiHazinehPrice.Text = "0";
            this.numericEditBox_SahafiHazinehPrice.UseCompatibleTextRendering = true;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(318, 73);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 21);
            this.label28.TabIndex = 147;
            this.label28.Text = "هزینه صحافی :";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(591, 73);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(113, 21);
            this.label29.TabIndex = 145;
            this.label29.Text = "شیب خط صحافی :";
            this.label29.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SahafiSecondPrice
            // 
            this.numericEditBox_SahafiSecondPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SahafiSecondPrice.DecimalDigits = 0;
            this.numericEditBox_SahafiSecondPrice.Location = new System.Drawing.Point(212, 42);
            this.numericEditBox_SahafiSecondPrice.MaxLength = 13;
            this.numericEditBox_SahafiSecondPrice.Name = "numericEditBox_SahafiSecondPrice";
            this.numericEditBox_SahafiSecondPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_SahafiSecondPrice.TabIndex = 144;
            this.numericEditBox_SahafiSecondPrice.Text = "0";
            this.numericEditBox_SahafiSecondPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_SahafiSecondPrice.ValueChanged += new System.EventHandler(this.numericEditBox_SahafiSecondPrice_ValueChanged);
            this.numericEditBox_SahafiSecondPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_SahafiSecondPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_SahafiSecondPrice_KeyDown);
            // 
            // numericEditBox_SahafiSecondFew
            // 
            this.numericEditBox_SahafiSecondFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SahafiSecondFew.DecimalDigits = 0;
            this.numericEditBox_SahafiSecondFew.Location = new System.Drawing.Point(212, 13);
            this.numericEditBox_SahafiSecondFew.MaxLength = 13;
            this.numericEditBox_SahafiSecondFew.Name = "numericEditBox_SahafiSecondFew";
            this.numericEditBox_SahafiSecondFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_SahafiSecondFew.TabIndex = 143;
            this.numericEditBox_SahafiSecondFew.Text = "0";
            this.numericEditBox_SahafiSecondFew.UseCompatibleTextRendering = true;
            this.numericEditBox_SahafiSecondFew.ValueChanged += new System.EventHandler(this.numericEditBox_SahafiSecondFew_ValueChanged);
            this.numericEditBox_SahafiSecondFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_SahafiSecondFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_SahafiSecondFew_KeyDown);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(318, 43);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(157, 21);
            this.label30.TabIndex = 142;
            this.label30.Text = "قیمت تیراژ ثانویه ( بسته ) :";
            this.label30.UseCompatibleTextRendering = true;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(591, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(112, 21);
            this.label31.TabIndex = 137;
            this.label31.Text = "تیراژ پایه ( بسته ) :";
            this.label31.UseCompatibleTextRendering = true;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(591, 43);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(152, 21);
            this.label32.TabIndex = 138;
            this.label32.Text = "قیمت تیراژ پایه  ( بسته ) :";
            this.label32.UseCompatibleTextRendering = true;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(318, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(122, 21);
            this.label33.TabIndex = 141;
            this.label33.Text = "تیراژ ثانویه ( بسته ) :";
            this.label33.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SahafiPayehFew
            // 
            this.numericEditBox_SahafiPayehFew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SahafiPayehFew.DecimalDigits = 0;
            this.numericEditBox_SahafiPayehFew.Location = new System.Drawing.Point(485, 13);
            this.numericEditBox_SahafiPayehFew.MaxLength = 13;
            this.numericEditBox_SahafiPayehFew.Name = "numericEditBox_SahafiPayehFew";
            this.numericEditBox_SahafiPayehFew.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_SahafiPayehFew.TabIndex = 139;
            this.numericEditBox_SahafiPayehFew.Text = "0";
            this.numericEditBox_SahafiPayehFew.UseCompatibleTextRendering = true;
            this.numericEditBox_SahafiPayehFew.ValueChanged += new System.EventHandler(this.numericEditBox_SahafiPayehFew_ValueChanged);
            this.numericEditBox_SahafiPayehFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_SahafiPayehFew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_SahafiPayehFew_KeyDown);
            // 
            // numericEditBox_SahafiPayehPrice
            // 
            this.numericEditBox_SahafiPayehPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SahafiPayehPrice.DecimalDigits = 0;
            this.numericEditBox_SahafiPayehPrice.Location = new System.Drawing.Point(485, 42);
            this.numericEditBox_SahafiPayehPrice.MaxLength = 13;
            this.numericEditBox_SahafiPayehPrice.Name = "numericEditBox_SahafiPayehPrice";
            this.numericEditBox_SahafiPayehPrice.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_SahafiPayehPrice.TabIndex = 140;
            this.numericEditBox_SahafiPayehPrice.Text = "0";
            this.numericEditBox_SahafiPayehPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_SahafiPayehPrice.ValueChanged += new System.EventHandler(this.numericEditBox_SahafiPayehPrice_ValueChanged);
            this.numericEditBox_SahafiPayehPrice.Click += new System.EventHandler(this.numericEditBox_SahafiPayehPrice_Click);
            this.numericEditBox_SahafiPayehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HazinehPayehOfDesignBy60Min_KeyPress);
            this.numericEditBox_SahafiPayehPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_SahafiPayehPrice_KeyDown);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 239);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(875, 256);
            this.panel9.TabIndex = 112;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Controls.Add(this.gridEX1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 45);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(871, 207);
            this.panel11.TabIndex = 1;
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.AlternatingColors = true;
            this.gridEX1.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.gridEX1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 11.25F);
            gridEX1_Layout_0.IsCurrentLayout = true;
            gridEX1_Layout_0.Key = "layoet1";
            gridEX1_Layout_0.LayoutString = resources.GetString("gridEX1_Layout_0.LayoutString");
            this.gridEX1.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEX1_Layout_0});
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.PreviewRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gridEX1.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(867, 203);
            this.gridEX1.TabIndex = 2;
            this.gridEX1.TableHeaderFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.gridEX1.TableHeaderFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.UseCompatibleTextRendering = true;
            this.gridEX1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.gridEX1.WatermarkImage.Alpha = 150;
            this.gridEX1.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gridEX1.SelectionChanged += new System.EventHandler(this.gridEX1_SelectionChanged);
            this.gridEX1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellValueChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفیکسطرToolStripMenuItem,
            this.حذفهمهسطرهاToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 48);
            // 
            // حذفیکسطرToolStripMenuItem
            // 
            this.حذفیکسطرToolStripMenuItem.Name = "حذفیکسطرToolStripMenuItem";
            this.حذفیکسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.حذفیکسطرToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.حذفیکسطرToolStripMenuItem.Text = "حذف یک سطر";
            this.حذفیکسطرToolStripMenuItem.Click += new System.EventHandler(this.حذفیکسطرToolStripMenuItem_Click);
            // 
            // حذفهمهسطرهاToolStripMenuItem
            // 
            this.حذفهمهسطرهاToolStripMenuItem.Name = "حذفهمهسطرهاToolStripMenuItem";
            this.حذفهمهسطرهاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.حذفهمهسطرهاToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.حذفهمهسطرهاToolStripMenuItem.Text = "حذف همه سطرها";
            this.حذفهمهسطرهاToolStripMenuItem.Click += new System.EventHandler(this.حذفهمهسطرهاToolStripMenuItem_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Controls.Add(this.button_FinalPrice);
            this.panel10.Controls.Add(this.numericEditBox_FinalPrice);
            this.panel10.Controls.Add(this.label34);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(871, 45);
            this.panel10.TabIndex = 0;
            // 
            // button_FinalPrice
            // 
            this.button_FinalPrice.Location = new System.Drawing.Point(169, 5);
            this.button_FinalPrice.Name = "button_FinalPrice";
            this.button_FinalPrice.Size = new System.Drawing.Size(138, 32);
            this.button_FinalPrice.TabIndex = 113;
            this.button_FinalPrice.Text = "قیمت نهایی";
            this.button_FinalPrice.UseCompatibleTextRendering = true;
            this.button_FinalPrice.UseVisualStyleBackColor = true;
            this.button_FinalPrice.Click += new System.EventHandler(this.button_FinalPrice_Click);
            // 
            // numericEditBox_FinalPrice
            // 
            this.numericEditBox_FinalPrice.DecimalDigits = 0;
            this.numericEditBox_FinalPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FinalPrice.Location = new System.Drawing.Point(5, 8);
            this.numericEditBox_FinalPrice.MaxLength = 13;
            this.numericEditBox_FinalPrice.Name = "numericEditBox_FinalPrice";
            this.numericEditBox_FinalPrice.ReadOnly = true;
            this.numericEditBox_FinalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FinalPrice.Size = new System.Drawing.Size(158, 27);
            this.numericEditBox_FinalPrice.TabIndex = 112;
            this.numericEditBox_FinalPrice.Text = "0";
            this.numericEditBox_FinalPrice.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_FinalPrice.UseCompatibleTextRendering = true;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(737, 11);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(116, 21);
            this.label34.TabIndex = 0;
            this.label34.Text = "جدول کلی هزینه ها";
            this.label34.UseCompatibleTextRendering = true;
            // 
            // PrintingHouse_PRINTInvoice_HazinehCalcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 624);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "PrintingHouse_PRINTInvoice_HazinehCalcForm";
            this.Text = "قیمت گذاری چاپ فاکتور";
            this.Load += new System.EventHandler(this.PrintingHouse_PRINTInvoice_HazinehCalcForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintingHouse_PRINTInvoice_HazinehCalcForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectPaper)).EndInit();
            this.panel4.ResumeLayout(false);
            this.uiTabPage4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.uiTabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.uiTabPage5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.uiTabPage6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.uiTabPage7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_BastehBandiType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_SahafiType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private System.Windows.Forms.ComboBox comboBox_PaperSize;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewNoskheh;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewBasteh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ChapTirazhSecondPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ChapTirazhSecondFew;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ChapTirazhPayehPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ChapTirazhPayehFew;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_SelectPaper;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage5;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage6;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PishbiniTimeOfDesignByMinute;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HazinehPayehOfDesignBy60Min;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_DesignType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HazinehDesignPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumberingHazinehPrice;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumberingTirazhSecondPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumberingTirazhSecondFew;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumberingTirazhPayehFew;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_NumberingTirazhPayehPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PerferazhHazinehPrice;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PerferazhSecondPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PerferazhSecondFew;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PerferazhPayehFew;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PerferazhPayehPrice;
        private System.Windows.Forms.Button button_DeletePaper;
        private System.Windows.Forms.Button button_EditPaper;
        private System.Windows.Forms.Button button_NewPaper;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahafiHazinehPrice;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahafiSecondPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahafiSecondFew;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahafiPayehFew;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahafiPayehPrice;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label34;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FinalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ChapHazinehPrice;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewShomarehMofid;
        private System.Windows.Forms.Button button_InsertPapersToGrid;
        private System.Windows.Forms.Button button_InsertDesignToGrid;
        private System.Windows.Forms.Button button_InsertChapToGrid;
        private System.Windows.Forms.Button button_InsertNumberingToGrid;
        private System.Windows.Forms.Button button_InsertPerferazhToGrid;
        private System.Windows.Forms.Button button_InsertSahafiToGrid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفیکسطرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفهمهسطرهاToolStripMenuItem;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewBargInEachBasteh;
        private System.Windows.Forms.TextBox textBox_ChapHazinehShibeKhat;
        private System.Windows.Forms.TextBox textBox_NumberingShibeKhat;
        private System.Windows.Forms.TextBox textBox_PerferazhShibeKhat;
        private System.Windows.Forms.TextBox textBox_SahafiShibeKhat;
        private System.Windows.Forms.Button button_FinalPrice;
        private System.Windows.Forms.Label label_SantArz;
        private System.Windows.Forms.Label label_SantTool;
        private System.Windows.Forms.TextBox textBox_Arz;
        private System.Windows.Forms.Label label_Arz;
        private System.Windows.Forms.TextBox textBox_Tool;
        private System.Windows.Forms.Label label_Tool;
    }
}

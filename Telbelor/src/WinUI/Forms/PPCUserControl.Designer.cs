namespace Telbelor.WinUI.Forms
{
    partial class PPCUserControl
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
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPCUserControl));
            this.numericEditBox_FewProductInPPCTab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ButtonHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ButtonWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TedadSoton = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button_Edit = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.button_Delete = new System.Windows.Forms.Button();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_New = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox_FontSize = new System.Windows.Forms.ComboBox();
            this.label_PPCDefaultCustomer = new System.Windows.Forms.Label();
            this.comboBox_PPCDefaultCustomer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_EndCommentPrintKamari2 = new System.Windows.Forms.TextBox();
            this.textBox_EndCommentPrintKamari1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiGroupBox_Takhfif = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Takhfif = new System.Windows.Forms.ComboBox();
            this.button_TakfifDefault = new System.Windows.Forms.Button();
            this.checkBox_Takhfif = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Afzoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Afzoodeh = new System.Windows.Forms.ComboBox();
            this.button_AfzoodehDefault = new System.Windows.Forms.Button();
            this.checkBox_Afzoodeh = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Service = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Service = new System.Windows.Forms.ComboBox();
            this.button_ServiceDefault = new System.Windows.Forms.Button();
            this.checkBox_Service = new System.Windows.Forms.CheckBox();
            this.checkBox_MustEnterDeskNumber = new System.Windows.Forms.CheckBox();
            this.checkBox_RepeatedDeskNumber = new System.Windows.Forms.CheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_Sarbarg1OfCustomerPaper = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_Sarbarg2OfCustomerPaper = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button_DescFontOfCustomerPaper = new System.Windows.Forms.Button();
            this.textBox_DescOfCustomerPaper = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrintOfCustomerPaper = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_KitchenIdOfCustomerPaper = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_DoPrintOfCustomerPaper = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.button_SyncAndroidMenuWithPcMenu = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox_KhadamatOfBelit = new System.Windows.Forms.ComboBox();
            this.checkBox_SabtForiByPcUser = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Takhfif)).BeginInit();
            this.uiGroupBox_Takhfif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Afzoodeh)).BeginInit();
            this.uiGroupBox_Afzoodeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Service)).BeginInit();
            this.uiGroupBox_Service.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericEditBox_FewProductInPPCTab
            // 
            this.numericEditBox_FewProductInPPCTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_FewProductInPPCTab.DecimalDigits = 0;
            this.numericEditBox_FewProductInPPCTab.Location = new System.Drawing.Point(381, 262);
            this.numericEditBox_FewProductInPPCTab.MaxLength = 2;
            this.numericEditBox_FewProductInPPCTab.Name = "numericEditBox_FewProductInPPCTab";
            this.numericEditBox_FewProductInPPCTab.Size = new System.Drawing.Size(92, 23);
            this.numericEditBox_FewProductInPPCTab.TabIndex = 36;
            this.numericEditBox_FewProductInPPCTab.Text = "0";
            this.numericEditBox_FewProductInPPCTab.ValueType = ((Janus.Windows.GridEX.NumericEditValueType)(9));
            this.numericEditBox_FewProductInPPCTab.ValueChanged += new System.EventHandler(this.numericEditBox_FewProductInPPCTab_ValueChanged);
            this.numericEditBox_FewProductInPPCTab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_FewProductInPPCTab_KeyPress);
            // 
            // numericEditBox_ButtonHeight
            // 
            this.numericEditBox_ButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ButtonHeight.DecimalDigits = 0;
            this.numericEditBox_ButtonHeight.Location = new System.Drawing.Point(129, 286);
            this.numericEditBox_ButtonHeight.MaxLength = 2;
            this.numericEditBox_ButtonHeight.Name = "numericEditBox_ButtonHeight";
            this.numericEditBox_ButtonHeight.Size = new System.Drawing.Size(92, 23);
            this.numericEditBox_ButtonHeight.TabIndex = 35;
            this.numericEditBox_ButtonHeight.Text = "0";
            this.numericEditBox_ButtonHeight.ValueType = ((Janus.Windows.GridEX.NumericEditValueType)(9));
            this.numericEditBox_ButtonHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ButtonHeight_ValueChanged);
            // 
            // numericEditBox_ButtonWitdh
            // 
            this.numericEditBox_ButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_ButtonWitdh.DecimalDigits = 0;
            this.numericEditBox_ButtonWitdh.Location = new System.Drawing.Point(381, 289);
            this.numericEditBox_ButtonWitdh.MaxLength = 3;
            this.numericEditBox_ButtonWitdh.Name = "numericEditBox_ButtonWitdh";
            this.numericEditBox_ButtonWitdh.Size = new System.Drawing.Size(92, 23);
            this.numericEditBox_ButtonWitdh.TabIndex = 34;
            this.numericEditBox_ButtonWitdh.Text = "0";
            this.numericEditBox_ButtonWitdh.ValueType = ((Janus.Windows.GridEX.NumericEditValueType)(9));
            this.numericEditBox_ButtonWitdh.ValueChanged += new System.EventHandler(this.numericEditBox_ButtonWitdh_ValueChanged);
            // 
            // numericEditBox_TedadSoton
            // 
            this.numericEditBox_TedadSoton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_TedadSoton.DecimalDigits = 0;
            this.numericEditBox_TedadSoton.Location = new System.Drawing.Point(129, 258);
            this.numericEditBox_TedadSoton.MaxLength = 2;
            this.numericEditBox_TedadSoton.Name = "numericEditBox_TedadSoton";
            this.numericEditBox_TedadSoton.Size = new System.Drawing.Size(92, 23);
            this.numericEditBox_TedadSoton.TabIndex = 33;
            this.numericEditBox_TedadSoton.Text = "0";
            this.numericEditBox_TedadSoton.ValueType = ((Janus.Windows.GridEX.NumericEditValueType)(9));
            this.numericEditBox_TedadSoton.ValueChanged += new System.EventHandler(this.numericEditBox_TedadSoton_ValueChanged);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(479, 321);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 16);
            this.label11.TabIndex = 32;
            this.label11.Text = "سایز فونت ";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(226, 290);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 16);
            this.label10.TabIndex = 31;
            this.label10.Text = "ارتفاع هر كليد";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(479, 293);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 16);
            this.label9.TabIndex = 30;
            this.label9.Text = "پهناي هر كليد";
            // 
            // button_Edit
            // 
            this.button_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Edit.Location = new System.Drawing.Point(288, 35);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(100, 32);
            this.button_Edit.TabIndex = 3;
            this.button_Edit.Text = "اصلاح  سربرگ";
            this.button_Edit.UseCompatibleTextRendering = true;
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(479, 265);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 16);
            this.label7.TabIndex = 28;
            this.label7.Text = "تعداد كالاهاي هر سربرگ";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(226, 262);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 16);
            this.label8.TabIndex = 29;
            this.label8.Text = "تعداد ستونهاي هر سربرگ";
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.AlternatingColors = true;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ColumnAutoSizeMode = ((Janus.Windows.GridEX.ColumnAutoSizeMode)(2));
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NewRowPosition = ((Janus.Windows.GridEX.NewRowPosition)(2));
            this.gridEX1.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.Size = new System.Drawing.Size(484, 165);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnButtonClick);
            // 
            // button_Delete
            // 
            this.button_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Delete.Location = new System.Drawing.Point(182, 35);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(100, 32);
            this.button_Delete.TabIndex = 2;
            this.button_Delete.Text = "حذف سربرگ";
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox6.Controls.Add(this.button_Edit);
            this.uiGroupBox6.Controls.Add(this.button_Delete);
            this.uiGroupBox6.Controls.Add(this.button_New);
            this.uiGroupBox6.Controls.Add(this.panel2);
            this.uiGroupBox6.Location = new System.Drawing.Point(132, 3);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(506, 248);
            this.uiGroupBox6.TabIndex = 26;
            this.uiGroupBox6.Text = "تعيين سربرگ هاي منو در پاکت پی سی    ";
            // 
            // button_New
            // 
            this.button_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_New.Location = new System.Drawing.Point(394, 35);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(100, 32);
            this.button_New.TabIndex = 1;
            this.button_New.Text = "سربرگ جديد";
            this.button_New.UseCompatibleTextRendering = true;
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.gridEX1);
            this.panel2.Location = new System.Drawing.Point(6, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(488, 169);
            this.panel2.TabIndex = 0;
            // 
            // comboBox_FontSize
            // 
            this.comboBox_FontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_FontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FontSize.FormattingEnabled = true;
            this.comboBox_FontSize.Items.AddRange(new object[] {
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16"});
            this.comboBox_FontSize.Location = new System.Drawing.Point(381, 318);
            this.comboBox_FontSize.Name = "comboBox_FontSize";
            this.comboBox_FontSize.Size = new System.Drawing.Size(92, 24);
            this.comboBox_FontSize.TabIndex = 37;
            this.comboBox_FontSize.SelectionChangeCommitted += new System.EventHandler(this.comboBox_FontSize_SelectionChangeCommitted);
            // 
            // label_PPCDefaultCustomer
            // 
            this.label_PPCDefaultCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PPCDefaultCustomer.AutoSize = true;
            this.label_PPCDefaultCustomer.Location = new System.Drawing.Point(487, 348);
            this.label_PPCDefaultCustomer.Name = "label_PPCDefaultCustomer";
            this.label_PPCDefaultCustomer.Size = new System.Drawing.Size(133, 21);
            this.label_PPCDefaultCustomer.TabIndex = 38;
            this.label_PPCDefaultCustomer.Text = "نام مشتری پیش فرض ";
            this.label_PPCDefaultCustomer.UseCompatibleTextRendering = true;
            // 
            // comboBox_PPCDefaultCustomer
            // 
            this.comboBox_PPCDefaultCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_PPCDefaultCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPCDefaultCustomer.FormattingEnabled = true;
            this.comboBox_PPCDefaultCustomer.Location = new System.Drawing.Point(140, 348);
            this.comboBox_PPCDefaultCustomer.Name = "comboBox_PPCDefaultCustomer";
            this.comboBox_PPCDefaultCustomer.Size = new System.Drawing.Size(245, 24);
            this.comboBox_PPCDefaultCustomer.TabIndex = 39;
            this.comboBox_PPCDefaultCustomer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_PPCDefaultCustomer_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 21);
            this.label1.TabIndex = 40;
            this.label1.Text = "در پاکت پی سی ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.textBox_EndCommentPrintKamari2);
            this.uiGroupBox1.Controls.Add(this.textBox_EndCommentPrintKamari1);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Location = new System.Drawing.Point(132, 400);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(506, 84);
            this.uiGroupBox1.TabIndex = 41;
            this.uiGroupBox1.Text = "تنظیمات چاپگر کمری ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // textBox_EndCommentPrintKamari2
            // 
            this.textBox_EndCommentPrintKamari2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_EndCommentPrintKamari2.Location = new System.Drawing.Point(8, 50);
            this.textBox_EndCommentPrintKamari2.Name = "textBox_EndCommentPrintKamari2";
            this.textBox_EndCommentPrintKamari2.Size = new System.Drawing.Size(380, 23);
            this.textBox_EndCommentPrintKamari2.TabIndex = 3;
            this.textBox_EndCommentPrintKamari2.TextChanged += new System.EventHandler(this.textBox_EndCommentPrintKamari2_TextChanged);
            // 
            // textBox_EndCommentPrintKamari1
            // 
            this.textBox_EndCommentPrintKamari1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_EndCommentPrintKamari1.Location = new System.Drawing.Point(8, 21);
            this.textBox_EndCommentPrintKamari1.Name = "textBox_EndCommentPrintKamari1";
            this.textBox_EndCommentPrintKamari1.Size = new System.Drawing.Size(380, 23);
            this.textBox_EndCommentPrintKamari1.TabIndex = 2;
            this.textBox_EndCommentPrintKamari1.TextChanged += new System.EventHandler(this.textBox_EndCommentPrintKamari1_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(394, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "متن انتهایی 2 :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(394, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "متن انتهایی 1 :";
            // 
            // uiGroupBox_Takhfif
            // 
            this.uiGroupBox_Takhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_Takhfif.Controls.Add(this.comboBox_Takhfif);
            this.uiGroupBox_Takhfif.Controls.Add(this.button_TakfifDefault);
            this.uiGroupBox_Takhfif.Controls.Add(this.checkBox_Takhfif);
            this.uiGroupBox_Takhfif.Location = new System.Drawing.Point(96, 619);
            this.uiGroupBox_Takhfif.Name = "uiGroupBox_Takhfif";
            this.uiGroupBox_Takhfif.Size = new System.Drawing.Size(538, 57);
            this.uiGroupBox_Takhfif.TabIndex = 43;
            this.uiGroupBox_Takhfif.Text = "متصل نمودن تخفیف به عامل کاهنده  ";
            this.uiGroupBox_Takhfif.UseCompatibleTextRendering = true;
            // 
            // comboBox_Takhfif
            // 
            this.comboBox_Takhfif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Takhfif.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Takhfif.FormattingEnabled = true;
            this.comboBox_Takhfif.Location = new System.Drawing.Point(128, 22);
            this.comboBox_Takhfif.Name = "comboBox_Takhfif";
            this.comboBox_Takhfif.Size = new System.Drawing.Size(212, 24);
            this.comboBox_Takhfif.TabIndex = 3;
            this.comboBox_Takhfif.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Takhfif_SelectionChangeCommitted);
            // 
            // button_TakfifDefault
            // 
            this.button_TakfifDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_TakfifDefault.Location = new System.Drawing.Point(6, 18);
            this.button_TakfifDefault.Name = "button_TakfifDefault";
            this.button_TakfifDefault.Size = new System.Drawing.Size(80, 28);
            this.button_TakfifDefault.TabIndex = 1;
            this.button_TakfifDefault.Text = "پیش فرض";
            this.button_TakfifDefault.UseCompatibleTextRendering = true;
            this.button_TakfifDefault.UseVisualStyleBackColor = true;
            this.button_TakfifDefault.Click += new System.EventHandler(this.button_TakfifDefault_Click);
            // 
            // checkBox_Takhfif
            // 
            this.checkBox_Takhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Takhfif.AutoSize = true;
            this.checkBox_Takhfif.Location = new System.Drawing.Point(451, 24);
            this.checkBox_Takhfif.Name = "checkBox_Takhfif";
            this.checkBox_Takhfif.Size = new System.Drawing.Size(60, 22);
            this.checkBox_Takhfif.TabIndex = 2;
            this.checkBox_Takhfif.Text = "تخفیف";
            this.checkBox_Takhfif.UseCompatibleTextRendering = true;
            this.checkBox_Takhfif.UseVisualStyleBackColor = true;
            this.checkBox_Takhfif.CheckedChanged += new System.EventHandler(this.checkBox_Takhfif_CheckedChanged);
            // 
            // uiGroupBox_Afzoodeh
            // 
            this.uiGroupBox_Afzoodeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_Afzoodeh.Controls.Add(this.comboBox_Afzoodeh);
            this.uiGroupBox_Afzoodeh.Controls.Add(this.button_AfzoodehDefault);
            this.uiGroupBox_Afzoodeh.Controls.Add(this.checkBox_Afzoodeh);
            this.uiGroupBox_Afzoodeh.Location = new System.Drawing.Point(96, 552);
            this.uiGroupBox_Afzoodeh.Name = "uiGroupBox_Afzoodeh";
            this.uiGroupBox_Afzoodeh.Size = new System.Drawing.Size(538, 61);
            this.uiGroupBox_Afzoodeh.TabIndex = 44;
            this.uiGroupBox_Afzoodeh.Text = "متصل نمودن ارزش افزوده به عامل افزاینده   ";
            this.uiGroupBox_Afzoodeh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Afzoodeh
            // 
            this.comboBox_Afzoodeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Afzoodeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Afzoodeh.FormattingEnabled = true;
            this.comboBox_Afzoodeh.Location = new System.Drawing.Point(128, 22);
            this.comboBox_Afzoodeh.Name = "comboBox_Afzoodeh";
            this.comboBox_Afzoodeh.Size = new System.Drawing.Size(212, 24);
            this.comboBox_Afzoodeh.TabIndex = 3;
            this.comboBox_Afzoodeh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Afzoodeh_SelectionChangeCommitted);
            // 
            // button_AfzoodehDefault
            // 
            this.button_AfzoodehDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AfzoodehDefault.Location = new System.Drawing.Point(6, 19);
            this.button_AfzoodehDefault.Name = "button_AfzoodehDefault";
            this.button_AfzoodehDefault.Size = new System.Drawing.Size(80, 28);
            this.button_AfzoodehDefault.TabIndex = 1;
            this.button_AfzoodehDefault.Text = "پیش فرض";
            this.button_AfzoodehDefault.UseCompatibleTextRendering = true;
            this.button_AfzoodehDefault.UseVisualStyleBackColor = true;
            this.button_AfzoodehDefault.Click += new System.EventHandler(this.button_AfzoodehDefault_Click);
            // 
            // checkBox_Afzoodeh
            // 
            this.checkBox_Afzoodeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Afzoodeh.AutoSize = true;
            this.checkBox_Afzoodeh.Location = new System.Drawing.Point(374, 25);
            this.checkBox_Afzoodeh.Name = "checkBox_Afzoodeh";
            this.checkBox_Afzoodeh.Size = new System.Drawing.Size(137, 22);
            this.checkBox_Afzoodeh.TabIndex = 1;
            this.checkBox_Afzoodeh.Text = "مالیات برارزش افزوده";
            this.checkBox_Afzoodeh.UseCompatibleTextRendering = true;
            this.checkBox_Afzoodeh.UseVisualStyleBackColor = true;
            this.checkBox_Afzoodeh.CheckedChanged += new System.EventHandler(this.checkBox_Afzoodeh_CheckedChanged);
            // 
            // uiGroupBox_Service
            // 
            this.uiGroupBox_Service.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_Service.Controls.Add(this.comboBox_Service);
            this.uiGroupBox_Service.Controls.Add(this.button_ServiceDefault);
            this.uiGroupBox_Service.Controls.Add(this.checkBox_Service);
            this.uiGroupBox_Service.Location = new System.Drawing.Point(96, 493);
            this.uiGroupBox_Service.Name = "uiGroupBox_Service";
            this.uiGroupBox_Service.Size = new System.Drawing.Size(538, 53);
            this.uiGroupBox_Service.TabIndex = 42;
            this.uiGroupBox_Service.Tag = "";
            this.uiGroupBox_Service.Text = "متصل نمودن حق سرویس به عامل افزاینده  ";
            this.uiGroupBox_Service.UseCompatibleTextRendering = true;
            // 
            // comboBox_Service
            // 
            this.comboBox_Service.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Service.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Service.FormattingEnabled = true;
            this.comboBox_Service.Location = new System.Drawing.Point(128, 22);
            this.comboBox_Service.Name = "comboBox_Service";
            this.comboBox_Service.Size = new System.Drawing.Size(212, 24);
            this.comboBox_Service.TabIndex = 3;
            this.comboBox_Service.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Service_SelectionChangeCommitted);
            // 
            // button_ServiceDefault
            // 
            this.button_ServiceDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ServiceDefault.Location = new System.Drawing.Point(6, 18);
            this.button_ServiceDefault.Name = "button_ServiceDefault";
            this.button_ServiceDefault.Size = new System.Drawing.Size(80, 28);
            this.button_ServiceDefault.TabIndex = 1;
            this.button_ServiceDefault.Text = "پیش فرض";
            this.button_ServiceDefault.UseCompatibleTextRendering = true;
            this.button_ServiceDefault.UseVisualStyleBackColor = true;
            this.button_ServiceDefault.Click += new System.EventHandler(this.button_ServiceDefault_Click);
            // 
            // checkBox_Service
            // 
            this.checkBox_Service.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Service.AutoSize = true;
            this.checkBox_Service.Location = new System.Drawing.Point(417, 24);
            this.checkBox_Service.Name = "checkBox_Service";
            this.checkBox_Service.Size = new System.Drawing.Size(94, 22);
            this.checkBox_Service.TabIndex = 0;
            this.checkBox_Service.Text = "حق سرویس";
            this.checkBox_Service.UseCompatibleTextRendering = true;
            this.checkBox_Service.UseVisualStyleBackColor = true;
            this.checkBox_Service.CheckedChanged += new System.EventHandler(this.checkBox_Service_CheckedChanged);
            // 
            // checkBox_MustEnterDeskNumber
            // 
            this.checkBox_MustEnterDeskNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_MustEnterDeskNumber.AutoSize = true;
            this.checkBox_MustEnterDeskNumber.Location = new System.Drawing.Point(249, 682);
            this.checkBox_MustEnterDeskNumber.Name = "checkBox_MustEnterDeskNumber";
            this.checkBox_MustEnterDeskNumber.Size = new System.Drawing.Size(358, 22);
            this.checkBox_MustEnterDeskNumber.TabIndex = 4;
            this.checkBox_MustEnterDeskNumber.Text = "وارد نمودن شماره میز برای کاربران اندروید اجباری می باشد .";
            this.checkBox_MustEnterDeskNumber.UseCompatibleTextRendering = true;
            this.checkBox_MustEnterDeskNumber.UseVisualStyleBackColor = true;
            this.checkBox_MustEnterDeskNumber.CheckedChanged += new System.EventHandler(this.checkBox_MustEnterDeskNumber_CheckedChanged);
            // 
            // checkBox_RepeatedDeskNumber
            // 
            this.checkBox_RepeatedDeskNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_RepeatedDeskNumber.AutoSize = true;
            this.checkBox_RepeatedDeskNumber.Location = new System.Drawing.Point(200, 704);
            this.checkBox_RepeatedDeskNumber.Name = "checkBox_RepeatedDeskNumber";
            this.checkBox_RepeatedDeskNumber.Size = new System.Drawing.Size(407, 22);
            this.checkBox_RepeatedDeskNumber.TabIndex = 45;
            this.checkBox_RepeatedDeskNumber.Text = "شماره میز تسویه نشده در ثبت فاکتور از کاربران اندروید پذیرفته نشود ";
            this.checkBox_RepeatedDeskNumber.UseCompatibleTextRendering = true;
            this.checkBox_RepeatedDeskNumber.UseVisualStyleBackColor = true;
            this.checkBox_RepeatedDeskNumber.CheckedChanged += new System.EventHandler(this.checkBox_RepeatedDeskNumber_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.button2);
            this.uiGroupBox2.Controls.Add(this.textBox_Sarbarg1OfCustomerPaper);
            this.uiGroupBox2.Controls.Add(this.label13);
            this.uiGroupBox2.Controls.Add(this.button1);
            this.uiGroupBox2.Controls.Add(this.textBox_Sarbarg2OfCustomerPaper);
            this.uiGroupBox2.Controls.Add(this.label12);
            this.uiGroupBox2.Controls.Add(this.button_DescFontOfCustomerPaper);
            this.uiGroupBox2.Controls.Add(this.textBox_DescOfCustomerPaper);
            this.uiGroupBox2.Controls.Add(this.label6);
            this.uiGroupBox2.Controls.Add(this.integerUpDown_FewPrintOfCustomerPaper);
            this.uiGroupBox2.Controls.Add(this.label5);
            this.uiGroupBox2.Controls.Add(this.comboBox_KitchenIdOfCustomerPaper);
            this.uiGroupBox2.Controls.Add(this.label4);
            this.uiGroupBox2.Controls.Add(this.checkBox_DoPrintOfCustomerPaper);
            this.uiGroupBox2.Location = new System.Drawing.Point(71, 761);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(563, 180);
            this.uiGroupBox2.TabIndex = 46;
            this.uiGroupBox2.Text = "تنظیمات چاپ شماره میز و فاکتور برای مشتری   ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 89);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(37, 23);
            this.button2.TabIndex = 13;
            this.button2.Text = "...";
            this.toolTip1.SetToolTip(this.button2, "تنظیم فونت");
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox_Sarbarg1OfCustomerPaper
            // 
            this.textBox_Sarbarg1OfCustomerPaper.Location = new System.Drawing.Point(49, 88);
            this.textBox_Sarbarg1OfCustomerPaper.MaxLength = 100;
            this.textBox_Sarbarg1OfCustomerPaper.Name = "textBox_Sarbarg1OfCustomerPaper";
            this.textBox_Sarbarg1OfCustomerPaper.Size = new System.Drawing.Size(395, 23);
            this.textBox_Sarbarg1OfCustomerPaper.TabIndex = 12;
            this.textBox_Sarbarg1OfCustomerPaper.TextChanged += new System.EventHandler(this.textBox_Sarbarg1OfCustomerPaper_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(449, 149);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 21);
            this.label13.TabIndex = 11;
            this.label13.Text = "متن انتهایی چاپ :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(37, 26);
            this.button1.TabIndex = 10;
            this.button1.Text = "...";
            this.toolTip1.SetToolTip(this.button1, "تنظیم فونت");
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_Sarbarg2OfCustomerPaper
            // 
            this.textBox_Sarbarg2OfCustomerPaper.Location = new System.Drawing.Point(49, 117);
            this.textBox_Sarbarg2OfCustomerPaper.MaxLength = 100;
            this.textBox_Sarbarg2OfCustomerPaper.Name = "textBox_Sarbarg2OfCustomerPaper";
            this.textBox_Sarbarg2OfCustomerPaper.Size = new System.Drawing.Size(395, 23);
            this.textBox_Sarbarg2OfCustomerPaper.TabIndex = 9;
            this.textBox_Sarbarg2OfCustomerPaper.TextChanged += new System.EventHandler(this.textBox_Sarbarg2OfCustomerPaper_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(449, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 21);
            this.label12.TabIndex = 8;
            this.label12.Text = "سربرگ 2 :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // button_DescFontOfCustomerPaper
            // 
            this.button_DescFontOfCustomerPaper.Location = new System.Drawing.Point(6, 145);
            this.button_DescFontOfCustomerPaper.Name = "button_DescFontOfCustomerPaper";
            this.button_DescFontOfCustomerPaper.Size = new System.Drawing.Size(37, 27);
            this.button_DescFontOfCustomerPaper.TabIndex = 7;
            this.button_DescFontOfCustomerPaper.Text = "...";
            this.toolTip1.SetToolTip(this.button_DescFontOfCustomerPaper, "تنظیم فونت");
            this.button_DescFontOfCustomerPaper.UseCompatibleTextRendering = true;
            this.button_DescFontOfCustomerPaper.UseVisualStyleBackColor = true;
            this.button_DescFontOfCustomerPaper.Click += new System.EventHandler(this.button_DescFontOfCustomerPaper_Click);
            // 
            // textBox_DescOfCustomerPaper
            // 
            this.textBox_DescOfCustomerPaper.Location = new System.Drawing.Point(49, 147);
            this.textBox_DescOfCustomerPaper.MaxLength = 100;
            this.textBox_DescOfCustomerPaper.Name = "textBox_DescOfCustomerPaper";
            this.textBox_DescOfCustomerPaper.Size = new System.Drawing.Size(395, 23);
            this.textBox_DescOfCustomerPaper.TabIndex = 6;
            this.textBox_DescOfCustomerPaper.TextChanged += new System.EventHandler(this.textBox_DescOfCustomerPaper_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(449, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "سربرگ 1 :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrintOfCustomerPaper
            // 
            this.integerUpDown_FewPrintOfCustomerPaper.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewPrintOfCustomerPaper.Location = new System.Drawing.Point(49, 44);
            this.integerUpDown_FewPrintOfCustomerPaper.Maximum = 9;
            this.integerUpDown_FewPrintOfCustomerPaper.MaxLength = 1;
            this.integerUpDown_FewPrintOfCustomerPaper.Minimum = 1;
            this.integerUpDown_FewPrintOfCustomerPaper.Name = "integerUpDown_FewPrintOfCustomerPaper";
            this.integerUpDown_FewPrintOfCustomerPaper.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FewPrintOfCustomerPaper.Size = new System.Drawing.Size(47, 30);
            this.integerUpDown_FewPrintOfCustomerPaper.TabIndex = 4;
            this.integerUpDown_FewPrintOfCustomerPaper.TextAlignment = ((Janus.Windows.GridEX.TextAlignment)(2));
            this.integerUpDown_FewPrintOfCustomerPaper.UseCompatibleTextRendering = true;
            this.integerUpDown_FewPrintOfCustomerPaper.Value = 1;
            this.integerUpDown_FewPrintOfCustomerPaper.ValueChanged += new System.EventHandler(this.integerUpDown_FewPrintOfCustomerPaper_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "تعداد نسخه  :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // comboBox_KitchenIdOfCustomerPaper
            // 
            this.comboBox_KitchenIdOfCustomerPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KitchenIdOfCustomerPaper.FormattingEnabled = true;
            this.comboBox_KitchenIdOfCustomerPaper.Location = new System.Drawing.Point(273, 50);
            this.comboBox_KitchenIdOfCustomerPaper.Name = "comboBox_KitchenIdOfCustomerPaper";
            this.comboBox_KitchenIdOfCustomerPaper.Size = new System.Drawing.Size(176, 24);
            this.comboBox_KitchenIdOfCustomerPaper.TabIndex = 2;
            this.comboBox_KitchenIdOfCustomerPaper.SelectionChangeCommitted += new System.EventHandler(this.comboBox_KitchenIdOfCustomerPaper_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(455, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "محل چاپ کاغذ";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // checkBox_DoPrintOfCustomerPaper
            // 
            this.checkBox_DoPrintOfCustomerPaper.AutoSize = true;
            this.checkBox_DoPrintOfCustomerPaper.Location = new System.Drawing.Point(234, 22);
            this.checkBox_DoPrintOfCustomerPaper.Name = "checkBox_DoPrintOfCustomerPaper";
            this.checkBox_DoPrintOfCustomerPaper.Size = new System.Drawing.Size(302, 22);
            this.checkBox_DoPrintOfCustomerPaper.TabIndex = 0;
            this.checkBox_DoPrintOfCustomerPaper.Text = "چاپ شماره میز پس از دریافت سفارش انجام گردد ";
            this.checkBox_DoPrintOfCustomerPaper.UseCompatibleTextRendering = true;
            this.checkBox_DoPrintOfCustomerPaper.UseVisualStyleBackColor = true;
            this.checkBox_DoPrintOfCustomerPaper.CheckedChanged += new System.EventHandler(this.checkBox_DoPrintOfCustomerPaper_CheckedChanged);
            // 
            // button_SyncAndroidMenuWithPcMenu
            // 
            this.button_SyncAndroidMenuWithPcMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SyncAndroidMenuWithPcMenu.Location = new System.Drawing.Point(96, 315);
            this.button_SyncAndroidMenuWithPcMenu.Name = "button_SyncAndroidMenuWithPcMenu";
            this.button_SyncAndroidMenuWithPcMenu.Size = new System.Drawing.Size(276, 27);
            this.button_SyncAndroidMenuWithPcMenu.TabIndex = 47;
            this.button_SyncAndroidMenuWithPcMenu.Text = "هماهنگ سازی منوی اندروید با منوی کامپیوتر";
            this.button_SyncAndroidMenuWithPcMenu.UseCompatibleTextRendering = true;
            this.button_SyncAndroidMenuWithPcMenu.UseVisualStyleBackColor = true;
            this.button_SyncAndroidMenuWithPcMenu.Click += new System.EventHandler(this.button_SyncAndroidMenuWithPcMenu_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(412, 376);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(196, 21);
            this.label14.TabIndex = 48;
            this.label14.Text = "کار خدماتی منتسب به بلیط ورودی";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // comboBox_KhadamatOfBelit
            // 
            this.comboBox_KhadamatOfBelit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_KhadamatOfBelit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KhadamatOfBelit.FormattingEnabled = true;
            this.comboBox_KhadamatOfBelit.Location = new System.Drawing.Point(140, 378);
            this.comboBox_KhadamatOfBelit.Name = "comboBox_KhadamatOfBelit";
            this.comboBox_KhadamatOfBelit.Size = new System.Drawing.Size(245, 24);
            this.comboBox_KhadamatOfBelit.TabIndex = 49;
            this.comboBox_KhadamatOfBelit.SelectionChangeCommitted += new System.EventHandler(this.comboBox_KhadamatOfBelit_SelectionChangeCommitted);
            this.comboBox_KhadamatOfBelit.SelectedIndexChanged += new System.EventHandler(this.comboBox_KhadamatOfBelit_SelectedIndexChanged);
            // 
            // checkBox_SabtForiByPcUser
            // 
            this.checkBox_SabtForiByPcUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SabtForiByPcUser.AutoSize = true;
            this.checkBox_SabtForiByPcUser.Location = new System.Drawing.Point(94, 726);
            this.checkBox_SabtForiByPcUser.Name = "checkBox_SabtForiByPcUser";
            this.checkBox_SabtForiByPcUser.Size = new System.Drawing.Size(513, 22);
            this.checkBox_SabtForiByPcUser.TabIndex = 62;
            this.checkBox_SabtForiByPcUser.Text = "بعد از ذخیره فوری فاکتور موقت مربوط به سفارشگیر ، فاکتور به نام کاربر صندوق ثبت گردد";
            this.checkBox_SabtForiByPcUser.UseCompatibleTextRendering = true;
            this.checkBox_SabtForiByPcUser.UseVisualStyleBackColor = true;
            this.checkBox_SabtForiByPcUser.CheckedChanged += new System.EventHandler(this.checkBox_SabtForiByPcUser_CheckedChanged);
            // 
            // PPCUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.checkBox_SabtForiByPcUser);
            this.Controls.Add(this.comboBox_KhadamatOfBelit);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.button_SyncAndroidMenuWithPcMenu);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.checkBox_RepeatedDeskNumber);
            this.Controls.Add(this.checkBox_MustEnterDeskNumber);
            this.Controls.Add(this.uiGroupBox_Takhfif);
            this.Controls.Add(this.uiGroupBox_Afzoodeh);
            this.Controls.Add(this.uiGroupBox_Service);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_PPCDefaultCustomer);
            this.Controls.Add(this.label_PPCDefaultCustomer);
            this.Controls.Add(this.comboBox_FontSize);
            this.Controls.Add(this.numericEditBox_FewProductInPPCTab);
            this.Controls.Add(this.numericEditBox_ButtonHeight);
            this.Controls.Add(this.numericEditBox_ButtonWitdh);
            this.Controls.Add(this.numericEditBox_TedadSoton);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.uiGroupBox6);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PPCUserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(641, 952);
            this.Load += new System.EventHandler(this.PPCUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Takhfif)).EndInit();
            this.uiGroupBox_Takhfif.ResumeLayout(false);
            this.uiGroupBox_Takhfif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Afzoodeh)).EndInit();
            this.uiGroupBox_Afzoodeh.ResumeLayout(false);
            this.uiGroupBox_Afzoodeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Service)).EndInit();
            this.uiGroupBox_Service.ResumeLayout(false);
            this.uiGroupBox_Service.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewProductInPPCTab;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ButtonHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ButtonWitdh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TedadSoton;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Button button_Delete;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox_FontSize;
        private System.Windows.Forms.Label label_PPCDefaultCustomer;
        private System.Windows.Forms.ComboBox comboBox_PPCDefaultCustomer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_EndCommentPrintKamari2;
        private System.Windows.Forms.TextBox textBox_EndCommentPrintKamari1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Takhfif;
        private System.Windows.Forms.ComboBox comboBox_Takhfif;
        private System.Windows.Forms.Button button_TakfifDefault;
        private System.Windows.Forms.CheckBox checkBox_Takhfif;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Afzoodeh;
        private System.Windows.Forms.ComboBox comboBox_Afzoodeh;
        private System.Windows.Forms.Button button_AfzoodehDefault;
        private System.Windows.Forms.CheckBox checkBox_Afzoodeh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Service;
        private System.Windows.Forms.ComboBox comboBox_Service;
        private System.Windows.Forms.Button button_ServiceDefault;
        private System.Windows.Forms.CheckBox checkBox_Service;
        private System.Windows.Forms.CheckBox checkBox_MustEnterDeskNumber;
        private System.Windows.Forms.CheckBox checkBox_RepeatedDeskNumber;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.TextBox textBox_DescOfCustomerPaper;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrintOfCustomerPaper;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_KitchenIdOfCustomerPaper;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox_DoPrintOfCustomerPaper;
        private System.Windows.Forms.Button button_DescFontOfCustomerPaper;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox_Sarbarg1OfCustomerPaper;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_Sarbarg2OfCustomerPaper;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_SyncAndroidMenuWithPcMenu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox_KhadamatOfBelit;
        private System.Windows.Forms.CheckBox checkBox_SabtForiByPcUser;
    }
}

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class BaseAdvanced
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
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseAdvanced));
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tabPage_Sort = new System.Windows.Forms.TabPage();
            this.gridEX_Sort = new Janus.Windows.GridEX.GridEX();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridEX_Table = new Janus.Windows.GridEX.GridEX();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Default = new System.Windows.Forms.TabPage();
            this.LastShow = new System.Windows.Forms.TabPage();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripMenuItem_ColorAllRowDel = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStripMenuItem_ColorOneRowDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_Where = new System.Windows.Forms.TabPage();
            this.gridEX_Where = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip_Where = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_WhereOneRowDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_WhereAllRowDel = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Color = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editBox_TitrBackColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox_Sample = new System.Windows.Forms.TextBox();
            this.radioButton_Back_Value = new System.Windows.Forms.RadioButton();
            this.radioButton_Value = new System.Windows.Forms.RadioButton();
            this.radioButton_Back = new System.Windows.Forms.RadioButton();
            this.radioButton_No = new System.Windows.Forms.RadioButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_SaveRestore = new System.Windows.Forms.TabPage();
            this.button_BackToDefault = new System.Windows.Forms.Button();
            this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
            this.label_TarhPrint = new System.Windows.Forms.Label();
            this.button_DeleteTitle = new System.Windows.Forms.Button();
            this.button_EditTitle = new System.Windows.Forms.Button();
            this.button_SaveAs = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.tabPage_Setting = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.integerUpDown_ReportColTitleHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.integerUpDown_BottomHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_RowHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_ReportTitrHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_PinterName = new System.Windows.Forms.TextBox();
            this.textBox_PaperName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.integerUpDown_RightMargin = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_TopMargin = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox_Landscape = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_VerticalLine = new System.Windows.Forms.CheckBox();
            this.checkBox_HorizentileLine = new System.Windows.Forms.CheckBox();
            this.tabPage_Color = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.editBox_TitrColorFont = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox_ForeColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox_BackColor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gridEX_Color = new Janus.Windows.GridEX.GridEX();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel5 = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.contextMenuStrip_Where.SuspendLayout();
            this.contextMenuStrip_Color.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage_Sort
            // 
            this.tabPage_Sort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Sort.Controls.Add(this.gridEX_Sort);
            this.tabPage_Sort.Controls.Add(this.label4);
            this.tabPage_Sort.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Sort.Name = "tabPage_Sort";
            this.tabPage_Sort.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Sort.Size = new System.Drawing.Size(767, 161);
            this.tabPage_Sort.TabIndex = 2;
            this.tabPage_Sort.Text = "مرتب سازي";
            this.tabPage_Sort.UseVisualStyleBackColor = true;
            // 
            // gridEX_Sort
            // 
            this.gridEX_Sort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX_Sort.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX_Sort.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.gridEX_Sort.ColumnAutoResize = true;
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Sort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridEX_Sort.GroupByBoxVisible = false;
            this.gridEX_Sort.Location = new System.Drawing.Point(264, 22);
            this.gridEX_Sort.Name = "gridEX_Sort";
            this.gridEX_Sort.Size = new System.Drawing.Size(493, 134);
            this.gridEX_Sort.TabIndex = 1;
            this.gridEX_Sort.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Sort_CellValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(464, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(296, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "انتخاب ستونهاي مناسب جهت مرتب سازي گزارش (Sort )";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 230);
            this.panel1.TabIndex = 6;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.gridEX_Table);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(787, 226);
            this.panel6.TabIndex = 3;
            // 
            // gridEX_Table
            // 
            this.gridEX_Table.AcceptsEscape = false;
            this.gridEX_Table.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX_Table.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.gridEX_Table.ColumnAutoResize = true;
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX_Table.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridEX_Table.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridEX_Table.GroupByBoxVisible = false;
            this.gridEX_Table.Location = new System.Drawing.Point(0, 0);
            this.gridEX_Table.Name = "gridEX_Table";
            this.gridEX_Table.Size = new System.Drawing.Size(783, 222);
            this.gridEX_Table.TabIndex = 0;
            this.gridEX_Table.SelectionChanged += new System.EventHandler(this.gridEX_Table_SelectionChanged);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            this.gridEX_Table.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_ColumnButtonClick);
            this.gridEX_Table.Paint += new System.Windows.Forms.PaintEventHandler(this.gridEX_Table_Paint);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Default);
            this.tabControl1.Controls.Add(this.LastShow);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(0, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(787, 20);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Default.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Default.Name = "tabPage_Default";
            this.tabPage_Default.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Default.Size = new System.Drawing.Size(779, 0);
            this.tabPage_Default.TabIndex = 0;
            this.tabPage_Default.Text = "پيش فرض";
            this.tabPage_Default.UseVisualStyleBackColor = true;
            // 
            // LastShow
            // 
            this.LastShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastShow.Location = new System.Drawing.Point(4, 23);
            this.LastShow.Name = "LastShow";
            this.LastShow.Padding = new System.Windows.Forms.Padding(3);
            this.LastShow.Size = new System.Drawing.Size(779, 0);
            this.LastShow.TabIndex = 1;
            this.LastShow.Text = "آخرین نمایش";
            this.LastShow.UseVisualStyleBackColor = true;
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Location = new System.Drawing.Point(15, 4);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(120, 21);
            this.maskedEditBox1.TabIndex = 1;
            this.maskedEditBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(141, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "تاريخ تنظيم گزارش :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // toolStripMenuItem_ColorAllRowDel
            // 
            this.toolStripMenuItem_ColorAllRowDel.Name = "toolStripMenuItem_ColorAllRowDel";
            this.toolStripMenuItem_ColorAllRowDel.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolStripMenuItem_ColorAllRowDel.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem_ColorAllRowDel.Text = "حذف کلیه شروط";
            this.toolStripMenuItem_ColorAllRowDel.Click += new System.EventHandler(this.toolStripMenuItem_ColorAllRowDel_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(409, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(349, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "اعمال و انتخاب شروط مناسب جهت تهيه گزارش مورد نياز :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // toolStripMenuItem_ColorOneRowDel
            // 
            this.toolStripMenuItem_ColorOneRowDel.Name = "toolStripMenuItem_ColorOneRowDel";
            this.toolStripMenuItem_ColorOneRowDel.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.toolStripMenuItem_ColorOneRowDel.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem_ColorOneRowDel.Text = "حذف شرط";
            this.toolStripMenuItem_ColorOneRowDel.Click += new System.EventHandler(this.toolStripMenuItem_ColorOneRowDel_Click);
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Where.Controls.Add(this.label5);
            this.tabPage_Where.Controls.Add(this.gridEX_Where);
            this.tabPage_Where.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Where.Name = "tabPage_Where";
            this.tabPage_Where.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Where.Size = new System.Drawing.Size(767, 161);
            this.tabPage_Where.TabIndex = 3;
            this.tabPage_Where.Text = "انتخاب شرط";
            this.tabPage_Where.UseVisualStyleBackColor = true;
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX_Where.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX_Where.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.gridEX_Where.ColumnAutoResize = true;
            this.gridEX_Where.ContextMenuStrip = this.contextMenuStrip_Where;
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridEX_Where.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridEX_Where.GroupByBoxVisible = false;
            this.gridEX_Where.Location = new System.Drawing.Point(246, 20);
            this.gridEX_Where.Name = "gridEX_Where";
            this.gridEX_Where.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(516, 136);
            this.gridEX_Where.TabIndex = 0;
            this.gridEX_Where.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Where_KeyPress);
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX_Where_KeyDown);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // contextMenuStrip_Where
            // 
            this.contextMenuStrip_Where.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_Where.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_WhereOneRowDel,
            this.toolStripMenuItem_WhereAllRowDel});
            this.contextMenuStrip_Where.Name = "contextMenuStrip_Where";
            this.contextMenuStrip_Where.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_Where.Size = new System.Drawing.Size(160, 48);
            // 
            // toolStripMenuItem_WhereOneRowDel
            // 
            this.toolStripMenuItem_WhereOneRowDel.Name = "toolStripMenuItem_WhereOneRowDel";
            this.toolStripMenuItem_WhereOneRowDel.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.toolStripMenuItem_WhereOneRowDel.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem_WhereOneRowDel.Text = "حذف شرط";
            this.toolStripMenuItem_WhereOneRowDel.Click += new System.EventHandler(this.toolStripMenuItem_WhereOneRowDel_Click);
            // 
            // toolStripMenuItem_WhereAllRowDel
            // 
            this.toolStripMenuItem_WhereAllRowDel.Name = "toolStripMenuItem_WhereAllRowDel";
            this.toolStripMenuItem_WhereAllRowDel.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolStripMenuItem_WhereAllRowDel.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem_WhereAllRowDel.Text = "حذف کلیه شروط";
            this.toolStripMenuItem_WhereAllRowDel.Click += new System.EventHandler(this.toolStripMenuItem_WhereAllRowDel_Click);
            // 
            // contextMenuStrip_Color
            // 
            this.contextMenuStrip_Color.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_Color.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ColorOneRowDel,
            this.toolStripMenuItem_ColorAllRowDel});
            this.contextMenuStrip_Color.Name = "contextMenuStrip_Color";
            this.contextMenuStrip_Color.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_Color.Size = new System.Drawing.Size(160, 48);
            // 
            // editBox_TitrBackColor
            // 
            this.editBox_TitrBackColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_TitrBackColor.ButtonText = "رزرذ";
            this.editBox_TitrBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editBox_TitrBackColor.FlatBorderColor = System.Drawing.SystemColors.Window;
            this.editBox_TitrBackColor.Location = new System.Drawing.Point(6, 130);
            this.editBox_TitrBackColor.Name = "editBox_TitrBackColor";
            this.editBox_TitrBackColor.ReadOnly = true;
            this.editBox_TitrBackColor.Size = new System.Drawing.Size(110, 21);
            this.editBox_TitrBackColor.TabIndex = 12;
            this.editBox_TitrBackColor.Text = "رنگ زمینه تیتر";
            this.editBox_TitrBackColor.Click += new System.EventHandler(this.editBox_TitrBackColor_Click);
            this.editBox_TitrBackColor.ButtonClick += new System.EventHandler(this.editBox_TitrBackColor_ButtonClick);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(122, 85);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 69);
            this.panel4.TabIndex = 11;
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.Location = new System.Drawing.Point(135, 135);
            this.textBox_Sample.Name = "textBox_Sample";
            this.textBox_Sample.ReadOnly = true;
            this.textBox_Sample.Size = new System.Drawing.Size(82, 21);
            this.textBox_Sample.TabIndex = 10;
            this.textBox_Sample.Text = "نمونه انتخابی";
            this.textBox_Sample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.AutoSize = true;
            this.radioButton_Back_Value.Location = new System.Drawing.Point(7, 45);
            this.radioButton_Back_Value.Name = "radioButton_Back_Value";
            this.radioButton_Back_Value.Size = new System.Drawing.Size(120, 19);
            this.radioButton_Back_Value.TabIndex = 3;
            this.radioButton_Back_Value.TabStop = true;
            this.radioButton_Back_Value.Text = "بر روی زمینه و مقادیر";
            this.radioButton_Back_Value.UseCompatibleTextRendering = true;
            this.radioButton_Back_Value.UseVisualStyleBackColor = true;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.AutoSize = true;
            this.radioButton_Value.Location = new System.Drawing.Point(208, 45);
            this.radioButton_Value.Name = "radioButton_Value";
            this.radioButton_Value.Size = new System.Drawing.Size(84, 19);
            this.radioButton_Value.TabIndex = 2;
            this.radioButton_Value.TabStop = true;
            this.radioButton_Value.Text = "بر روی مقادیر";
            this.radioButton_Value.UseCompatibleTextRendering = true;
            this.radioButton_Value.UseVisualStyleBackColor = true;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.AutoSize = true;
            this.radioButton_Back.Location = new System.Drawing.Point(43, 20);
            this.radioButton_Back.Name = "radioButton_Back";
            this.radioButton_Back.Size = new System.Drawing.Size(84, 19);
            this.radioButton_Back.TabIndex = 1;
            this.radioButton_Back.TabStop = true;
            this.radioButton_Back.Text = "بر روی زمینه ";
            this.radioButton_Back.UseCompatibleTextRendering = true;
            this.radioButton_Back.UseVisualStyleBackColor = true;
            // 
            // radioButton_No
            // 
            this.radioButton_No.AutoSize = true;
            this.radioButton_No.Location = new System.Drawing.Point(214, 20);
            this.radioButton_No.Name = "radioButton_No";
            this.radioButton_No.Size = new System.Drawing.Size(78, 19);
            this.radioButton_No.TabIndex = 0;
            this.radioButton_No.TabStop = true;
            this.radioButton_No.Text = "اعمال نشود";
            this.radioButton_No.UseCompatibleTextRendering = true;
            this.radioButton_No.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(210, 253);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(95, 27);
            this.button3.TabIndex = 3;
            this.button3.Text = "راهنمايي  F1";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 292);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(791, 289);
            this.panel2.TabIndex = 8;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(311, 253);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(472, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(704, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "توضيحات تيتر :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(630, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(149, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "نمايش امكانات پيشرفته ";
            this.checkBox1.UseCompatibleTextRendering = true;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_SaveRestore);
            this.tabControl2.Controls.Add(this.tabPage_Setting);
            this.tabControl2.Controls.Add(this.tabPage_Color);
            this.tabControl2.Controls.Add(this.tabPage_Sort);
            this.tabControl2.Controls.Add(this.tabPage_Where);
            this.tabControl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl2.Location = new System.Drawing.Point(8, 28);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(775, 187);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage_SaveRestore
            // 
            this.tabPage_SaveRestore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_SaveRestore.Controls.Add(this.button_BackToDefault);
            this.tabPage_SaveRestore.Controls.Add(this.comboBox_TarhPrint);
            this.tabPage_SaveRestore.Controls.Add(this.label_TarhPrint);
            this.tabPage_SaveRestore.Controls.Add(this.button_DeleteTitle);
            this.tabPage_SaveRestore.Controls.Add(this.button_EditTitle);
            this.tabPage_SaveRestore.Controls.Add(this.button_SaveAs);
            this.tabPage_SaveRestore.Controls.Add(this.button_Save);
            this.tabPage_SaveRestore.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SaveRestore.Name = "tabPage_SaveRestore";
            this.tabPage_SaveRestore.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SaveRestore.Size = new System.Drawing.Size(767, 161);
            this.tabPage_SaveRestore.TabIndex = 5;
            this.tabPage_SaveRestore.Text = "ذخیره و بازیابی گزارش";
            this.tabPage_SaveRestore.UseVisualStyleBackColor = true;
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_BackToDefault.Location = new System.Drawing.Point(84, 48);
            this.button_BackToDefault.Name = "button_BackToDefault";
            this.button_BackToDefault.Size = new System.Drawing.Size(127, 31);
            this.button_BackToDefault.TabIndex = 6;
            this.button_BackToDefault.Text = "برگشت به پیش فرض";
            this.button_BackToDefault.UseCompatibleTextRendering = true;
            this.button_BackToDefault.UseVisualStyleBackColor = true;
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TarhPrint.FormattingEnabled = true;
            this.comboBox_TarhPrint.Location = new System.Drawing.Point(483, 116);
            this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
            this.comboBox_TarhPrint.Size = new System.Drawing.Size(182, 21);
            this.comboBox_TarhPrint.TabIndex = 5;
            // 
            // label_TarhPrint
            // 
            this.label_TarhPrint.AutoSize = true;
            this.label_TarhPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_TarhPrint.Location = new System.Drawing.Point(683, 119);
            this.label_TarhPrint.Name = "label_TarhPrint";
            this.label_TarhPrint.Size = new System.Drawing.Size(63, 18);
            this.label_TarhPrint.TabIndex = 4;
            this.label_TarhPrint.Text = "طرح پرینت :";
            this.label_TarhPrint.UseCompatibleTextRendering = true;
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Location = new System.Drawing.Point(217, 48);
            this.button_DeleteTitle.Name = "button_DeleteTitle";
            this.button_DeleteTitle.Size = new System.Drawing.Size(127, 31);
            this.button_DeleteTitle.TabIndex = 3;
            this.button_DeleteTitle.Text = "حذف عنوان";
            this.button_DeleteTitle.UseCompatibleTextRendering = true;
            this.button_DeleteTitle.UseVisualStyleBackColor = true;
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Location = new System.Drawing.Point(350, 48);
            this.button_EditTitle.Name = "button_EditTitle";
            this.button_EditTitle.Size = new System.Drawing.Size(127, 31);
            this.button_EditTitle.TabIndex = 2;
            this.button_EditTitle.Text = "اصلاح عنوان";
            this.button_EditTitle.UseCompatibleTextRendering = true;
            this.button_EditTitle.UseVisualStyleBackColor = true;
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Location = new System.Drawing.Point(483, 48);
            this.button_SaveAs.Name = "button_SaveAs";
            this.button_SaveAs.Size = new System.Drawing.Size(127, 31);
            this.button_SaveAs.TabIndex = 1;
            this.button_SaveAs.Text = "ذخیره با نام جدید";
            this.button_SaveAs.UseCompatibleTextRendering = true;
            this.button_SaveAs.UseVisualStyleBackColor = true;
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(616, 48);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(127, 31);
            this.button_Save.TabIndex = 0;
            this.button_Save.Text = "ذخیره";
            this.button_Save.UseCompatibleTextRendering = true;
            this.button_Save.UseVisualStyleBackColor = true;
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Setting.Controls.Add(this.groupBox3);
            this.tabPage_Setting.Controls.Add(this.groupBox2);
            this.tabPage_Setting.Controls.Add(this.groupBox1);
            this.tabPage_Setting.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Setting.Name = "tabPage_Setting";
            this.tabPage_Setting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Setting.Size = new System.Drawing.Size(767, 161);
            this.tabPage_Setting.TabIndex = 1;
            this.tabPage_Setting.Text = "تنظيمات";
            this.tabPage_Setting.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.integerUpDown_ReportColTitleHeight);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.integerUpDown_BottomHeight);
            this.groupBox3.Controls.Add(this.integerUpDown_RowHeight);
            this.groupBox3.Controls.Add(this.integerUpDown_ReportTitrHeight);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(1, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 125);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تنظیم ارتفاع باند";
            this.groupBox3.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ReportColTitleHeight
            // 
            this.integerUpDown_ReportColTitleHeight.Location = new System.Drawing.Point(6, 96);
            this.integerUpDown_ReportColTitleHeight.Name = "integerUpDown_ReportColTitleHeight";
            this.integerUpDown_ReportColTitleHeight.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_ReportColTitleHeight.TabIndex = 9;
            this.integerUpDown_ReportColTitleHeight.UseCompatibleTextRendering = true;
            this.integerUpDown_ReportColTitleHeight.Value = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(75, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 18);
            this.label18.TabIndex = 8;
            this.label18.Text = "ارتفاع عناوین ستونها :";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_BottomHeight
            // 
            this.integerUpDown_BottomHeight.Location = new System.Drawing.Point(6, 70);
            this.integerUpDown_BottomHeight.Name = "integerUpDown_BottomHeight";
            this.integerUpDown_BottomHeight.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_BottomHeight.TabIndex = 5;
            this.integerUpDown_BottomHeight.UseCompatibleTextRendering = true;
            this.integerUpDown_BottomHeight.Value = 10;
            // 
            // integerUpDown_RowHeight
            // 
            this.integerUpDown_RowHeight.Location = new System.Drawing.Point(6, 43);
            this.integerUpDown_RowHeight.Name = "integerUpDown_RowHeight";
            this.integerUpDown_RowHeight.Size = new System.Drawing.Size(54, 21);
            this.integerUpDown_RowHeight.TabIndex = 4;
            this.integerUpDown_RowHeight.UseCompatibleTextRendering = true;
            this.integerUpDown_RowHeight.Value = 7;
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Location = new System.Drawing.Point(6, 16);
            this.integerUpDown_ReportTitrHeight.Name = "integerUpDown_ReportTitrHeight";
            this.integerUpDown_ReportTitrHeight.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_ReportTitrHeight.TabIndex = 3;
            this.integerUpDown_ReportTitrHeight.UseCompatibleTextRendering = true;
            this.integerUpDown_ReportTitrHeight.Value = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(88, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 18);
            this.label13.TabIndex = 2;
            this.label13.Text = "ارتفاع پایین صفحه :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(100, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 18);
            this.label12.TabIndex = 1;
            this.label12.Text = "ارتفاع هر سطر :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(94, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 18);
            this.label11.TabIndex = 0;
            this.label11.Text = "ارتفاع تیتر گزارش:";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_PrinterSetting);
            this.groupBox2.Controls.Add(this.textBox_PinterName);
            this.groupBox2.Controls.Add(this.textBox_PaperName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.integerUpDown_RightMargin);
            this.groupBox2.Controls.Add(this.integerUpDown_TopMargin);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.checkBox_Landscape);
            this.groupBox2.Location = new System.Drawing.Point(192, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(401, 125);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخاب چاپگر و کاغذ";
            this.groupBox2.UseCompatibleTextRendering = true;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Location = new System.Drawing.Point(169, 19);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(172, 42);
            this.button_PrinterSetting.TabIndex = 19;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // textBox_PinterName
            // 
            this.textBox_PinterName.Location = new System.Drawing.Point(169, 65);
            this.textBox_PinterName.Name = "textBox_PinterName";
            this.textBox_PinterName.ReadOnly = true;
            this.textBox_PinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PinterName.Size = new System.Drawing.Size(172, 21);
            this.textBox_PinterName.TabIndex = 18;
            // 
            // textBox_PaperName
            // 
            this.textBox_PaperName.Location = new System.Drawing.Point(169, 89);
            this.textBox_PaperName.Name = "textBox_PaperName";
            this.textBox_PaperName.ReadOnly = true;
            this.textBox_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PaperName.Size = new System.Drawing.Size(172, 21);
            this.textBox_PaperName.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(350, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 18);
            this.label6.TabIndex = 16;
            this.label6.Text = "كاغذ :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 18);
            this.label2.TabIndex = 15;
            this.label2.Text = "نام چاپگر :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(161, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 94);
            this.panel3.TabIndex = 11;
            // 
            // integerUpDown_RightMargin
            // 
            this.integerUpDown_RightMargin.Location = new System.Drawing.Point(6, 92);
            this.integerUpDown_RightMargin.Name = "integerUpDown_RightMargin";
            this.integerUpDown_RightMargin.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_RightMargin.TabIndex = 10;
            // 
            // integerUpDown_TopMargin
            // 
            this.integerUpDown_TopMargin.Location = new System.Drawing.Point(6, 66);
            this.integerUpDown_TopMargin.Name = "integerUpDown_TopMargin";
            this.integerUpDown_TopMargin.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_TopMargin.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(72, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 18);
            this.label10.TabIndex = 6;
            this.label10.Text = "فاصله از راست :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(87, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 18);
            this.label9.TabIndex = 5;
            this.label9.Text = "فاصله از بالا :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // checkBox_Landscape
            // 
            this.checkBox_Landscape.AutoSize = true;
            this.checkBox_Landscape.Location = new System.Drawing.Point(6, 22);
            this.checkBox_Landscape.Name = "checkBox_Landscape";
            this.checkBox_Landscape.Size = new System.Drawing.Size(152, 19);
            this.checkBox_Landscape.TabIndex = 1;
            this.checkBox_Landscape.Text = "نمایش عریض (LandScape)";
            this.checkBox_Landscape.UseCompatibleTextRendering = true;
            this.checkBox_Landscape.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_VerticalLine);
            this.groupBox1.Controls.Add(this.checkBox_HorizentileLine);
            this.groupBox1.Location = new System.Drawing.Point(599, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(158, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظيمات صفحه چاپ  ";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // checkBox_VerticalLine
            // 
            this.checkBox_VerticalLine.Location = new System.Drawing.Point(8, 68);
            this.checkBox_VerticalLine.Name = "checkBox_VerticalLine";
            this.checkBox_VerticalLine.Size = new System.Drawing.Size(126, 19);
            this.checkBox_VerticalLine.TabIndex = 1;
            this.checkBox_VerticalLine.Text = "نمايش خطوط عمودي";
            this.checkBox_VerticalLine.UseCompatibleTextRendering = true;
            this.checkBox_VerticalLine.UseVisualStyleBackColor = true;
            // 
            // checkBox_HorizentileLine
            // 
            this.checkBox_HorizentileLine.Location = new System.Drawing.Point(17, 40);
            this.checkBox_HorizentileLine.Name = "checkBox_HorizentileLine";
            this.checkBox_HorizentileLine.Size = new System.Drawing.Size(117, 19);
            this.checkBox_HorizentileLine.TabIndex = 0;
            this.checkBox_HorizentileLine.Text = "نمايش خطوط افقي";
            this.checkBox_HorizentileLine.UseCompatibleTextRendering = true;
            this.checkBox_HorizentileLine.UseVisualStyleBackColor = true;
            this.checkBox_HorizentileLine.CheckedChanged += new System.EventHandler(this.checkBox_HorizentileLine_CheckedChanged);
            // 
            // tabPage_Color
            // 
            this.tabPage_Color.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Color.Controls.Add(this.label17);
            this.tabPage_Color.Controls.Add(this.editBox_TitrBackColor);
            this.tabPage_Color.Controls.Add(this.panel4);
            this.tabPage_Color.Controls.Add(this.textBox_Sample);
            this.tabPage_Color.Controls.Add(this.label16);
            this.tabPage_Color.Controls.Add(this.label15);
            this.tabPage_Color.Controls.Add(this.label14);
            this.tabPage_Color.Controls.Add(this.editBox_TitrColorFont);
            this.tabPage_Color.Controls.Add(this.editBox_ForeColor);
            this.tabPage_Color.Controls.Add(this.editBox_BackColor);
            this.tabPage_Color.Controls.Add(this.groupBox4);
            this.tabPage_Color.Controls.Add(this.gridEX_Color);
            this.tabPage_Color.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Color.Name = "tabPage_Color";
            this.tabPage_Color.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Color.Size = new System.Drawing.Size(767, 161);
            this.tabPage_Color.TabIndex = 4;
            this.tabPage_Color.Text = "رنگ بندی";
            this.tabPage_Color.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(579, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(179, 18);
            this.label17.TabIndex = 13;
            this.label17.Text = "انتخاب رنگ برای سطرهای مورد نظر :";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(240, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 18);
            this.label16.TabIndex = 8;
            this.label16.Text = "نمونه انتخابی";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(156, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 18);
            this.label15.TabIndex = 7;
            this.label15.Text = "رنگ متن";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(249, 113);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 18);
            this.label14.TabIndex = 6;
            this.label14.Text = "رنگ زمینه";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_TitrColorFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editBox_TitrColorFont.Location = new System.Drawing.Point(6, 89);
            this.editBox_TitrColorFont.Name = "editBox_TitrColorFont";
            this.editBox_TitrColorFont.ReadOnly = true;
            this.editBox_TitrColorFont.Size = new System.Drawing.Size(110, 21);
            this.editBox_TitrColorFont.TabIndex = 5;
            this.editBox_TitrColorFont.Text = "فونت و رنگ تیتر";
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_ForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editBox_ForeColor.Location = new System.Drawing.Point(135, 89);
            this.editBox_ForeColor.Name = "editBox_ForeColor";
            this.editBox_ForeColor.ReadOnly = true;
            this.editBox_ForeColor.Size = new System.Drawing.Size(82, 21);
            this.editBox_ForeColor.TabIndex = 3;
            this.editBox_ForeColor.BackColorChanged += new System.EventHandler(this.editBox_ForeColor_BackColorChanged);
            this.editBox_ForeColor.Click += new System.EventHandler(this.editBox_ForeColor_Click);
            this.editBox_ForeColor.ButtonClick += new System.EventHandler(this.editBox_ForeColor_ButtonClick);
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox_BackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editBox_BackColor.Location = new System.Drawing.Point(226, 89);
            this.editBox_BackColor.Name = "editBox_BackColor";
            this.editBox_BackColor.ReadOnly = true;
            this.editBox_BackColor.Size = new System.Drawing.Size(82, 21);
            this.editBox_BackColor.TabIndex = 2;
            this.editBox_BackColor.BackColorChanged += new System.EventHandler(this.editBox_BackColor_BackColorChanged);
            this.editBox_BackColor.Click += new System.EventHandler(this.editBox_BackColor_Click);
            this.editBox_BackColor.ButtonClick += new System.EventHandler(this.editBox_BackColor_ButtonClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton_Back_Value);
            this.groupBox4.Controls.Add(this.radioButton_Value);
            this.groupBox4.Controls.Add(this.radioButton_Back);
            this.groupBox4.Controls.Add(this.radioButton_No);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(302, 73);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "اعمال شروط رنگ   ";
            this.groupBox4.UseCompatibleTextRendering = true;
            // 
            // gridEX_Color
            // 
            this.gridEX_Color.AcceptsEscape = false;
            this.gridEX_Color.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX_Color.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX_Color.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.gridEX_Color.ColumnAutoResize = true;
            this.gridEX_Color.ContextMenuStrip = this.contextMenuStrip_Color;
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Color.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridEX_Color.GroupByBoxVisible = false;
            this.gridEX_Color.Location = new System.Drawing.Point(314, 26);
            this.gridEX_Color.Name = "gridEX_Color";
            this.gridEX_Color.Size = new System.Drawing.Size(448, 130);
            this.gridEX_Color.TabIndex = 0;
            this.gridEX_Color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Color_KeyPress);
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX_Color_KeyDown);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(7, 223);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 19);
            this.button4.TabIndex = 7;
            this.button4.Text = "...";
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 221);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(660, 21);
            this.textBox1.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 253);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "پيش نمايش  F3";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(109, 253);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 27);
            this.button2.TabIndex = 2;
            this.button2.Text = "خروج  ESC";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 581);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(12, 0, 1, 0);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(791, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(254, 17);
            this.toolStripStatusLabel1.Text = "اندازه های مشخص شده بر حسب میلیمتر می باشد .";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.tabControl1);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.maskedEditBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(791, 62);
            this.panel5.TabIndex = 9;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BaseAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(791, 603);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "BaseAdvanced";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseNew";
            this.Load += new System.EventHandler(this.BaseNew_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaseAdvanced_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BaseAdvanced_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseAdvanced_KeyDown);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.contextMenuStrip_Where.ResumeLayout(false);
            this.contextMenuStrip_Color.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.TabPage tabPage_Sort;
        protected Janus.Windows.GridEX.GridEX gridEX_Sort;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.TabControl tabControl1;
        protected Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ColorAllRowDel;
        protected System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ColorOneRowDel;
        protected System.Windows.Forms.TabPage tabPage_Where;
        protected Janus.Windows.GridEX.GridEX gridEX_Where;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip_Where;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_WhereOneRowDel;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip_Color;
        protected Janus.Windows.GridEX.EditControls.EditBox editBox_TitrBackColor;
        protected System.Windows.Forms.Panel panel4;
        protected System.Windows.Forms.TextBox textBox_Sample;
        protected System.Windows.Forms.RadioButton radioButton_Back_Value;
        protected System.Windows.Forms.RadioButton radioButton_Value;
        protected System.Windows.Forms.RadioButton radioButton_Back;
        protected System.Windows.Forms.RadioButton radioButton_No;
        protected System.Windows.Forms.ColorDialog colorDialog1;
        protected System.Windows.Forms.FontDialog fontDialog1;
        protected System.Windows.Forms.Button button3;
        protected System.Windows.Forms.CheckBox checkBox1;
        protected System.Windows.Forms.TabControl tabControl2;
        protected System.Windows.Forms.TabPage tabPage_Setting;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_BottomHeight;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RowHeight;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ReportTitrHeight;
        protected System.Windows.Forms.Label label13;
        protected System.Windows.Forms.Label label12;
        protected System.Windows.Forms.Label label11;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.Panel panel3;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RightMargin;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_TopMargin;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.CheckBox checkBox_Landscape;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.CheckBox checkBox_VerticalLine;
        protected System.Windows.Forms.CheckBox checkBox_HorizentileLine;
        protected System.Windows.Forms.TabPage tabPage_Color;
        protected System.Windows.Forms.Label label17;
        protected System.Windows.Forms.Label label16;
        protected System.Windows.Forms.Label label15;
        protected System.Windows.Forms.Label label14;
        protected Janus.Windows.GridEX.EditControls.EditBox editBox_TitrColorFont;
        protected Janus.Windows.GridEX.EditControls.EditBox editBox_ForeColor;
        protected Janus.Windows.GridEX.EditControls.EditBox editBox_BackColor;
        protected System.Windows.Forms.GroupBox groupBox4;
        protected Janus.Windows.GridEX.GridEX gridEX_Color;
        protected System.Windows.Forms.Button button4;
        protected System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Button button1;
        protected System.Windows.Forms.StatusStrip statusStrip1;
        protected Janus.Windows.GridEX.GridEX gridEX_Table;
        protected System.Windows.Forms.PrintDialog printDialog1;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label label2;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ReportColTitleHeight;
        protected System.Windows.Forms.Label label18;
        protected System.Windows.Forms.TabPage tabPage_Default;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Panel panel5;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        protected System.Windows.Forms.Button button2;
        protected System.Windows.Forms.Panel panel6;
        protected System.Windows.Forms.TabPage tabPage_SaveRestore;
        protected System.Windows.Forms.Button button_DeleteTitle;
        protected System.Windows.Forms.Button button_EditTitle;
        protected System.Windows.Forms.Button button_SaveAs;
        protected System.Windows.Forms.Button button_Save;
        protected System.Windows.Forms.TabPage LastShow;
        protected System.Windows.Forms.Label label_TarhPrint;
        protected System.Windows.Forms.ComboBox comboBox_TarhPrint;
        protected System.Windows.Forms.TextBox textBox_PaperName;
        protected System.Windows.Forms.TextBox textBox_PinterName;
        protected System.Windows.Forms.Button button_PrinterSetting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_WhereAllRowDel;
        protected System.Windows.Forms.ProgressBar progressBar1;
        protected System.Windows.Forms.Button button_BackToDefault;
    }
}

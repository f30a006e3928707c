namespace Telbelor.WinUI.Lists
{
    partial class ProductsList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_AllGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_StatusMahdoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewProduct1 = new System.Windows.Forms.ToolStripMenuItem();
            this.NewProduct2 = new System.Windows.Forms.ToolStripMenuItem();
            this.uiGroupBox_FewMahdoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.textBox_Mabayn2 = new System.Windows.Forms.TextBox();
            this.textBox_Mabayn1 = new System.Windows.Forms.TextBox();
            this.textBox_Bishtar = new System.Windows.Forms.TextBox();
            this.textBox_Kamtar = new System.Windows.Forms.TextBox();
            this.textBox_Mosavi = new System.Windows.Forms.TextBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox_ImageProduct = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Catalog = new System.Windows.Forms.Button();
            this.textBox_Catalog = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uiGroupBox_Anbar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.radioButton_DefaultAnbar = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label_ExistInSayerCodeha = new System.Windows.Forms.Label();
            this.uiGroupBox_ExistAfterFori = new Janus.Windows.EditControls.UIGroupBox();
            this.label_ExistWithFori2 = new System.Windows.Forms.Label();
            this.textBox_ExistWithFori = new System.Windows.Forms.TextBox();
            this.label_ExistWithFori = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).BeginInit();
            this.uiGroupBox_StatusMahdoodeh.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_FewMahdoodeh)).BeginInit();
            this.uiGroupBox_FewMahdoodeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ImageProduct)).BeginInit();
            this.uiGroupBox_ImageProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Anbar)).BeginInit();
            this.uiGroupBox_Anbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ExistAfterFori)).BeginInit();
            this.uiGroupBox_ExistAfterFori.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 761);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(995, 51);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(104, 3);
            this.uiButton2.Margin = new System.Windows.Forms.Padding(1);
            this.uiButton2.Size = new System.Drawing.Size(112, 40);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(8, 3);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(1);
            this.uiButton1.Size = new System.Drawing.Size(94, 40);
            this.uiButton1.Text = "تائید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_Catalog);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_ImageProduct);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_StatusMahdoodeh);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Anbar);
            this.splitContainer1.Panel1.Controls.Add(this.label_ExistInSayerCodeha);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_FewMahdoodeh);
            this.splitContainer1.Panel1.Controls.Add(this.button_Catalog);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_ExistAfterFori);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(995, 702);
            this.splitContainer1.SplitterDistance = 311;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(21, 34);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_StartWith.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_StartWith.Location = new System.Drawing.Point(7, 23);
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.Size = new System.Drawing.Size(172, 23);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox_StartWith.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_StartWith_KeyPress);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(158, 34);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Size = new System.Drawing.Size(670, 666);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.Size = new System.Drawing.Size(678, 698);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(24, 5);
            this.label_NoeSortValue.Size = new System.Drawing.Size(125, 29);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(165, 9);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Contain.Location = new System.Drawing.Point(47, 51);
            this.textBox_Contain.Size = new System.Drawing.Size(132, 23);
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            this.textBox_Contain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Contain_KeyPress);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.Location = new System.Drawing.Point(199, 52);
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.Location = new System.Drawing.Point(184, 24);
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(18, 58);
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(266, 105);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Location = new System.Drawing.Point(6, 52);
            this.toolTip1.SetToolTip(this.button_Biyab, "Enter");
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.radioButton_AllGroup);
            this.uiGroupBox1.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox1.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox1.Location = new System.Drawing.Point(18, 169);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(266, 91);
            this.uiGroupBox1.TabIndex = 3;
            this.uiGroupBox1.Text = "محدوده گروه ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(7, 17);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(152, 24);
            this.comboBox_MainGroup.TabIndex = 2;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(7, 47);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(152, 24);
            this.comboBox_SubGroup.TabIndex = 3;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            // 
            // radioButton_AllGroup
            // 
            this.radioButton_AllGroup.AutoSize = true;
            this.radioButton_AllGroup.Checked = true;
            this.radioButton_AllGroup.Location = new System.Drawing.Point(205, 69);
            this.radioButton_AllGroup.Name = "radioButton_AllGroup";
            this.radioButton_AllGroup.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllGroup.TabIndex = 3;
            this.radioButton_AllGroup.TabStop = true;
            this.radioButton_AllGroup.Text = "همه";
            this.radioButton_AllGroup.UseCompatibleTextRendering = true;
            this.radioButton_AllGroup.UseVisualStyleBackColor = true;
            this.radioButton_AllGroup.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(171, 21);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(82, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.Text = "گروه اصلي";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(170, 47);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 0;
            this.radioButton_SubGroup.Text = "گروه فرعي";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            this.radioButton_SubGroup.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // uiGroupBox_StatusMahdoodeh
            // 
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton6);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton5);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton4);
            this.uiGroupBox_StatusMahdoodeh.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox_StatusMahdoodeh.Location = new System.Drawing.Point(14, 259);
            this.uiGroupBox_StatusMahdoodeh.Name = "uiGroupBox_StatusMahdoodeh";
            this.uiGroupBox_StatusMahdoodeh.Size = new System.Drawing.Size(270, 50);
            this.uiGroupBox_StatusMahdoodeh.TabIndex = 4;
            this.uiGroupBox_StatusMahdoodeh.Text = "محدوده وضعيت  ";
            this.uiGroupBox_StatusMahdoodeh.UseCompatibleTextRendering = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(4, 22);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(48, 22);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "همه";
            this.radioButton6.UseCompatibleTextRendering = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(52, 22);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(113, 22);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "كالاهاي غيرفعال";
            this.radioButton5.UseCompatibleTextRendering = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(168, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(95, 22);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "كالاهاي فعال";
            this.radioButton4.UseCompatibleTextRendering = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProduct1,
            this.NewProduct2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(179, 70);
            // 
            // NewProduct1
            // 
            this.NewProduct1.Name = "NewProduct1";
            this.NewProduct1.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.NewProduct1.Size = new System.Drawing.Size(178, 22);
            this.NewProduct1.Text = "كالا";
            this.NewProduct1.Click += new System.EventHandler(this.كالاToolStripMenuItem_Click);
            // 
            // NewProduct2
            // 
            this.NewProduct2.Name = "NewProduct2";
            this.NewProduct2.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.NewProduct2.Size = new System.Drawing.Size(178, 22);
            this.NewProduct2.Text = "كار هاي خدماتي";
            this.NewProduct2.Click += new System.EventHandler(this.كارهايخدماتيToolStripMenuItem_Click);
            // 
            // uiGroupBox_FewMahdoodeh
            // 
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.button_Mabayn);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.button_Bishtar);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.button_Kamtar);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.button_Mosavi);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.textBox_Mabayn2);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.textBox_Mabayn1);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.textBox_Bishtar);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.textBox_Kamtar);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.textBox_Mosavi);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox_FewMahdoodeh.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox_FewMahdoodeh.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox_FewMahdoodeh.Location = new System.Drawing.Point(16, 395);
            this.uiGroupBox_FewMahdoodeh.Name = "uiGroupBox_FewMahdoodeh";
            this.uiGroupBox_FewMahdoodeh.Size = new System.Drawing.Size(266, 151);
            this.uiGroupBox_FewMahdoodeh.TabIndex = 10;
            this.uiGroupBox_FewMahdoodeh.Text = "محدوده تعداد   ";
            this.uiGroupBox_FewMahdoodeh.UseCompatibleTextRendering = true;
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(32, 100);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 16;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(32, 71);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 15;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(32, 44);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 14;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(32, 19);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 13;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // textBox_Mabayn2
            // 
            this.textBox_Mabayn2.Location = new System.Drawing.Point(74, 124);
            this.textBox_Mabayn2.MaxLength = 10;
            this.textBox_Mabayn2.Name = "textBox_Mabayn2";
            this.textBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.textBox_Mabayn2.TabIndex = 12;
            this.textBox_Mabayn2.Validated += new System.EventHandler(this.textBox_Mabayn2_Validated);
            this.textBox_Mabayn2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mabayn2_KeyPress);
            this.textBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Mabayn2_Validating);
            // 
            // textBox_Mabayn1
            // 
            this.textBox_Mabayn1.Location = new System.Drawing.Point(74, 97);
            this.textBox_Mabayn1.MaxLength = 10;
            this.textBox_Mabayn1.Name = "textBox_Mabayn1";
            this.textBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.textBox_Mabayn1.TabIndex = 11;
            this.textBox_Mabayn1.Validated += new System.EventHandler(this.textBox_Mabayn1_Validated);
            this.textBox_Mabayn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mabayn1_KeyPress);
            this.textBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Mabayn1_Validating);
            // 
            // textBox_Bishtar
            // 
            this.textBox_Bishtar.Location = new System.Drawing.Point(74, 71);
            this.textBox_Bishtar.MaxLength = 10;
            this.textBox_Bishtar.Name = "textBox_Bishtar";
            this.textBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.textBox_Bishtar.TabIndex = 10;
            this.textBox_Bishtar.Validated += new System.EventHandler(this.textBox_Bishtar_Validated);
            this.textBox_Bishtar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Bishtar_KeyPress);
            this.textBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Bishtar_Validating);
            // 
            // textBox_Kamtar
            // 
            this.textBox_Kamtar.Location = new System.Drawing.Point(74, 45);
            this.textBox_Kamtar.MaxLength = 10;
            this.textBox_Kamtar.Name = "textBox_Kamtar";
            this.textBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.textBox_Kamtar.TabIndex = 9;
            this.textBox_Kamtar.Validated += new System.EventHandler(this.textBox_Kamtar_Validated);
            this.textBox_Kamtar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Kamtar_KeyPress);
            this.textBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Kamtar_Validating);
            // 
            // textBox_Mosavi
            // 
            this.textBox_Mosavi.Location = new System.Drawing.Point(74, 19);
            this.textBox_Mosavi.MaxLength = 10;
            this.textBox_Mosavi.Name = "textBox_Mosavi";
            this.textBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.textBox_Mosavi.TabIndex = 8;
            this.textBox_Mosavi.Validated += new System.EventHandler(this.textBox_Mosavi_Validated);
            this.textBox_Mosavi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mosavi_KeyPress);
            this.textBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Mosavi_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(197, 97);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 6;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(185, 72);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 5;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(193, 45);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 4;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Checked = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(188, 22);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 1;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(251, 154);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // uiGroupBox_ImageProduct
            // 
            this.uiGroupBox_ImageProduct.Controls.Add(this.pictureBox1);
            this.uiGroupBox_ImageProduct.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox_ImageProduct.Location = new System.Drawing.Point(27, 639);
            this.uiGroupBox_ImageProduct.Name = "uiGroupBox_ImageProduct";
            this.uiGroupBox_ImageProduct.Size = new System.Drawing.Size(251, 176);
            this.uiGroupBox_ImageProduct.TabIndex = 12;
            this.uiGroupBox_ImageProduct.Text = "عکس کالا ";
            this.uiGroupBox_ImageProduct.UseCompatibleTextRendering = true;
            // 
            // button_Catalog
            // 
            this.button_Catalog.Location = new System.Drawing.Point(25, 548);
            this.button_Catalog.Name = "button_Catalog";
            this.button_Catalog.Size = new System.Drawing.Size(248, 22);
            this.button_Catalog.TabIndex = 13;
            this.button_Catalog.Text = "اصلاح کد کالا";
            this.button_Catalog.UseCompatibleTextRendering = true;
            this.button_Catalog.UseVisualStyleBackColor = true;
            this.button_Catalog.Visible = false;
            this.button_Catalog.Click += new System.EventHandler(this.button_Catalog_Click);
            // 
            // textBox_Catalog
            // 
            this.textBox_Catalog.Location = new System.Drawing.Point(120, 791);
            this.textBox_Catalog.Name = "textBox_Catalog";
            this.textBox_Catalog.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Catalog.Size = new System.Drawing.Size(100, 23);
            this.textBox_Catalog.TabIndex = 14;
            this.textBox_Catalog.Text = "welvevik";
            this.textBox_Catalog.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 789);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 21);
            this.label1.TabIndex = 15;
            this.label1.Text = "نام بانک مبدا";
            this.label1.UseCompatibleTextRendering = true;
            this.label1.Visible = false;
            // 
            // uiGroupBox_Anbar
            // 
            this.uiGroupBox_Anbar.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox_Anbar.Controls.Add(this.radioButton_DefaultAnbar);
            this.uiGroupBox_Anbar.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox_Anbar.Location = new System.Drawing.Point(21, 342);
            this.uiGroupBox_Anbar.Name = "uiGroupBox_Anbar";
            this.uiGroupBox_Anbar.Size = new System.Drawing.Size(266, 47);
            this.uiGroupBox_Anbar.TabIndex = 5;
            this.uiGroupBox_Anbar.Text = "محدوده انبار  ";
            this.uiGroupBox_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(7, 18);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(152, 24);
            this.comboBox_Anbar.TabIndex = 4;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            // 
            // radioButton_DefaultAnbar
            // 
            this.radioButton_DefaultAnbar.AutoSize = true;
            this.radioButton_DefaultAnbar.Checked = true;
            this.radioButton_DefaultAnbar.Location = new System.Drawing.Point(170, 20);
            this.radioButton_DefaultAnbar.Name = "radioButton_DefaultAnbar";
            this.radioButton_DefaultAnbar.Size = new System.Drawing.Size(63, 22);
            this.radioButton_DefaultAnbar.TabIndex = 0;
            this.radioButton_DefaultAnbar.TabStop = true;
            this.radioButton_DefaultAnbar.Text = "نام انبار";
            this.radioButton_DefaultAnbar.UseCompatibleTextRendering = true;
            this.radioButton_DefaultAnbar.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label_ExistInSayerCodeha
            // 
            this.label_ExistInSayerCodeha.BackColor = System.Drawing.Color.Yellow;
            this.label_ExistInSayerCodeha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ExistInSayerCodeha.Location = new System.Drawing.Point(25, 313);
            this.label_ExistInSayerCodeha.Name = "label_ExistInSayerCodeha";
            this.label_ExistInSayerCodeha.Size = new System.Drawing.Size(246, 27);
            this.label_ExistInSayerCodeha.TabIndex = 16;
            this.label_ExistInSayerCodeha.Text = "1";
            this.label_ExistInSayerCodeha.UseCompatibleTextRendering = true;
            this.label_ExistInSayerCodeha.Visible = false;
            // 
            // uiGroupBox_ExistAfterFori
            // 
            this.uiGroupBox_ExistAfterFori.Controls.Add(this.label_ExistWithFori2);
            this.uiGroupBox_ExistAfterFori.Controls.Add(this.textBox_ExistWithFori);
            this.uiGroupBox_ExistAfterFori.Controls.Add(this.label_ExistWithFori);
            this.uiGroupBox_ExistAfterFori.Location = new System.Drawing.Point(16, 576);
            this.uiGroupBox_ExistAfterFori.Name = "uiGroupBox_ExistAfterFori";
            this.uiGroupBox_ExistAfterFori.Size = new System.Drawing.Size(268, 57);
            this.uiGroupBox_ExistAfterFori.TabIndex = 17;
            this.uiGroupBox_ExistAfterFori.UseCompatibleTextRendering = true;
            // 
            // label_ExistWithFori2
            // 
            this.label_ExistWithFori2.AutoSize = true;
            this.label_ExistWithFori2.Location = new System.Drawing.Point(150, 34);
            this.label_ExistWithFori2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ExistWithFori2.Name = "label_ExistWithFori2";
            this.label_ExistWithFori2.Size = new System.Drawing.Size(70, 21);
            this.label_ExistWithFori2.TabIndex = 36;
            this.label_ExistWithFori2.Text = "فروش فوری";
            this.label_ExistWithFori2.UseCompatibleTextRendering = true;
            // 
            // textBox_ExistWithFori
            // 
            this.textBox_ExistWithFori.Location = new System.Drawing.Point(25, 22);
            this.textBox_ExistWithFori.MaxLength = 13;
            this.textBox_ExistWithFori.Name = "textBox_ExistWithFori";
            this.textBox_ExistWithFori.ReadOnly = true;
            this.textBox_ExistWithFori.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ExistWithFori.Size = new System.Drawing.Size(110, 23);
            this.textBox_ExistWithFori.TabIndex = 35;
            // 
            // label_ExistWithFori
            // 
            this.label_ExistWithFori.AutoSize = true;
            this.label_ExistWithFori.Location = new System.Drawing.Point(150, 15);
            this.label_ExistWithFori.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ExistWithFori.Name = "label_ExistWithFori";
            this.label_ExistWithFori.Size = new System.Drawing.Size(112, 21);
            this.label_ExistWithFori.TabIndex = 34;
            this.label_ExistWithFori.Text = "موجودی با احتساب";
            this.label_ExistWithFori.UseCompatibleTextRendering = true;
            // 
            // ProductsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 834);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "ProductsList";
            this.Text = "ProductsList";
            this.Load += new System.EventHandler(this.ProductsList_Load);
            this.SizeChanged += new System.EventHandler(this.ProductsList_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductsList_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProductsList_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProductsList_KeyUp);
            this.Resize += new System.EventHandler(this.ProductsList_Resize);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ProductsList_PreviewKeyDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductsList_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).EndInit();
            this.uiGroupBox_StatusMahdoodeh.ResumeLayout(false);
            this.uiGroupBox_StatusMahdoodeh.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_FewMahdoodeh)).EndInit();
            this.uiGroupBox_FewMahdoodeh.ResumeLayout(false);
            this.uiGroupBox_FewMahdoodeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ImageProduct)).EndInit();
            this.uiGroupBox_ImageProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Anbar)).EndInit();
            this.uiGroupBox_Anbar.ResumeLayout(false);
            this.uiGroupBox_Anbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_ExistAfterFori)).EndInit();
            this.uiGroupBox_ExistAfterFori.ResumeLayout(false);
            this.uiGroupBox_ExistAfterFori.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

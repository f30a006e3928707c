namespace Telbelor.WinUI.Forms
{
    partial class ProductBuildDefineForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductBuildDefineForm));
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_PhiMavadAvvaliyeh = new System.Windows.Forms.ComboBox();
            this.label_PhiMavadAvvaliyeh = new System.Windows.Forms.Label();
            this.textBox_PurchasePrice = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_TedadTolidi = new System.Windows.Forms.TextBox();
            this.textBox_Exist = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفيكسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفهمهسطرهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_MainGroupName = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_SubGroupName = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_DeleteHazineh = new System.Windows.Forms.Button();
            this.button_EditHazineh = new System.Windows.Forms.Button();
            this.button_NewHazineh = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView_Hazineh = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox_TamamShodehKol = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_TamamShodeh = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hazineh)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Silver;
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(927, 620);
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.label17);
            this.uiGroupBox2.Controls.Add(this.textBox_Comment);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 679);
            this.uiGroupBox2.Size = new System.Drawing.Size(927, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_Comment, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label17, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 13);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(11, 12);
            this.uiButton1.Text = "تائيد  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.BackColor = System.Drawing.Color.LightGreen;
            this.uiGroupBox3.Controls.Add(this.comboBox_PhiMavadAvvaliyeh);
            this.uiGroupBox3.Controls.Add(this.label_PhiMavadAvvaliyeh);
            this.uiGroupBox3.Controls.Add(this.textBox_PurchasePrice);
            this.uiGroupBox3.Controls.Add(this.label19);
            this.uiGroupBox3.Controls.Add(this.textBox_TedadTolidi);
            this.uiGroupBox3.Controls.Add(this.textBox_Exist);
            this.uiGroupBox3.Controls.Add(this.label8);
            this.uiGroupBox3.Controls.Add(this.label12);
            this.uiGroupBox3.Controls.Add(this.label7);
            this.uiGroupBox3.Controls.Add(this.label6);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.comboBox_Product);
            this.uiGroupBox3.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox3.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox3.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox3.Controls.Add(this.label4);
            this.uiGroupBox3.Controls.Add(this.label3);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox3.Location = new System.Drawing.Point(3, 49);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(921, 148);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "   محصول توليدي   ";
            // 
            // comboBox_PhiMavadAvvaliyeh
            // 
            this.comboBox_PhiMavadAvvaliyeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PhiMavadAvvaliyeh.FormattingEnabled = true;
            this.comboBox_PhiMavadAvvaliyeh.Items.AddRange(new object[] {
            "قیمت میانگین خرید",
            "آخرین قیمت خرید"});
            this.comboBox_PhiMavadAvvaliyeh.Location = new System.Drawing.Point(28, 16);
            this.comboBox_PhiMavadAvvaliyeh.Name = "comboBox_PhiMavadAvvaliyeh";
            this.comboBox_PhiMavadAvvaliyeh.Size = new System.Drawing.Size(172, 24);
            this.comboBox_PhiMavadAvvaliyeh.TabIndex = 23;
            this.comboBox_PhiMavadAvvaliyeh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_PhiMavadAvvaliyeh_SelectionChangeCommitted);
            // 
            // label_PhiMavadAvvaliyeh
            // 
            this.label_PhiMavadAvvaliyeh.AutoSize = true;
            this.label_PhiMavadAvvaliyeh.BackColor = System.Drawing.Color.Transparent;
            this.label_PhiMavadAvvaliyeh.Location = new System.Drawing.Point(206, 19);
            this.label_PhiMavadAvvaliyeh.Name = "label_PhiMavadAvvaliyeh";
            this.label_PhiMavadAvvaliyeh.Size = new System.Drawing.Size(138, 21);
            this.label_PhiMavadAvvaliyeh.TabIndex = 22;
            this.label_PhiMavadAvvaliyeh.Text = "فی مواد اولیه بر اساس ";
            this.label_PhiMavadAvvaliyeh.UseCompatibleTextRendering = true;
            // 
            // textBox_PurchasePrice
            // 
            this.textBox_PurchasePrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PurchasePrice.Location = new System.Drawing.Point(28, 58);
            this.textBox_PurchasePrice.Name = "textBox_PurchasePrice";
            this.textBox_PurchasePrice.ReadOnly = true;
            this.textBox_PurchasePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PurchasePrice.Size = new System.Drawing.Size(172, 33);
            this.textBox_PurchasePrice.TabIndex = 21;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(206, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 21);
            this.label19.TabIndex = 20;
            this.label19.Text = "آخرین قیمت خرید :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // textBox_TedadTolidi
            // 
            this.textBox_TedadTolidi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TedadTolidi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TedadTolidi.Location = new System.Drawing.Point(350, 62);
            this.textBox_TedadTolidi.Name = "textBox_TedadTolidi";
            this.textBox_TedadTolidi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TedadTolidi.Size = new System.Drawing.Size(100, 33);
            this.textBox_TedadTolidi.TabIndex = 19;
            this.textBox_TedadTolidi.TextChanged += new System.EventHandler(this.textBox_TedadTolidi_TextChanged);
            this.textBox_TedadTolidi.Validated += new System.EventHandler(this.textBox_TedadTolidi_Validated);
            this.textBox_TedadTolidi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TedadTolidi_KeyDown);
            this.textBox_TedadTolidi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TedadTolidi_KeyPress);
            this.textBox_TedadTolidi.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_TedadTolidi_Validating);
            // 
            // textBox_Exist
            // 
            this.textBox_Exist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Exist.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Exist.Location = new System.Drawing.Point(350, 101);
            this.textBox_Exist.Name = "textBox_Exist";
            this.textBox_Exist.ReadOnly = true;
            this.textBox_Exist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Exist.Size = new System.Drawing.Size(130, 33);
            this.textBox_Exist.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(644, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(242, 21);
            this.label8.TabIndex = 1;
            this.label8.Text = "ورود ليست محصولات اوليه مصرفي در توليد";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(456, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 21);
            this.label12.TabIndex = 12;
            this.label12.Text = "تعداد توليدي :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(28, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(172, 29);
            this.label7.TabIndex = 11;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(206, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 21);
            this.label6.TabIndex = 9;
            this.label6.Text = "واحد سنجش :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(486, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "موجودي :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Product.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.comboBox_Product, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.comboBox_Product.Location = new System.Drawing.Point(562, 101);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(188, 24);
            this.comboBox_Product.TabIndex = 7;
            this.comboBox_Product.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Product_SelectionChangeCommitted);
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            this.comboBox_Product.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Product_KeyDown);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(562, 71);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(188, 24);
            this.comboBox_SubGroup.TabIndex = 6;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SubGroup_KeyDown);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(562, 41);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(188, 24);
            this.comboBox_MainGroup.TabIndex = 5;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MainGroup_KeyDown);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(562, 11);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(188, 24);
            this.comboBox_Anbar.TabIndex = 4;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            this.comboBox_Anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Anbar_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(763, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "نام کالا :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(756, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "گروه فرعي :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(757, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "گروه اصلي :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(760, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام انبار :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.gridEX1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 197);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(921, 223);
            this.panel1.TabIndex = 2;
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.BackColor = System.Drawing.Color.Silver;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            this.gridEX1.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextRow;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.gridEX1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(917, 169);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.UseCompatibleTextRendering = true;
            this.gridEX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX1_KeyPress);
            this.gridEX1.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellEdited);
            this.gridEX1.SelectionChanged += new System.EventHandler(this.gridEX1_SelectionChanged);
            this.gridEX1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellValueChanged);
            this.gridEX1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX1_FormattingRow);
            this.gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX1_KeyDown);
            this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX1_EditingCell);
            this.gridEX1.CurrentCellChanged += new System.EventHandler(this.gridEX1_CurrentCellChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفيكسطرToolStripMenuItem,
            this.حذفهمهسطرهاToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 48);
            // 
            // حذفيكسطرToolStripMenuItem
            // 
            this.حذفيكسطرToolStripMenuItem.Name = "حذفيكسطرToolStripMenuItem";
            this.حذفيكسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.حذفيكسطرToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.حذفيكسطرToolStripMenuItem.Text = "حذف يك سطر";
            this.حذفيكسطرToolStripMenuItem.Click += new System.EventHandler(this.حذفيكسطرToolStripMenuItem_Click);
            // 
            // حذفهمهسطرهاToolStripMenuItem
            // 
            this.حذفهمهسطرهاToolStripMenuItem.Name = "حذفهمهسطرهاToolStripMenuItem";
            this.حذفهمهسطرهاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.حذفهمهسطرهاToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.حذفهمهسطرهاToolStripMenuItem.Text = "حذف همه سطرها";
            this.حذفهمهسطرهاToolStripMenuItem.Click += new System.EventHandler(this.حذفهمهسطرهاToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.label_MainGroupName);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label_SubGroupName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 169);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(917, 50);
            this.panel4.TabIndex = 1;
            // 
            // label_MainGroupName
            // 
            this.label_MainGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MainGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_MainGroupName.Location = new System.Drawing.Point(446, 5);
            this.label_MainGroupName.Name = "label_MainGroupName";
            this.label_MainGroupName.Size = new System.Drawing.Size(363, 31);
            this.label_MainGroupName.TabIndex = 7;
            this.label_MainGroupName.Text = "label17";
            this.label_MainGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_MainGroupName.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(815, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 21);
            this.label15.TabIndex = 5;
            this.label15.Text = "گروه اصلي :";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(363, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 21);
            this.label16.TabIndex = 6;
            this.label16.Text = "گروه فرعي :";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // label_SubGroupName
            // 
            this.label_SubGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SubGroupName.Location = new System.Drawing.Point(9, 5);
            this.label_SubGroupName.Name = "label_SubGroupName";
            this.label_SubGroupName.Size = new System.Drawing.Size(348, 33);
            this.label_SubGroupName.TabIndex = 8;
            this.label_SubGroupName.Text = "label18";
            this.label_SubGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SubGroupName.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.BackColor = System.Drawing.Color.Silver;
            this.uiGroupBox4.Controls.Add(this.button_DeleteHazineh);
            this.uiGroupBox4.Controls.Add(this.button_EditHazineh);
            this.uiGroupBox4.Controls.Add(this.button_NewHazineh);
            this.uiGroupBox4.Controls.Add(this.panel5);
            this.uiGroupBox4.Controls.Add(this.panel3);
            this.uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox4.Location = new System.Drawing.Point(3, 420);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(921, 197);
            this.uiGroupBox4.TabIndex = 3;
            this.uiGroupBox4.Text = "   هزينه ها   ";
            // 
            // button_DeleteHazineh
            // 
            this.button_DeleteHazineh.Location = new System.Drawing.Point(474, 104);
            this.button_DeleteHazineh.Name = "button_DeleteHazineh";
            this.button_DeleteHazineh.Size = new System.Drawing.Size(90, 35);
            this.button_DeleteHazineh.TabIndex = 10;
            this.button_DeleteHazineh.Text = "حذف";
            this.button_DeleteHazineh.UseCompatibleTextRendering = true;
            this.button_DeleteHazineh.UseVisualStyleBackColor = true;
            this.button_DeleteHazineh.Click += new System.EventHandler(this.button_DeleteHazineh_Click);
            // 
            // button_EditHazineh
            // 
            this.button_EditHazineh.Location = new System.Drawing.Point(474, 63);
            this.button_EditHazineh.Name = "button_EditHazineh";
            this.button_EditHazineh.Size = new System.Drawing.Size(90, 35);
            this.button_EditHazineh.TabIndex = 9;
            this.button_EditHazineh.Text = "اصلاح";
            this.button_EditHazineh.UseCompatibleTextRendering = true;
            this.button_EditHazineh.UseVisualStyleBackColor = true;
            this.button_EditHazineh.Click += new System.EventHandler(this.button_EditHazineh_Click);
            // 
            // button_NewHazineh
            // 
            this.button_NewHazineh.Location = new System.Drawing.Point(474, 22);
            this.button_NewHazineh.Name = "button_NewHazineh";
            this.button_NewHazineh.Size = new System.Drawing.Size(90, 35);
            this.button_NewHazineh.TabIndex = 8;
            this.button_NewHazineh.Text = "جدید";
            this.button_NewHazineh.UseCompatibleTextRendering = true;
            this.button_NewHazineh.UseVisualStyleBackColor = true;
            this.button_NewHazineh.Click += new System.EventHandler(this.button_NewHazineh_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataGridView_Hazineh);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(3, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(465, 125);
            this.panel5.TabIndex = 7;
            // 
            // dataGridView_Hazineh
            // 
            this.dataGridView_Hazineh.AllowUserToAddRows = false;
            this.dataGridView_Hazineh.AllowUserToDeleteRows = false;
            this.dataGridView_Hazineh.AllowUserToResizeRows = false;
            this.dataGridView_Hazineh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Hazineh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Hazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Hazineh.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Hazineh.MultiSelect = false;
            this.dataGridView_Hazineh.Name = "dataGridView_Hazineh";
            this.dataGridView_Hazineh.ReadOnly = true;
            this.dataGridView_Hazineh.RowHeadersWidth = 61;
            this.dataGridView_Hazineh.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Hazineh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Hazineh.Size = new System.Drawing.Size(465, 125);
            this.dataGridView_Hazineh.TabIndex = 0;
            this.dataGridView_Hazineh.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Hazineh_RowPostPaint);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.textBox_TamamShodehKol);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.textBox_TamamShodeh);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 144);
            this.panel3.MinimumSize = new System.Drawing.Size(915, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(915, 50);
            this.panel3.TabIndex = 6;
            // 
            // textBox_TamamShodehKol
            // 
            this.textBox_TamamShodehKol.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TamamShodehKol.Location = new System.Drawing.Point(23, 5);
            this.textBox_TamamShodehKol.Name = "textBox_TamamShodehKol";
            this.textBox_TamamShodehKol.ReadOnly = true;
            this.textBox_TamamShodehKol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TamamShodehKol.Size = new System.Drawing.Size(130, 33);
            this.textBox_TamamShodehKol.TabIndex = 10;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new System.Drawing.Point(159, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(175, 21);
            this.label18.TabIndex = 9;
            this.label18.Text = "قيمت تمام شده کل محصول :";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // textBox_TamamShodeh
            // 
            this.textBox_TamamShodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TamamShodeh.Location = new System.Drawing.Point(542, 5);
            this.textBox_TamamShodeh.Name = "textBox_TamamShodeh";
            this.textBox_TamamShodeh.ReadOnly = true;
            this.textBox_TamamShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TamamShodeh.Size = new System.Drawing.Size(130, 33);
            this.textBox_TamamShodeh.TabIndex = 7;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(442, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 34);
            this.button3.TabIndex = 5;
            this.button3.Text = "محاسبه كن ";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(678, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(219, 21);
            this.label14.TabIndex = 3;
            this.label14.Text = "قيمت تمام شده یک واحد از محصول :";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.maskedEditBox1);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.checkBox_Print);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(921, 47);
            this.panel2.TabIndex = 4;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(579, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(159, 29);
            this.button2.TabIndex = 3;
            this.button2.Text = "تنظيمات";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(744, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(159, 29);
            this.button1.TabIndex = 2;
            this.button1.Text = "اسناد";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.DisabledBackColor = System.Drawing.Color.Yellow;
            this.maskedEditBox1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox1.Location = new System.Drawing.Point(7, 6);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox1.TabIndex = 1;
            this.maskedEditBox1.UseCompatibleTextRendering = true;
            this.maskedEditBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            this.maskedEditBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox1_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(113, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 21);
            this.label13.TabIndex = 0;
            this.label13.Text = "تاريخ ثبت :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Print.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox_Print.Location = new System.Drawing.Point(218, 12);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox_Print.Size = new System.Drawing.Size(118, 22);
            this.checkBox_Print.TabIndex = 2;
            this.checkBox_Print.Text = "چاپ بعد از تائيد ";
            this.checkBox_Print.UseCompatibleTextRendering = true;
            this.checkBox_Print.UseVisualStyleBackColor = false;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(853, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 21);
            this.label17.TabIndex = 3;
            this.label17.Text = "توضيحات :";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Comment.Location = new System.Drawing.Point(293, 19);
            this.textBox_Comment.MaxLength = 150;
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(554, 23);
            this.textBox_Comment.TabIndex = 4;
            this.textBox_Comment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Comment_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductBuildDefineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(927, 746);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(943, 706);
            this.Name = "ProductBuildDefineForm";
            this.Text = "تولید و تجزیه ";
            this.Load += new System.EventHandler(this.ProductBuildDefineForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductBuildDefineForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductBuildDefineForm_FormClosing);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hazineh)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفيكسطرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفهمهسطرهاToolStripMenuItem;
        private System.Windows.Forms.Label label_SubGroupName;
        private System.Windows.Forms.Label label_MainGroupName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox_Exist;
        private System.Windows.Forms.TextBox textBox_TedadTolidi;
        private System.Windows.Forms.TextBox textBox_TamamShodeh;
        private System.Windows.Forms.TextBox textBox_TamamShodehKol;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox_PurchasePrice;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_PhiMavadAvvaliyeh;
        private System.Windows.Forms.Label label_PhiMavadAvvaliyeh;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button_DeleteHazineh;
        private System.Windows.Forms.Button button_EditHazineh;
        private System.Windows.Forms.Button button_NewHazineh;
        private System.Windows.Forms.DataGridView dataGridView_Hazineh;
    }
}

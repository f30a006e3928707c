namespace Telbelor.WinUI.Forms
{
    partial class SelectProductMHazinehFromListForm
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
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductMHazinehFromListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_NewProduct = new System.Windows.Forms.Button();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.multiColumnCombo1 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label_Multi2 = new System.Windows.Forms.Label();
            this.label_Multi1 = new System.Windows.Forms.Label();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.label_SubGroup = new System.Windows.Forms.Label();
            this.label_MainGroup = new System.Windows.Forms.Label();
            this.checkBox_IsRepeatProduct = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView_Down = new System.Windows.Forms.DataGridView();
            this.button_DellAllProduct = new System.Windows.Forms.Button();
            this.button_DelOneProduct = new System.Windows.Forms.Button();
            this.button_AddProduct = new System.Windows.Forms.Button();
            this.label_Comment = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Up = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnCombo1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.button_DellAllProduct);
            this.uiGroupBox1.Controls.Add(this.button_DelOneProduct);
            this.uiGroupBox1.Controls.Add(this.button_AddProduct);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(739, 556);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.statusStrip1);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 615);
            this.uiGroupBox2.Size = new System.Drawing.Size(739, 82);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.statusStrip1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(132, 37);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_NewProduct);
            this.panel1.Controls.Add(this.maskedEditBox1);
            this.panel1.Controls.Add(this.multiColumnCombo1);
            this.panel1.Controls.Add(this.label_Multi2);
            this.panel1.Controls.Add(this.label_Multi1);
            this.panel1.Controls.Add(this.comboBox_SubGroup);
            this.panel1.Controls.Add(this.comboBox_MainGroup);
            this.panel1.Controls.Add(this.comboBox_Anbar);
            this.panel1.Controls.Add(this.label_Anbar);
            this.panel1.Controls.Add(this.label_SubGroup);
            this.panel1.Controls.Add(this.label_MainGroup);
            this.panel1.Controls.Add(this.checkBox_IsRepeatProduct);
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 95);
            this.panel1.TabIndex = 9;
            // 
            // button_NewProduct
            // 
            this.button_NewProduct.Location = new System.Drawing.Point(7, 6);
            this.button_NewProduct.Name = "button_NewProduct";
            this.button_NewProduct.Size = new System.Drawing.Size(170, 41);
            this.button_NewProduct.TabIndex = 31;
            this.button_NewProduct.Text = "معرفی کالای جدید  Ctrl+F6";
            this.button_NewProduct.UseCompatibleTextRendering = true;
            this.button_NewProduct.UseVisualStyleBackColor = true;
            this.button_NewProduct.Click += new System.EventHandler(this.button_NewProduct_Click);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Location = new System.Drawing.Point(257, 24);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.ReadOnly = true;
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(118, 23);
            this.maskedEditBox1.TabIndex = 30;
            // 
            // multiColumnCombo1
            // 
            gridEXLayout2.LayoutString = resources.GetString("gridEXLayout2.LayoutString");
            this.multiColumnCombo1.DesignTimeLayout = gridEXLayout2;
            this.multiColumnCombo1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.multiColumnCombo1.Location = new System.Drawing.Point(375, 24);
            this.multiColumnCombo1.Name = "multiColumnCombo1";
            this.multiColumnCombo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.multiColumnCombo1.SelectedIndex = -1;
            this.multiColumnCombo1.SelectedItem = null;
            this.multiColumnCombo1.Size = new System.Drawing.Size(206, 23);
            this.multiColumnCombo1.TabIndex = 29;
            this.multiColumnCombo1.UseCompatibleTextRendering = true;
            this.multiColumnCombo1.ValueChanged += new System.EventHandler(this.multiColumnCombo1_ValueChanged);
            this.multiColumnCombo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.multiColumnCombo1_KeyPress);
            this.multiColumnCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.multiColumnCombo1_KeyDown);
            // 
            // label_Multi2
            // 
            this.label_Multi2.AutoSize = true;
            this.label_Multi2.Location = new System.Drawing.Point(621, 45);
            this.label_Multi2.Name = "label_Multi2";
            this.label_Multi2.Size = new System.Drawing.Size(56, 21);
            this.label_Multi2.TabIndex = 28;
            this.label_Multi2.Text = "( فروش )";
            this.label_Multi2.UseCompatibleTextRendering = true;
            // 
            // label_Multi1
            // 
            this.label_Multi1.AutoSize = true;
            this.label_Multi1.Location = new System.Drawing.Point(587, 24);
            this.label_Multi1.Name = "label_Multi1";
            this.label_Multi1.Size = new System.Drawing.Size(121, 21);
            this.label_Multi1.TabIndex = 27;
            this.label_Multi1.Text = "انتخاب شماره فاکتور ";
            this.label_Multi1.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(478, 59);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_SubGroup.TabIndex = 26;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            this.comboBox_SubGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SubGroup_KeyDown);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(478, 30);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_MainGroup.TabIndex = 25;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            this.comboBox_MainGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MainGroup_KeyDown);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(478, 3);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Anbar.TabIndex = 24;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            this.comboBox_Anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Anbar_KeyDown);
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_Anbar.Location = new System.Drawing.Point(686, 6);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(34, 16);
            this.label_Anbar.TabIndex = 23;
            this.label_Anbar.Text = "انبار";
            // 
            // label_SubGroup
            // 
            this.label_SubGroup.AutoSize = true;
            this.label_SubGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SubGroup.Location = new System.Drawing.Point(649, 60);
            this.label_SubGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SubGroup.Name = "label_SubGroup";
            this.label_SubGroup.Size = new System.Drawing.Size(68, 21);
            this.label_SubGroup.TabIndex = 22;
            this.label_SubGroup.Text = "گروه فرعي";
            this.label_SubGroup.UseCompatibleTextRendering = true;
            // 
            // label_MainGroup
            // 
            this.label_MainGroup.AutoSize = true;
            this.label_MainGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_MainGroup.Location = new System.Drawing.Point(649, 32);
            this.label_MainGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_MainGroup.Name = "label_MainGroup";
            this.label_MainGroup.Size = new System.Drawing.Size(67, 21);
            this.label_MainGroup.TabIndex = 21;
            this.label_MainGroup.Text = "گروه اصلي";
            this.label_MainGroup.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsRepeatProduct
            // 
            this.checkBox_IsRepeatProduct.AutoSize = true;
            this.checkBox_IsRepeatProduct.Location = new System.Drawing.Point(22, 61);
            this.checkBox_IsRepeatProduct.Name = "checkBox_IsRepeatProduct";
            this.checkBox_IsRepeatProduct.Size = new System.Drawing.Size(146, 20);
            this.checkBox_IsRepeatProduct.TabIndex = 4;
            this.checkBox_IsRepeatProduct.Text = "ورود كالاي تكراري   F9";
            this.checkBox_IsRepeatProduct.UseVisualStyleBackColor = true;
            this.checkBox_IsRepeatProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_IsRepeatProduct_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(592, 335);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 16);
            this.label5.TabIndex = 17;
            this.label5.Text = "ليست كالاهاي انتخابي :";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridView_Down);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 362);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(733, 191);
            this.panel3.TabIndex = 16;
            // 
            // dataGridView_Down
            // 
            this.dataGridView_Down.AllowUserToAddRows = false;
            this.dataGridView_Down.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Down.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Down.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Down.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Down.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Down.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Down.Name = "dataGridView_Down";
            this.dataGridView_Down.ReadOnly = true;
            this.dataGridView_Down.RowHeadersWidth = 50;
            this.dataGridView_Down.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Down.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Down.Size = new System.Drawing.Size(729, 187);
            this.dataGridView_Down.TabIndex = 0;
            this.dataGridView_Down.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Down_RowPostPaint);
            this.dataGridView_Down.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Down_CellFormatting);
            this.dataGridView_Down.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Down_ColumnWidthChanged);
            // 
            // button_DellAllProduct
            // 
            this.button_DellAllProduct.BackColor = System.Drawing.Color.Transparent;
            this.button_DellAllProduct.Location = new System.Drawing.Point(12, 325);
            this.button_DellAllProduct.Name = "button_DellAllProduct";
            this.button_DellAllProduct.Size = new System.Drawing.Size(170, 32);
            this.button_DellAllProduct.TabIndex = 15;
            this.button_DellAllProduct.Text = "حذف همه كالاها   F4";
            this.button_DellAllProduct.UseVisualStyleBackColor = false;
            this.button_DellAllProduct.Click += new System.EventHandler(this.button_DellAllProduct_Click);
            // 
            // button_DelOneProduct
            // 
            this.button_DelOneProduct.BackColor = System.Drawing.Color.Transparent;
            this.button_DelOneProduct.Location = new System.Drawing.Point(188, 325);
            this.button_DelOneProduct.Name = "button_DelOneProduct";
            this.button_DelOneProduct.Size = new System.Drawing.Size(192, 32);
            this.button_DelOneProduct.TabIndex = 14;
            this.button_DelOneProduct.Text = "حذف كالا از ليست زير  F11";
            this.button_DelOneProduct.UseVisualStyleBackColor = false;
            this.button_DelOneProduct.Click += new System.EventHandler(this.button_DelOneProduct_Click);
            // 
            // button_AddProduct
            // 
            this.button_AddProduct.BackColor = System.Drawing.Color.Transparent;
            this.button_AddProduct.Location = new System.Drawing.Point(386, 325);
            this.button_AddProduct.Name = "button_AddProduct";
            this.button_AddProduct.Size = new System.Drawing.Size(200, 32);
            this.button_AddProduct.TabIndex = 13;
            this.button_AddProduct.Text = "افزودن كالا به ليست زير  F10";
            this.button_AddProduct.UseVisualStyleBackColor = false;
            this.button_AddProduct.Click += new System.EventHandler(this.button_AddProduct_Click);
            // 
            // label_Comment
            // 
            this.label_Comment.BackColor = System.Drawing.Color.Silver;
            this.label_Comment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Comment.Location = new System.Drawing.Point(3, 298);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Size = new System.Drawing.Size(658, 24);
            this.label_Comment.TabIndex = 12;
            this.label_Comment.Text = "label4";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(661, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "توضيحات :";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_Up);
            this.panel2.Location = new System.Drawing.Point(3, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(733, 190);
            this.panel2.TabIndex = 10;
            // 
            // dataGridView_Up
            // 
            this.dataGridView_Up.AllowUserToAddRows = false;
            this.dataGridView_Up.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Up.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Up.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Up.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Up.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Up.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Up.MultiSelect = false;
            this.dataGridView_Up.Name = "dataGridView_Up";
            this.dataGridView_Up.ReadOnly = true;
            this.dataGridView_Up.RowHeadersWidth = 50;
            this.dataGridView_Up.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Up.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Up.Size = new System.Drawing.Size(729, 186);
            this.dataGridView_Up.TabIndex = 0;
            this.dataGridView_Up.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Up_CellDoubleClick);
            this.dataGridView_Up.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Up_RowPostPaint);
            this.dataGridView_Up.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Up_CellFormatting);
            this.dataGridView_Up.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_Up_KeyDown);
            this.dataGridView_Up.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_Up_KeyPress);
            this.dataGridView_Up.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Up_ColumnWidthChanged);
            this.dataGridView_Up.SelectionChanged += new System.EventHandler(this.dataGridView_Up_SelectionChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(3, 57);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(733, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel1.Text = "راهنمایی :              ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(456, 17);
            this.toolStripStatusLabel2.Text = "جهت تعریف کالای جدید از دکمه Ctrl+F6 و یا زدن هر کلید روی لیست اول استفاده نمایید .";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SelectProductMHazinehFromListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 697);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SelectProductMHazinehFromListForm";
            this.Text = "انتخاب کالا  ";
            this.Load += new System.EventHandler(this.SelectProductMHazinehFromListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectProductMHazinehFromListForm_KeyDown);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnCombo1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Down)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Up)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_NewProduct;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo multiColumnCombo1;
        private System.Windows.Forms.Label label_Multi2;
        private System.Windows.Forms.Label label_Multi1;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.Label label_SubGroup;
        private System.Windows.Forms.Label label_MainGroup;
        private System.Windows.Forms.CheckBox checkBox_IsRepeatProduct;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dataGridView_Down;
        private System.Windows.Forms.Button button_DellAllProduct;
        private System.Windows.Forms.Button button_DelOneProduct;
        private System.Windows.Forms.Button button_AddProduct;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView_Up;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

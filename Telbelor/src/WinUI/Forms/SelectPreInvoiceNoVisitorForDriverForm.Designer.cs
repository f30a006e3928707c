namespace Telbelor.WinUI.Forms
{
    partial class SelectPreInvoiceNoVisitorForDriverForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_PreInvoice = new System.Windows.Forms.DataGridView();
            this.dataGridView_PreInvoiceItem = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.textBox_Pelak = new System.Windows.Forms.TextBox();
            this.label_Pelak = new System.Windows.Forms.Label();
            this.comboBox_Driver = new System.Windows.Forms.ComboBox();
            this.label_Driver = new System.Windows.Forms.Label();
            this.maskedEditBox_SabtDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_SabtDate = new System.Windows.Forms.Label();
            this.button_NoAll = new System.Windows.Forms.Button();
            this.button_Makoos = new System.Windows.Forms.Button();
            this.button_All = new System.Windows.Forms.Button();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PreInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PreInvoiceItem)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(798, 497);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 556);
            this.uiGroupBox2.Size = new System.Drawing.Size(798, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 206);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 288);
            this.panel2.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_PreInvoice);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_PreInvoiceItem);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(788, 284);
            this.splitContainer1.SplitterDistance = 137;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataGridView_PreInvoice
            // 
            this.dataGridView_PreInvoice.AllowUserToAddRows = false;
            this.dataGridView_PreInvoice.AllowUserToDeleteRows = false;
            this.dataGridView_PreInvoice.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PreInvoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_PreInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PreInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_PreInvoice.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_PreInvoice.MultiSelect = false;
            this.dataGridView_PreInvoice.Name = "dataGridView_PreInvoice";
            this.dataGridView_PreInvoice.RowHeadersWidth = 60;
            this.dataGridView_PreInvoice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_PreInvoice.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView_PreInvoice.RowTemplate.Height = 30;
            this.dataGridView_PreInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PreInvoice.Size = new System.Drawing.Size(784, 133);
            this.dataGridView_PreInvoice.TabIndex = 0;
            this.dataGridView_PreInvoice.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_PreInvoice_RowEnter);
            this.dataGridView_PreInvoice.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_PreInvoice_RowPostPaint);
            this.dataGridView_PreInvoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_PreInvoice_CellFormatting);
            this.dataGridView_PreInvoice.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_PreInvoice_ColumnWidthChanged);
            // 
            // dataGridView_PreInvoiceItem
            // 
            this.dataGridView_PreInvoiceItem.AllowUserToAddRows = false;
            this.dataGridView_PreInvoiceItem.AllowUserToDeleteRows = false;
            this.dataGridView_PreInvoiceItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PreInvoiceItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_PreInvoiceItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PreInvoiceItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_PreInvoiceItem.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_PreInvoiceItem.Name = "dataGridView_PreInvoiceItem";
            this.dataGridView_PreInvoiceItem.ReadOnly = true;
            this.dataGridView_PreInvoiceItem.RowHeadersWidth = 60;
            this.dataGridView_PreInvoiceItem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_PreInvoiceItem.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView_PreInvoiceItem.RowTemplate.Height = 30;
            this.dataGridView_PreInvoiceItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PreInvoiceItem.Size = new System.Drawing.Size(784, 139);
            this.dataGridView_PreInvoiceItem.TabIndex = 0;
            this.dataGridView_PreInvoiceItem.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_PreInvoiceItem_RowPostPaint);
            this.dataGridView_PreInvoiceItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_PreInvoiceItem_CellFormatting);
            this.dataGridView_PreInvoiceItem.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_PreInvoiceItem_ColumnWidthChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_Description);
            this.panel1.Controls.Add(this.textBox_Description);
            this.panel1.Controls.Add(this.textBox_Pelak);
            this.panel1.Controls.Add(this.label_Pelak);
            this.panel1.Controls.Add(this.comboBox_Driver);
            this.panel1.Controls.Add(this.label_Driver);
            this.panel1.Controls.Add(this.maskedEditBox_SabtDate);
            this.panel1.Controls.Add(this.label_SabtDate);
            this.panel1.Controls.Add(this.button_NoAll);
            this.panel1.Controls.Add(this.button_Makoos);
            this.panel1.Controls.Add(this.button_All);
            this.panel1.Controls.Add(this.uiGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 204);
            this.panel1.TabIndex = 3;
            // 
            // label_Description
            // 
            this.label_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(696, 169);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(66, 16);
            this.label_Description.TabIndex = 24;
            this.label_Description.Text = "توضیحات :";
            // 
            // textBox_Description
            // 
            this.textBox_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Description.Location = new System.Drawing.Point(36, 166);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(649, 23);
            this.textBox_Description.TabIndex = 23;
            // 
            // textBox_Pelak
            // 
            this.textBox_Pelak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Pelak.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Pelak.Location = new System.Drawing.Point(155, 133);
            this.textBox_Pelak.MaxLength = 20;
            this.textBox_Pelak.Name = "textBox_Pelak";
            this.textBox_Pelak.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Pelak.Size = new System.Drawing.Size(212, 27);
            this.textBox_Pelak.TabIndex = 22;
            // 
            // label_Pelak
            // 
            this.label_Pelak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Pelak.AutoSize = true;
            this.label_Pelak.Location = new System.Drawing.Point(373, 136);
            this.label_Pelak.Name = "label_Pelak";
            this.label_Pelak.Size = new System.Drawing.Size(42, 16);
            this.label_Pelak.TabIndex = 21;
            this.label_Pelak.Text = "پلاک :";
            // 
            // comboBox_Driver
            // 
            this.comboBox_Driver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Driver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Driver.FormattingEnabled = true;
            this.comboBox_Driver.Location = new System.Drawing.Point(473, 136);
            this.comboBox_Driver.Name = "comboBox_Driver";
            this.comboBox_Driver.Size = new System.Drawing.Size(212, 24);
            this.comboBox_Driver.TabIndex = 20;
            // 
            // label_Driver
            // 
            this.label_Driver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Driver.AutoSize = true;
            this.label_Driver.Location = new System.Drawing.Point(696, 136);
            this.label_Driver.Name = "label_Driver";
            this.label_Driver.Size = new System.Drawing.Size(84, 21);
            this.label_Driver.TabIndex = 19;
            this.label_Driver.Text = "انتخاب راننده :";
            this.label_Driver.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SabtDate
            // 
            this.maskedEditBox_SabtDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_SabtDate.Location = new System.Drawing.Point(2, 41);
            this.maskedEditBox_SabtDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_SabtDate.Mask = "0000/00/00";
            this.maskedEditBox_SabtDate.MaxLength = 10;
            this.maskedEditBox_SabtDate.Name = "maskedEditBox_SabtDate";
            this.maskedEditBox_SabtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SabtDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_SabtDate.TabIndex = 18;
            this.maskedEditBox_SabtDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_SabtDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_SabtDate_Validating);
            // 
            // label_SabtDate
            // 
            this.label_SabtDate.AutoSize = true;
            this.label_SabtDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SabtDate.Location = new System.Drawing.Point(21, 8);
            this.label_SabtDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_SabtDate.Name = "label_SabtDate";
            this.label_SabtDate.Size = new System.Drawing.Size(70, 31);
            this.label_SabtDate.TabIndex = 17;
            this.label_SabtDate.Text = "تاریخ ثبت :";
            this.label_SabtDate.UseCompatibleTextRendering = true;
            // 
            // button_NoAll
            // 
            this.button_NoAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_NoAll.Location = new System.Drawing.Point(130, 90);
            this.button_NoAll.Name = "button_NoAll";
            this.button_NoAll.Size = new System.Drawing.Size(119, 34);
            this.button_NoAll.TabIndex = 16;
            this.button_NoAll.Text = "عدم انتخاب همه";
            this.button_NoAll.UseCompatibleTextRendering = true;
            this.button_NoAll.UseVisualStyleBackColor = true;
            this.button_NoAll.Click += new System.EventHandler(this.button_NoAll_Click);
            // 
            // button_Makoos
            // 
            this.button_Makoos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Makoos.Location = new System.Drawing.Point(130, 54);
            this.button_Makoos.Name = "button_Makoos";
            this.button_Makoos.Size = new System.Drawing.Size(119, 34);
            this.button_Makoos.TabIndex = 15;
            this.button_Makoos.Text = "انتخاب معکوس";
            this.button_Makoos.UseCompatibleTextRendering = true;
            this.button_Makoos.UseVisualStyleBackColor = true;
            this.button_Makoos.Click += new System.EventHandler(this.button_Makoos_Click);
            // 
            // button_All
            // 
            this.button_All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_All.Location = new System.Drawing.Point(130, 18);
            this.button_All.Name = "button_All";
            this.button_All.Size = new System.Drawing.Size(119, 34);
            this.button_All.TabIndex = 14;
            this.button_All.Text = "انتخاب همه";
            this.button_All.UseCompatibleTextRendering = true;
            this.button_All.UseVisualStyleBackColor = true;
            this.button_All.Click += new System.EventHandler(this.button_All_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.button_Bishtar);
            this.uiGroupBox3.Controls.Add(this.button_Kamtar);
            this.uiGroupBox3.Controls.Add(this.button_Mabayn);
            this.uiGroupBox3.Controls.Add(this.button_Hame);
            this.uiGroupBox3.Controls.Add(this.button_Mosavi);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox3.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox3.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox3.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox3.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox3.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox3.Location = new System.Drawing.Point(255, 8);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(526, 116);
            this.uiGroupBox3.TabIndex = 6;
            this.uiGroupBox3.Text = "محدوده تاريخ  فاکتور های فروش  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(288, 50);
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
            this.button_Kamtar.Location = new System.Drawing.Point(44, 24);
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
            this.button_Mabayn.Location = new System.Drawing.Point(44, 65);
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
            this.button_Hame.Location = new System.Drawing.Point(288, 78);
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
            this.button_Mosavi.Location = new System.Drawing.Point(288, 23);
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
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(86, 80);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(86, 53);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(330, 49);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(86, 23);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(196, 65);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(436, 50);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(192, 22);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(330, 22);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(456, 81);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(439, 22);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // SelectPreInvoiceNoVisitorForDriverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(798, 623);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "SelectPreInvoiceNoVisitorForDriverForm";
            this.Text = "انتخاب پیش فاکتور برای راننده";
            this.Load += new System.EventHandler(this.SelectPreInvoiceNoVisitorForDriverForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectPreInvoiceNoVisitorForDriverForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectPreInvoiceNoVisitorForDriverForm_FormClosing);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PreInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PreInvoiceItem)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_PreInvoice;
        private System.Windows.Forms.DataGridView dataGridView_PreInvoiceItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.TextBox textBox_Pelak;
        private System.Windows.Forms.Label label_Pelak;
        private System.Windows.Forms.ComboBox comboBox_Driver;
        private System.Windows.Forms.Label label_Driver;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SabtDate;
        private System.Windows.Forms.Label label_SabtDate;
        private System.Windows.Forms.Button button_NoAll;
        private System.Windows.Forms.Button button_Makoos;
        private System.Windows.Forms.Button button_All;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    }
}

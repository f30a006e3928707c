namespace Telbelor.WinUI.Forms
{
    partial class InvoiceTahvilForm
    {
        private System.ComponentModel.IContainer components;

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
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceTahvilForm));
            this.panel_Top = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_Invoice = new System.Windows.Forms.DataGridView();
            this.dataGridView_InvoiceItem = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip_InsertAll = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.button_InsertAll = new System.Windows.Forms.Button();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.textBox_TahvilGirandeh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedEditBox_TahvilDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.integerUpDown2 = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label7 = new System.Windows.Forms.Label();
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
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip_Invoice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_InvoiceItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Invoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InvoiceItem)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.splitContainer2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(856, 561);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Controls.Add(this.textBox_Description);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 620);
            this.uiGroupBox2.Size = new System.Drawing.Size(856, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_Description, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.splitContainer1);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(554, 448);
            this.panel_Top.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_Invoice);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_InvoiceItem);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(550, 444);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataGridView_Invoice
            // 
            this.dataGridView_Invoice.AllowUserToAddRows = false;
            this.dataGridView_Invoice.AllowUserToDeleteRows = false;
            this.dataGridView_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Invoice.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Invoice.MultiSelect = false;
            this.dataGridView_Invoice.Name = "dataGridView_Invoice";
            this.dataGridView_Invoice.ReadOnly = true;
            this.dataGridView_Invoice.RowHeadersWidth = 60;
            this.dataGridView_Invoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Invoice.Size = new System.Drawing.Size(546, 188);
            this.dataGridView_Invoice.TabIndex = 0;
            this.dataGridView_Invoice.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Invoice_RowEnter);
            this.dataGridView_Invoice.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Invoice_RowPostPaint);
            this.dataGridView_Invoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Invoice_CellFormatting);
            this.dataGridView_Invoice.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Invoice_ColumnWidthChanged);
            // 
            // dataGridView_InvoiceItem
            // 
            this.dataGridView_InvoiceItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InvoiceItem.ContextMenuStrip = this.contextMenuStrip_InsertAll;
            this.dataGridView_InvoiceItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_InvoiceItem.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_InvoiceItem.MultiSelect = false;
            this.dataGridView_InvoiceItem.Name = "dataGridView_InvoiceItem";
            this.dataGridView_InvoiceItem.ReadOnly = true;
            this.dataGridView_InvoiceItem.RowHeadersWidth = 60;
            this.dataGridView_InvoiceItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_InvoiceItem.Size = new System.Drawing.Size(546, 244);
            this.dataGridView_InvoiceItem.TabIndex = 0;
            this.dataGridView_InvoiceItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_InvoiceItem_CellDoubleClick);
            this.dataGridView_InvoiceItem.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_InvoiceItem_RowPostPaint);
            this.dataGridView_InvoiceItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_InvoiceItem_CellFormatting);
            this.dataGridView_InvoiceItem.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_InvoiceItem_ColumnWidthChanged);
            // 
            // contextMenuStrip_InsertAll
            // 
            this.contextMenuStrip_InsertAll.Name = "contextMenuStrip_InsertAll";
            this.contextMenuStrip_InsertAll.Size = new System.Drawing.Size(61, 4);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Bottom.Controls.Add(this.gridEX1);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 448);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(554, 104);
            this.panel_Bottom.TabIndex = 1;
            // 
            // gridEX1
            // 
            this.gridEX1.AllowColumnDrag = false;
            this.gridEX1.AlternatingColors = true;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(550, 100);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellEdited);
            this.gridEX1.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnHeaderClick);
            this.gridEX1.SelectionChanged += new System.EventHandler(this.gridEX1_SelectionChanged);
            this.gridEX1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX1_FormattingRow);
            this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX1_EditingCell);
            this.gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnButtonClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(784, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "توضیحات :";
            // 
            // textBox_Description
            // 
            this.textBox_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Description.Location = new System.Drawing.Point(293, 23);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(485, 23);
            this.textBox_Description.TabIndex = 4;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.button_InsertAll);
            this.splitContainer2.Panel1.Controls.Add(this.checkBox_Customer);
            this.splitContainer2.Panel1.Controls.Add(this.textBox_TahvilGirandeh);
            this.splitContainer2.Panel1.Controls.Add(this.label4);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel1.Controls.Add(this.maskedEditBox_TahvilDate);
            this.splitContainer2.Panel1.Controls.Add(this.integerUpDown2);
            this.splitContainer2.Panel1.Controls.Add(this.label7);
            this.splitContainer2.Panel1.Controls.Add(this.uiGroupBox3);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_Customer);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Panel2.Controls.Add(this.panel_Bottom);
            this.splitContainer2.Panel2.Controls.Add(this.panel_Top);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(850, 556);
            this.splitContainer2.SplitterDistance = 288;
            this.splitContainer2.TabIndex = 2;
            // 
            // button_InsertAll
            // 
            this.button_InsertAll.Location = new System.Drawing.Point(6, 342);
            this.button_InsertAll.Name = "button_InsertAll";
            this.button_InsertAll.Size = new System.Drawing.Size(189, 41);
            this.button_InsertAll.TabIndex = 22;
            this.button_InsertAll.Text = "ثبت همه اقلام  Ctrl+A";
            this.button_InsertAll.UseVisualStyleBackColor = true;
            this.button_InsertAll.Click += new System.EventHandler(this.button_InsertAll_Click);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(185, 230);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Customer.TabIndex = 21;
            this.checkBox_Customer.Text = "طرف حساب";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // textBox_TahvilGirandeh
            // 
            this.textBox_TahvilGirandeh.Location = new System.Drawing.Point(6, 303);
            this.textBox_TahvilGirandeh.MaxLength = 121;
            this.textBox_TahvilGirandeh.Name = "textBox_TahvilGirandeh";
            this.textBox_TahvilGirandeh.Size = new System.Drawing.Size(186, 23);
            this.textBox_TahvilGirandeh.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(193, 306);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 21);
            this.label4.TabIndex = 19;
            this.label4.Text = "تحویل گیرنده :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 21);
            this.label3.TabIndex = 18;
            this.label3.Text = "تاریخ تحویل :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TahvilDate
            // 
            this.maskedEditBox_TahvilDate.Location = new System.Drawing.Point(92, 272);
            this.maskedEditBox_TahvilDate.Mask = "0000/00/00";
            this.maskedEditBox_TahvilDate.Name = "maskedEditBox_TahvilDate";
            this.maskedEditBox_TahvilDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TahvilDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_TahvilDate.TabIndex = 14;
            this.maskedEditBox_TahvilDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TahvilDate_Validating);
            // 
            // integerUpDown2
            // 
            this.integerUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown2.Location = new System.Drawing.Point(63, 450);
            this.integerUpDown2.Maximum = 70;
            this.integerUpDown2.Minimum = 15;
            this.integerUpDown2.Name = "integerUpDown2";
            this.integerUpDown2.Size = new System.Drawing.Size(50, 33);
            this.integerUpDown2.TabIndex = 17;
            this.integerUpDown2.UseCompatibleTextRendering = true;
            this.integerUpDown2.Value = 15;
            this.integerUpDown2.ValueChanged += new System.EventHandler(this.integerUpDown2_ValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(119, 456);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 21);
            this.label7.TabIndex = 16;
            this.label7.Text = "ارتفاع سطرهای جدول پایین";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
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
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 19);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox3.TabIndex = 12;
            this.uiGroupBox3.Text = "محدوده تاريخ  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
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
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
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
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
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
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(6, 229);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(173, 24);
            this.comboBox_Customer.TabIndex = 14;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // contextMenuStrip_Invoice
            // 
            this.contextMenuStrip_Invoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_Invoice.Name = "contextMenuStrip_Invoice";
            this.contextMenuStrip_Invoice.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip_Invoice.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_Invoice_ItemClicked);
            // 
            // contextMenuStrip_InvoiceItem
            // 
            this.contextMenuStrip_InvoiceItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_InvoiceItem.Name = "contextMenuStrip_InvoiceItem";
            this.contextMenuStrip_InvoiceItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_InvoiceItem.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip_InvoiceItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_InvoiceItem_ItemClicked);
            // 
            // InvoiceTahvilForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(856, 687);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "InvoiceTahvilForm";
            this.Text = "InvoiceTahvilForm";
            this.Load += new System.EventHandler(this.InvoiceTahvilForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTahvilForm_FormClosed);
            this.Resize += new System.EventHandler(this.InvoiceTahvilForm_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceTahvilForm_KeyDown);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InvoiceItem)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_Bottom;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_Invoice;
        private System.Windows.Forms.DataGridView dataGridView_InvoiceItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.SplitContainer splitContainer2;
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
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Invoice;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_InvoiceItem;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahvilDate;
        private System.Windows.Forms.TextBox textBox_TahvilGirandeh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_InsertAll;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        private System.Windows.Forms.Button button_InsertAll;
    }
}

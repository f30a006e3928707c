namespace Telbelor.WinUI.Forms
{
    partial class SpeedInvoiceMovaghatForm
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
            this.numericEditBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_Back = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.button_0 = new System.Windows.Forms.Button();
            this.button_9 = new System.Windows.Forms.Button();
            this.button_2 = new System.Windows.Forms.Button();
            this.button_8 = new System.Windows.Forms.Button();
            this.button_3 = new System.Windows.Forms.Button();
            this.button_7 = new System.Windows.Forms.Button();
            this.button_4 = new System.Windows.Forms.Button();
            this.button_6 = new System.Windows.Forms.Button();
            this.button_1 = new System.Windows.Forms.Button();
            this.button_5 = new System.Windows.Forms.Button();
            this.radioButton_InvoiceNumber = new System.Windows.Forms.RadioButton();
            this.radioButton_DeskNumber = new System.Windows.Forms.RadioButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_NoTasviyeh = new System.Windows.Forms.CheckBox();
            this.comboBox_Location = new System.Windows.Forms.ComboBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dataGridView_SpeedInvoice = new System.Windows.Forms.DataGridView();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.dataGridView_SpeedInvoiceItem = new System.Windows.Forms.DataGridView();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox_PrintType = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_A5 = new System.Windows.Forms.RadioButton();
            this.radioButton_FishPrint = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SpeedInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SpeedInvoiceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_PrintType)).BeginInit();
            this.uiGroupBox_PrintType.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_PrintType);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(979, 425);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 484);
            this.uiGroupBox2.Size = new System.Drawing.Size(979, 61);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(110, 13);
            this.uiButton2.Size = new System.Drawing.Size(106, 42);
            this.uiButton2.Text = "انصراف  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(0, 12);
            this.uiButton1.Size = new System.Drawing.Size(106, 43);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // numericEditBox1
            // 
            this.numericEditBox1.DecimalDigits = 0;
            this.numericEditBox1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox1.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.General;
            this.numericEditBox1.Location = new System.Drawing.Point(61, 43);
            this.numericEditBox1.MaxLength = 9;
            this.numericEditBox1.Name = "numericEditBox1";
            this.numericEditBox1.Size = new System.Drawing.Size(95, 33);
            this.numericEditBox1.TabIndex = 1;
            this.numericEditBox1.Text = "0";
            this.numericEditBox1.UseCompatibleTextRendering = true;
            this.numericEditBox1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox1.ValueChanged += new System.EventHandler(this.numericEditBox1_ValueChanged);
            // 
            // button_Back
            // 
            this.button_Back.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Back.Location = new System.Drawing.Point(317, 21);
            this.button_Back.Name = "button_Back";
            this.button_Back.Size = new System.Drawing.Size(58, 45);
            this.button_Back.TabIndex = 25;
            this.button_Back.Text = "تصحیح";
            this.button_Back.UseCompatibleTextRendering = true;
            this.button_Back.UseVisualStyleBackColor = true;
            this.button_Back.Click += new System.EventHandler(this.button_Back_Click);
            // 
            // button_Del
            // 
            this.button_Del.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Del.Location = new System.Drawing.Point(317, 67);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(58, 45);
            this.button_Del.TabIndex = 24;
            this.button_Del.Text = "حذف";
            this.button_Del.UseCompatibleTextRendering = true;
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // button_0
            // 
            this.button_0.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_0.Location = new System.Drawing.Point(258, 67);
            this.button_0.Name = "button_0";
            this.button_0.Size = new System.Drawing.Size(58, 45);
            this.button_0.TabIndex = 23;
            this.button_0.Text = "0";
            this.button_0.UseCompatibleTextRendering = true;
            this.button_0.UseVisualStyleBackColor = true;
            this.button_0.Click += new System.EventHandler(this.button_0_Click);
            // 
            // button_9
            // 
            this.button_9.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_9.Location = new System.Drawing.Point(198, 67);
            this.button_9.Name = "button_9";
            this.button_9.Size = new System.Drawing.Size(58, 45);
            this.button_9.TabIndex = 22;
            this.button_9.Text = "9";
            this.button_9.UseCompatibleTextRendering = true;
            this.button_9.UseVisualStyleBackColor = true;
            this.button_9.Click += new System.EventHandler(this.button_9_Click);
            // 
            // button_2
            // 
            this.button_2.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_2.Location = new System.Drawing.Point(80, 21);
            this.button_2.Name = "button_2";
            this.button_2.Size = new System.Drawing.Size(58, 45);
            this.button_2.TabIndex = 16;
            this.button_2.Text = "2";
            this.button_2.UseCompatibleTextRendering = true;
            this.button_2.UseVisualStyleBackColor = true;
            this.button_2.Click += new System.EventHandler(this.button_2_Click);
            // 
            // button_8
            // 
            this.button_8.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_8.Location = new System.Drawing.Point(139, 67);
            this.button_8.Name = "button_8";
            this.button_8.Size = new System.Drawing.Size(58, 45);
            this.button_8.TabIndex = 21;
            this.button_8.Text = "8";
            this.button_8.UseCompatibleTextRendering = true;
            this.button_8.UseVisualStyleBackColor = true;
            this.button_8.Click += new System.EventHandler(this.button_8_Click);
            // 
            // button_3
            // 
            this.button_3.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_3.Location = new System.Drawing.Point(139, 21);
            this.button_3.Name = "button_3";
            this.button_3.Size = new System.Drawing.Size(58, 45);
            this.button_3.TabIndex = 14;
            this.button_3.Text = "3";
            this.button_3.UseCompatibleTextRendering = true;
            this.button_3.UseVisualStyleBackColor = true;
            this.button_3.Click += new System.EventHandler(this.button_3_Click);
            // 
            // button_7
            // 
            this.button_7.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_7.Location = new System.Drawing.Point(80, 67);
            this.button_7.Name = "button_7";
            this.button_7.Size = new System.Drawing.Size(58, 45);
            this.button_7.TabIndex = 20;
            this.button_7.Text = "7";
            this.button_7.UseCompatibleTextRendering = true;
            this.button_7.UseVisualStyleBackColor = true;
            this.button_7.Click += new System.EventHandler(this.button_7_Click);
            // 
            // button_4
            // 
            this.button_4.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_4.Location = new System.Drawing.Point(198, 21);
            this.button_4.Name = "button_4";
            this.button_4.Size = new System.Drawing.Size(58, 45);
            this.button_4.TabIndex = 15;
            this.button_4.Text = "4";
            this.button_4.UseCompatibleTextRendering = true;
            this.button_4.UseVisualStyleBackColor = true;
            this.button_4.Click += new System.EventHandler(this.button_4_Click);
            // 
            // button_6
            // 
            this.button_6.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_6.Location = new System.Drawing.Point(21, 67);
            this.button_6.Name = "button_6";
            this.button_6.Size = new System.Drawing.Size(58, 45);
            this.button_6.TabIndex = 19;
            this.button_6.Text = "6";
            this.button_6.UseCompatibleTextRendering = true;
            this.button_6.UseVisualStyleBackColor = true;
            this.button_6.Click += new System.EventHandler(this.button_6_Click);
            // 
            // button_1
            // 
            this.button_1.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_1.Location = new System.Drawing.Point(21, 21);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(58, 45);
            this.button_1.TabIndex = 17;
            this.button_1.Text = "1";
            this.button_1.UseCompatibleTextRendering = true;
            this.button_1.UseVisualStyleBackColor = true;
            this.button_1.Click += new System.EventHandler(this.button_1_Click);
            // 
            // button_5
            // 
            this.button_5.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_5.Location = new System.Drawing.Point(258, 21);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(58, 45);
            this.button_5.TabIndex = 18;
            this.button_5.Text = "5";
            this.button_5.UseCompatibleTextRendering = true;
            this.button_5.UseVisualStyleBackColor = true;
            this.button_5.Click += new System.EventHandler(this.button_5_Click);
            // 
            // radioButton_InvoiceNumber
            // 
            this.radioButton_InvoiceNumber.AutoSize = true;
            this.radioButton_InvoiceNumber.Location = new System.Drawing.Point(209, 31);
            this.radioButton_InvoiceNumber.Name = "radioButton_InvoiceNumber";
            this.radioButton_InvoiceNumber.Size = new System.Drawing.Size(95, 22);
            this.radioButton_InvoiceNumber.TabIndex = 26;
            this.radioButton_InvoiceNumber.Text = "شماره فاکتور";
            this.radioButton_InvoiceNumber.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceNumber.UseVisualStyleBackColor = true;
            this.radioButton_InvoiceNumber.CheckedChanged += new System.EventHandler(this.radioButton_InvoiceNumber_CheckedChanged);
            // 
            // radioButton_DeskNumber
            // 
            this.radioButton_DeskNumber.AutoSize = true;
            this.radioButton_DeskNumber.Location = new System.Drawing.Point(203, 60);
            this.radioButton_DeskNumber.Name = "radioButton_DeskNumber";
            this.radioButton_DeskNumber.Size = new System.Drawing.Size(101, 22);
            this.radioButton_DeskNumber.TabIndex = 27;
            this.radioButton_DeskNumber.Text = "مکان سرو غذا";
            this.radioButton_DeskNumber.UseCompatibleTextRendering = true;
            this.radioButton_DeskNumber.UseVisualStyleBackColor = true;
            this.radioButton_DeskNumber.CheckedChanged += new System.EventHandler(this.radioButton_DeskNumber_CheckedChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.checkBox_NoTasviyeh);
            this.uiGroupBox3.Controls.Add(this.comboBox_Location);
            this.uiGroupBox3.Controls.Add(this.radioButton_DeskNumber);
            this.uiGroupBox3.Controls.Add(this.numericEditBox1);
            this.uiGroupBox3.Controls.Add(this.radioButton_InvoiceNumber);
            this.uiGroupBox3.Location = new System.Drawing.Point(448, 17);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(353, 136);
            this.uiGroupBox3.TabIndex = 28;
            this.uiGroupBox3.Text = "انتخاب شماره  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 21);
            this.label2.TabIndex = 30;
            this.label2.Text = "شماره";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // checkBox_NoTasviyeh
            // 
            this.checkBox_NoTasviyeh.AutoSize = true;
            this.checkBox_NoTasviyeh.Location = new System.Drawing.Point(61, 91);
            this.checkBox_NoTasviyeh.Name = "checkBox_NoTasviyeh";
            this.checkBox_NoTasviyeh.Size = new System.Drawing.Size(95, 22);
            this.checkBox_NoTasviyeh.TabIndex = 29;
            this.checkBox_NoTasviyeh.Text = "تسویه نشده";
            this.checkBox_NoTasviyeh.UseCompatibleTextRendering = true;
            this.checkBox_NoTasviyeh.UseVisualStyleBackColor = true;
            this.checkBox_NoTasviyeh.CheckedChanged += new System.EventHandler(this.checkBox_NoTasviyeh_CheckedChanged);
            // 
            // comboBox_Location
            // 
            this.comboBox_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Location.FormattingEnabled = true;
            this.comboBox_Location.Location = new System.Drawing.Point(187, 88);
            this.comboBox_Location.Name = "comboBox_Location";
            this.comboBox_Location.Size = new System.Drawing.Size(117, 24);
            this.comboBox_Location.TabIndex = 28;
            this.comboBox_Location.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Location_SelectionChangeCommitted);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.AutoScroll = true;
            this.uiGroupBox4.Controls.Add(this.dataGridView_SpeedInvoice);
            this.uiGroupBox4.Location = new System.Drawing.Point(445, 159);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(522, 260);
            this.uiGroupBox4.TabIndex = 29;
            this.uiGroupBox4.Text = "عناوین کلی فاکتور  ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // dataGridView_SpeedInvoice
            // 
            this.dataGridView_SpeedInvoice.AllowUserToAddRows = false;
            this.dataGridView_SpeedInvoice.AllowUserToDeleteRows = false;
            this.dataGridView_SpeedInvoice.AllowUserToResizeRows = false;
            this.dataGridView_SpeedInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SpeedInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SpeedInvoice.Location = new System.Drawing.Point(3, 19);
            this.dataGridView_SpeedInvoice.MultiSelect = false;
            this.dataGridView_SpeedInvoice.Name = "dataGridView_SpeedInvoice";
            this.dataGridView_SpeedInvoice.ReadOnly = true;
            this.dataGridView_SpeedInvoice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_SpeedInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SpeedInvoice.Size = new System.Drawing.Size(516, 238);
            this.dataGridView_SpeedInvoice.TabIndex = 0;
            this.dataGridView_SpeedInvoice.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_SpeedInvoice_RowEnter);
            this.dataGridView_SpeedInvoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_SpeedInvoice_CellDoubleClick);
            this.dataGridView_SpeedInvoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_SpeedInvoice_CellFormatting);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.AutoScroll = true;
            this.uiGroupBox5.Controls.Add(this.dataGridView_SpeedInvoiceItem);
            this.uiGroupBox5.Location = new System.Drawing.Point(14, 159);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(425, 257);
            this.uiGroupBox5.TabIndex = 30;
            this.uiGroupBox5.Text = "ریز اقلام فاکتور  ";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // dataGridView_SpeedInvoiceItem
            // 
            this.dataGridView_SpeedInvoiceItem.AllowUserToAddRows = false;
            this.dataGridView_SpeedInvoiceItem.AllowUserToDeleteRows = false;
            this.dataGridView_SpeedInvoiceItem.AllowUserToResizeRows = false;
            this.dataGridView_SpeedInvoiceItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SpeedInvoiceItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SpeedInvoiceItem.Location = new System.Drawing.Point(3, 19);
            this.dataGridView_SpeedInvoiceItem.MultiSelect = false;
            this.dataGridView_SpeedInvoiceItem.Name = "dataGridView_SpeedInvoiceItem";
            this.dataGridView_SpeedInvoiceItem.ReadOnly = true;
            this.dataGridView_SpeedInvoiceItem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_SpeedInvoiceItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SpeedInvoiceItem.Size = new System.Drawing.Size(419, 235);
            this.dataGridView_SpeedInvoiceItem.TabIndex = 0;
            this.dataGridView_SpeedInvoiceItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_SpeedInvoiceItem_CellFormatting);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.button_8);
            this.uiGroupBox6.Controls.Add(this.button_5);
            this.uiGroupBox6.Controls.Add(this.button_1);
            this.uiGroupBox6.Controls.Add(this.button_6);
            this.uiGroupBox6.Controls.Add(this.button_Back);
            this.uiGroupBox6.Controls.Add(this.button_4);
            this.uiGroupBox6.Controls.Add(this.button_Del);
            this.uiGroupBox6.Controls.Add(this.button_7);
            this.uiGroupBox6.Controls.Add(this.button_0);
            this.uiGroupBox6.Controls.Add(this.button_3);
            this.uiGroupBox6.Controls.Add(this.button_9);
            this.uiGroupBox6.Controls.Add(this.button_2);
            this.uiGroupBox6.Location = new System.Drawing.Point(39, 17);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(397, 136);
            this.uiGroupBox6.TabIndex = 31;
            this.uiGroupBox6.Text = "کلیدهای عددی ";
            this.uiGroupBox6.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(367, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(582, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "لطفا شماره فاکتور مربوطه را در قسمت عناوین کلی فاکتور انتخاب نمایید و سپس فرم را تائید فرمائید.";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_PrintType
            // 
            this.uiGroupBox_PrintType.Controls.Add(this.radioButton_A5);
            this.uiGroupBox_PrintType.Controls.Add(this.radioButton_FishPrint);
            this.uiGroupBox_PrintType.Location = new System.Drawing.Point(807, 17);
            this.uiGroupBox_PrintType.Name = "uiGroupBox_PrintType";
            this.uiGroupBox_PrintType.Size = new System.Drawing.Size(157, 136);
            this.uiGroupBox_PrintType.TabIndex = 32;
            this.uiGroupBox_PrintType.Text = "نوع چاپ";
            this.uiGroupBox_PrintType.UseCompatibleTextRendering = true;
            // 
            // radioButton_A5
            // 
            this.radioButton_A5.AutoSize = true;
            this.radioButton_A5.Location = new System.Drawing.Point(43, 60);
            this.radioButton_A5.Name = "radioButton_A5";
            this.radioButton_A5.Size = new System.Drawing.Size(62, 22);
            this.radioButton_A5.TabIndex = 1;
            this.radioButton_A5.Text = "رسمی";
            this.radioButton_A5.UseCompatibleTextRendering = true;
            this.radioButton_A5.UseVisualStyleBackColor = true;
            // 
            // radioButton_FishPrint
            // 
            this.radioButton_FishPrint.AutoSize = true;
            this.radioButton_FishPrint.Checked = true;
            this.radioButton_FishPrint.Location = new System.Drawing.Point(20, 31);
            this.radioButton_FishPrint.Name = "radioButton_FishPrint";
            this.radioButton_FishPrint.Size = new System.Drawing.Size(85, 22);
            this.radioButton_FishPrint.TabIndex = 0;
            this.radioButton_FishPrint.TabStop = true;
            this.radioButton_FishPrint.Text = "فیش پرینت";
            this.radioButton_FishPrint.UseCompatibleTextRendering = true;
            this.radioButton_FishPrint.UseVisualStyleBackColor = true;
            // 
            // SpeedInvoiceMovaghatForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(979, 545);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SpeedInvoiceMovaghatForm";
            this.Load += new System.EventHandler(this.SpeedInvoiceMovaghatForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SpeedInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SpeedInvoiceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_PrintType)).EndInit();
            this.uiGroupBox_PrintType.ResumeLayout(false);
            this.uiGroupBox_PrintType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox1;
        private System.Windows.Forms.Button button_Back;
        private System.Windows.Forms.Button button_Del;
        private System.Windows.Forms.Button button_0;
        private System.Windows.Forms.Button button_9;
        private System.Windows.Forms.Button button_2;
        private System.Windows.Forms.Button button_8;
        private System.Windows.Forms.Button button_3;
        private System.Windows.Forms.Button button_7;
        private System.Windows.Forms.Button button_4;
        private System.Windows.Forms.Button button_6;
        private System.Windows.Forms.Button button_1;
        private System.Windows.Forms.Button button_5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_DeskNumber;
        private System.Windows.Forms.RadioButton radioButton_InvoiceNumber;
        private System.Windows.Forms.ComboBox comboBox_Location;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.DataGridView dataGridView_SpeedInvoiceItem;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.DataGridView dataGridView_SpeedInvoice;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.CheckBox checkBox_NoTasviyeh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_PrintType;
        private System.Windows.Forms.RadioButton radioButton_A5;
        private System.Windows.Forms.RadioButton radioButton_FishPrint;
    }
}

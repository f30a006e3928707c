namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class MHazinehAdvancedPrintForm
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
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MHazinehAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_WithSatriComment = new System.Windows.Forms.CheckBox();
            this.checkBox_WithColMoien = new System.Windows.Forms.CheckBox();
            this.checkBox_WithoutMovaghat = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_NoeDaftar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.textBox_CustomerCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBox_NoShowBedBes = new System.Windows.Forms.CheckBox();
            this.checkBox_ManghoolZero = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.uiGroupBox_Filter = new Janus.Windows.EditControls.UIGroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numericEditBox_SanadNumber2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SanadNumber1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.maskedEditBox_TwoDate2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_TwoDate1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_OneDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_ShowTwoSanadNumber = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowTwoDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowOnDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowAll = new System.Windows.Forms.RadioButton();
            this.checkBox_ShowSanadId = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).BeginInit();
            this.uiGroupBox_NoeDaftar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).BeginInit();
            this.uiGroupBox_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(789, 226);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(785, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1391/05/13";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(435, 4);
            this.label5.Size = new System.Drawing.Size(323, 13);
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.uiGroupBox_Filter);
            this.tabPage_Where.Controls.Add(this.uiGroupBox_NoeDaftar);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_NoeDaftar, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_Filter, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.Location = new System.Drawing.Point(6, 15);
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(75, 50);
            this.gridEX_Where.Visible = false;
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.TabStop = false;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.TabStop = false;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.TabStop = false;
            // 
            // radioButton_No
            // 
            this.radioButton_No.Checked = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(211, 267);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(4, 50);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // button4
            // 
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Location = new System.Drawing.Point(8, 242);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(39, 240);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(705, 240);
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Location = new System.Drawing.Point(5, 267);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(781, 218);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(777, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_ShowSanadId);
            this.panel2.Controls.Add(this.checkBox_WithoutMovaghat);
            this.panel2.Controls.Add(this.checkBox_WithColMoien);
            this.panel2.Controls.Add(this.checkBox_WithSatriComment);
            this.panel2.Location = new System.Drawing.Point(0, 288);
            this.panel2.Size = new System.Drawing.Size(789, 302);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_WithSatriComment, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_WithColMoien, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_WithoutMovaghat, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowSanadId, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(789, 62);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(110, 267);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(785, 222);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_WithSatriComment
            // 
            this.checkBox_WithSatriComment.AutoSize = true;
            this.checkBox_WithSatriComment.Location = new System.Drawing.Point(448, 5);
            this.checkBox_WithSatriComment.Name = "checkBox_WithSatriComment";
            this.checkBox_WithSatriComment.Size = new System.Drawing.Size(157, 19);
            this.checkBox_WithSatriComment.TabIndex = 8;
            this.checkBox_WithSatriComment.Text = "شرح با توضیحات سطری  F6";
            this.checkBox_WithSatriComment.UseCompatibleTextRendering = true;
            this.checkBox_WithSatriComment.UseVisualStyleBackColor = true;
            // 
            // checkBox_WithColMoien
            // 
            this.checkBox_WithColMoien.AutoSize = true;
            this.checkBox_WithColMoien.Location = new System.Drawing.Point(298, 25);
            this.checkBox_WithColMoien.Name = "checkBox_WithColMoien";
            this.checkBox_WithColMoien.Size = new System.Drawing.Size(307, 19);
            this.checkBox_WithColMoien.TabIndex = 9;
            this.checkBox_WithColMoien.Text = "نمایش هر حساب به همراه حسابهای کل و معین مربوطه  F5";
            this.checkBox_WithColMoien.UseCompatibleTextRendering = true;
            this.checkBox_WithColMoien.UseVisualStyleBackColor = true;
            // 
            // checkBox_WithoutMovaghat
            // 
            this.checkBox_WithoutMovaghat.AutoSize = true;
            this.checkBox_WithoutMovaghat.Location = new System.Drawing.Point(52, 5);
            this.checkBox_WithoutMovaghat.Name = "checkBox_WithoutMovaghat";
            this.checkBox_WithoutMovaghat.Size = new System.Drawing.Size(200, 19);
            this.checkBox_WithoutMovaghat.TabIndex = 19;
            this.checkBox_WithoutMovaghat.Text = "نمایش دفتر بدون سند های موقت  F7";
            this.checkBox_WithoutMovaghat.UseCompatibleTextRendering = true;
            this.checkBox_WithoutMovaghat.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_NoeDaftar
            // 
            this.uiGroupBox_NoeDaftar.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox_NoeDaftar.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.textBox_CustomerCode);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label22);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.checkBox_NoShowBedBes);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.checkBox_ManghoolZero);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label19);
            this.uiGroupBox_NoeDaftar.Location = new System.Drawing.Point(412, 26);
            this.uiGroupBox_NoeDaftar.Name = "uiGroupBox_NoeDaftar";
            this.uiGroupBox_NoeDaftar.Size = new System.Drawing.Size(343, 120);
            this.uiGroupBox_NoeDaftar.TabIndex = 16;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(9, 20);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(174, 21);
            this.comboBox_Customer.TabIndex = 8;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            // 
            // textBox_CustomerCode
            // 
            this.textBox_CustomerCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textBox_CustomerCode.Location = new System.Drawing.Point(9, 47);
            this.textBox_CustomerCode.Name = "textBox_CustomerCode";
            this.textBox_CustomerCode.ReadOnly = true;
            this.textBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerCode.Size = new System.Drawing.Size(174, 21);
            this.textBox_CustomerCode.TabIndex = 7;
            this.textBox_CustomerCode.TextChanged += new System.EventHandler(this.textBox_CustomerCode_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(201, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 18);
            this.label22.TabIndex = 6;
            this.label22.Text = "کد مرکز";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // checkBox_NoShowBedBes
            // 
            this.checkBox_NoShowBedBes.AutoSize = true;
            this.checkBox_NoShowBedBes.Location = new System.Drawing.Point(102, 95);
            this.checkBox_NoShowBedBes.Name = "checkBox_NoShowBedBes";
            this.checkBox_NoShowBedBes.Size = new System.Drawing.Size(235, 19);
            this.checkBox_NoShowBedBes.TabIndex = 16;
            this.checkBox_NoShowBedBes.Text = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkBox_NoShowBedBes.UseCompatibleTextRendering = true;
            this.checkBox_NoShowBedBes.UseVisualStyleBackColor = true;
            // 
            // checkBox_ManghoolZero
            // 
            this.checkBox_ManghoolZero.AutoSize = true;
            this.checkBox_ManghoolZero.Location = new System.Drawing.Point(33, 74);
            this.checkBox_ManghoolZero.Name = "checkBox_ManghoolZero";
            this.checkBox_ManghoolZero.Size = new System.Drawing.Size(304, 19);
            this.checkBox_ManghoolZero.TabIndex = 17;
            this.checkBox_ManghoolZero.Text = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود ";
            this.checkBox_ManghoolZero.UseCompatibleTextRendering = true;
            this.checkBox_ManghoolZero.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(196, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "انتخاب مرکز هزینه ";
            // 
            // uiGroupBox_Filter
            // 
            this.uiGroupBox_Filter.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox_Filter.Controls.Add(this.label21);
            this.uiGroupBox_Filter.Controls.Add(this.label20);
            this.uiGroupBox_Filter.Controls.Add(this.numericEditBox_SanadNumber2);
            this.uiGroupBox_Filter.Controls.Add(this.numericEditBox_SanadNumber1);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate2);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate1);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_OneDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowTwoSanadNumber);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowTwoDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowOnDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowAll);
            this.uiGroupBox_Filter.Location = new System.Drawing.Point(42, 26);
            this.uiGroupBox_Filter.Name = "uiGroupBox_Filter";
            this.uiGroupBox_Filter.Size = new System.Drawing.Size(364, 120);
            this.uiGroupBox_Filter.TabIndex = 17;
            this.uiGroupBox_Filter.Text = "   فیلتر گذاری   ";
            this.uiGroupBox_Filter.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(88, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 18);
            this.label21.TabIndex = 10;
            this.label21.Text = "تا";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(88, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 18);
            this.label20.TabIndex = 9;
            this.label20.Text = "تا";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SanadNumber2
            // 
            this.numericEditBox_SanadNumber2.DecimalDigits = 0;
            this.numericEditBox_SanadNumber2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SanadNumber2.Location = new System.Drawing.Point(9, 89);
            this.numericEditBox_SanadNumber2.Name = "numericEditBox_SanadNumber2";
            this.numericEditBox_SanadNumber2.Size = new System.Drawing.Size(73, 21);
            this.numericEditBox_SanadNumber2.TabIndex = 8;
            this.numericEditBox_SanadNumber2.Text = "0";
            // 
            // numericEditBox_SanadNumber1
            // 
            this.numericEditBox_SanadNumber1.DecimalDigits = 0;
            this.numericEditBox_SanadNumber1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numericEditBox_SanadNumber1.Location = new System.Drawing.Point(105, 91);
            this.numericEditBox_SanadNumber1.Name = "numericEditBox_SanadNumber1";
            this.numericEditBox_SanadNumber1.Size = new System.Drawing.Size(73, 21);
            this.numericEditBox_SanadNumber1.TabIndex = 7;
            this.numericEditBox_SanadNumber1.Text = "0";
            // 
            // maskedEditBox_TwoDate2
            // 
            this.maskedEditBox_TwoDate2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.maskedEditBox_TwoDate2.Location = new System.Drawing.Point(9, 63);
            this.maskedEditBox_TwoDate2.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate2.Name = "maskedEditBox_TwoDate2";
            this.maskedEditBox_TwoDate2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate2.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate2.TabIndex = 6;
            this.maskedEditBox_TwoDate2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate2_Validating);
            // 
            // maskedEditBox_TwoDate1
            // 
            this.maskedEditBox_TwoDate1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.maskedEditBox_TwoDate1.Location = new System.Drawing.Point(105, 64);
            this.maskedEditBox_TwoDate1.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate1.Name = "maskedEditBox_TwoDate1";
            this.maskedEditBox_TwoDate1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate1.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate1.TabIndex = 5;
            this.maskedEditBox_TwoDate1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate1_Validating);
            // 
            // maskedEditBox_OneDate
            // 
            this.maskedEditBox_OneDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.maskedEditBox_OneDate.Location = new System.Drawing.Point(105, 39);
            this.maskedEditBox_OneDate.Mask = "0000/00/00";
            this.maskedEditBox_OneDate.Name = "maskedEditBox_OneDate";
            this.maskedEditBox_OneDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_OneDate.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_OneDate.TabIndex = 4;
            this.maskedEditBox_OneDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_OneDate_Validating);
            // 
            // radioButton_ShowTwoSanadNumber
            // 
            this.radioButton_ShowTwoSanadNumber.AutoSize = true;
            this.radioButton_ShowTwoSanadNumber.Location = new System.Drawing.Point(192, 89);
            this.radioButton_ShowTwoSanadNumber.Name = "radioButton_ShowTwoSanadNumber";
            this.radioButton_ShowTwoSanadNumber.Size = new System.Drawing.Size(162, 19);
            this.radioButton_ShowTwoSanadNumber.TabIndex = 3;
            this.radioButton_ShowTwoSanadNumber.TabStop = true;
            this.radioButton_ShowTwoSanadNumber.Text = "نمایش مابین شماره سندهای";
            this.radioButton_ShowTwoSanadNumber.UseCompatibleTextRendering = true;
            this.radioButton_ShowTwoSanadNumber.UseVisualStyleBackColor = true;
            this.radioButton_ShowTwoSanadNumber.CheckedChanged += new System.EventHandler(this.radioButton_ShowTwoSanadNumber_CheckedChanged);
            // 
            // radioButton_ShowTwoDate
            // 
            this.radioButton_ShowTwoDate.AutoSize = true;
            this.radioButton_ShowTwoDate.Location = new System.Drawing.Point(206, 64);
            this.radioButton_ShowTwoDate.Name = "radioButton_ShowTwoDate";
            this.radioButton_ShowTwoDate.Size = new System.Drawing.Size(148, 19);
            this.radioButton_ShowTwoDate.TabIndex = 2;
            this.radioButton_ShowTwoDate.TabStop = true;
            this.radioButton_ShowTwoDate.Text = "نمایش دفتر مابین تاریخهای";
            this.radioButton_ShowTwoDate.UseCompatibleTextRendering = true;
            this.radioButton_ShowTwoDate.UseVisualStyleBackColor = true;
            this.radioButton_ShowTwoDate.CheckedChanged += new System.EventHandler(this.radioButton_ShowTwoDate_CheckedChanged);
            // 
            // radioButton_ShowOnDate
            // 
            this.radioButton_ShowOnDate.AutoSize = true;
            this.radioButton_ShowOnDate.Location = new System.Drawing.Point(240, 39);
            this.radioButton_ShowOnDate.Name = "radioButton_ShowOnDate";
            this.radioButton_ShowOnDate.Size = new System.Drawing.Size(114, 19);
            this.radioButton_ShowOnDate.TabIndex = 1;
            this.radioButton_ShowOnDate.TabStop = true;
            this.radioButton_ShowOnDate.Text = "نمایش دفتر در تاریخ";
            this.radioButton_ShowOnDate.UseCompatibleTextRendering = true;
            this.radioButton_ShowOnDate.UseVisualStyleBackColor = true;
            this.radioButton_ShowOnDate.CheckedChanged += new System.EventHandler(this.radioButton_ShowOnDate_CheckedChanged);
            // 
            // radioButton_ShowAll
            // 
            this.radioButton_ShowAll.AutoSize = true;
            this.radioButton_ShowAll.Location = new System.Drawing.Point(258, 14);
            this.radioButton_ShowAll.Name = "radioButton_ShowAll";
            this.radioButton_ShowAll.Size = new System.Drawing.Size(96, 19);
            this.radioButton_ShowAll.TabIndex = 0;
            this.radioButton_ShowAll.TabStop = true;
            this.radioButton_ShowAll.Text = "نمایش کل دفتر ";
            this.radioButton_ShowAll.UseCompatibleTextRendering = true;
            this.radioButton_ShowAll.UseVisualStyleBackColor = true;
            this.radioButton_ShowAll.CheckedChanged += new System.EventHandler(this.radioButton_ShowAll_CheckedChanged);
            // 
            // checkBox_ShowSanadId
            // 
            this.checkBox_ShowSanadId.AutoSize = true;
            this.checkBox_ShowSanadId.Location = new System.Drawing.Point(80, 25);
            this.checkBox_ShowSanadId.Name = "checkBox_ShowSanadId";
            this.checkBox_ShowSanadId.Size = new System.Drawing.Size(172, 19);
            this.checkBox_ShowSanadId.TabIndex = 20;
            this.checkBox_ShowSanadId.Text = "نمایش اسناد با شماره ثابت  F8";
            this.checkBox_ShowSanadId.UseCompatibleTextRendering = true;
            this.checkBox_ShowSanadId.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MHazinehAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 612);
            this.Name = "MHazinehAdvancedPrintForm";
            this.Text = "دفتر مرکز هزینه   ";
            this.Load += new System.EventHandler(this.MHazinehAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MHazinehAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).EndInit();
            this.uiGroupBox_NoeDaftar.ResumeLayout(false);
            this.uiGroupBox_NoeDaftar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).EndInit();
            this.uiGroupBox_Filter.ResumeLayout(false);
            this.uiGroupBox_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.CheckBox checkBox_WithColMoien;
        private System.Windows.Forms.CheckBox checkBox_WithSatriComment;

        private System.Windows.Forms.CheckBox checkBox_WithoutMovaghat;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NoeDaftar;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox_NoShowBedBes;
        private System.Windows.Forms.CheckBox checkBox_ManghoolZero;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Filter;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SanadNumber2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SanadNumber1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_OneDate;
        private System.Windows.Forms.RadioButton radioButton_ShowTwoSanadNumber;
        private System.Windows.Forms.RadioButton radioButton_ShowTwoDate;
        private System.Windows.Forms.RadioButton radioButton_ShowOnDate;
        private System.Windows.Forms.RadioButton radioButton_ShowAll;
        private System.Windows.Forms.CheckBox checkBox_ShowSanadId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

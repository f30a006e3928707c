namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class MoienOfCustomerAdvancedPrintForm
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        ///  </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoienOfCustomerAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_ShowSanadId = new System.Windows.Forms.CheckBox();
            this.checkBox_SharhBaTozihat = new System.Windows.Forms.CheckBox();
            this.checkBox_ProgramSharh = new System.Windows.Forms.CheckBox();
            this.checkBox_ManghoolZero = new System.Windows.Forms.CheckBox();
            this.checkBox_NoShowBedBes = new System.Windows.Forms.CheckBox();
            this.checkBox_WithProduct = new System.Windows.Forms.CheckBox();
            this.checkBox_UseA4 = new System.Windows.Forms.CheckBox();
            this.checkBox_WithInvoiceItemDescription = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowListCheck = new System.Windows.Forms.CheckBox();
            this.checkBox_KholaseCheck = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowProductList = new System.Windows.Forms.CheckBox();
            this.panel_WithDetail = new System.Windows.Forms.Panel();
            this.checkBox_ShowProductCode = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowUOMName = new System.Windows.Forms.CheckBox();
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
            this.uiGroupBox_NoeDaftar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.textBox_CustomerCode = new System.Windows.Forms.TextBox();
            this.label_CustomerCode = new System.Windows.Forms.Label();
            this.label_Customer = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBox_GroupByCustomer = new System.Windows.Forms.CheckBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceDescription = new System.Windows.Forms.CheckBox();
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
            this.panel_WithDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).BeginInit();
            this.uiGroupBox_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).BeginInit();
            this.uiGroupBox_NoeDaftar.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(794, 154);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(790, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/11/02";
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Where.Controls.Add(this.checkBox_Vaseteh);
            this.tabPage_Where.Controls.Add(this.comboBox_Vaseteh);
            this.tabPage_Where.Controls.Add(this.uiGroupBox_Filter);
            this.tabPage_Where.Controls.Add(this.uiGroupBox_NoeDaftar);
            this.tabPage_Where.UseVisualStyleBackColor = false;
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_NoeDaftar, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_Filter, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.comboBox_Vaseteh, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.checkBox_Vaseteh, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.Location = new System.Drawing.Point(6, 7);
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(45, 39);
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
            this.button3.Location = new System.Drawing.Point(210, 309);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(630, 6);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(8, 84);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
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
            this.button4.Location = new System.Drawing.Point(7, 279);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 277);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(704, 277);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 309);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(786, 146);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(782, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_GroupByCustomer);
            this.panel2.Controls.Add(this.checkBox_ShowSanadId);
            this.panel2.Controls.Add(this.checkBox_SharhBaTozihat);
            this.panel2.Controls.Add(this.checkBox_ProgramSharh);
            this.panel2.Controls.Add(this.panel_WithDetail);
            this.panel2.Controls.Add(this.checkBox_InvoiceDescription);
            this.panel2.Location = new System.Drawing.Point(0, 216);
            this.panel2.Size = new System.Drawing.Size(794, 343);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_InvoiceDescription, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.panel_WithDetail, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ProgramSharh, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_SharhBaTozihat, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowSanadId, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_GroupByCustomer, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(794, 62);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(109, 309);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(790, 150);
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
            this.LastShow.Location = new System.Drawing.Point(4, 22);
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_ShowSanadId
            // 
            this.checkBox_ShowSanadId.AutoSize = true;
            this.checkBox_ShowSanadId.Location = new System.Drawing.Point(210, 5);
            this.checkBox_ShowSanadId.Name = "checkBox_ShowSanadId";
            this.checkBox_ShowSanadId.Size = new System.Drawing.Size(156, 19);
            this.checkBox_ShowSanadId.TabIndex = 18;
            this.checkBox_ShowSanadId.Text = "نمایش اسناد با شماره ثابت ";
            this.checkBox_ShowSanadId.UseCompatibleTextRendering = true;
            this.checkBox_ShowSanadId.UseVisualStyleBackColor = true;
            // 
            // checkBox_SharhBaTozihat
            // 
            this.checkBox_SharhBaTozihat.AutoSize = true;
            this.checkBox_SharhBaTozihat.Location = new System.Drawing.Point(636, 5);
            this.checkBox_SharhBaTozihat.Name = "checkBox_SharhBaTozihat";
            this.checkBox_SharhBaTozihat.Size = new System.Drawing.Size(142, 19);
            this.checkBox_SharhBaTozihat.TabIndex = 14;
            this.checkBox_SharhBaTozihat.Text = "شرح با توضیحات کل سند";
            this.checkBox_SharhBaTozihat.UseCompatibleTextRendering = true;
            this.checkBox_SharhBaTozihat.UseVisualStyleBackColor = true;
            this.checkBox_SharhBaTozihat.CheckedChanged += new System.EventHandler(this.checkBox_SharhBaTozihat_CheckedChanged);
            // 
            // checkBox_ProgramSharh
            // 
            this.checkBox_ProgramSharh.AutoSize = true;
            this.checkBox_ProgramSharh.Location = new System.Drawing.Point(513, 5);
            this.checkBox_ProgramSharh.Name = "checkBox_ProgramSharh";
            this.checkBox_ProgramSharh.Size = new System.Drawing.Size(104, 19);
            this.checkBox_ProgramSharh.TabIndex = 15;
            this.checkBox_ProgramSharh.Text = "با توضیحات برنامه";
            this.checkBox_ProgramSharh.UseCompatibleTextRendering = true;
            this.checkBox_ProgramSharh.UseVisualStyleBackColor = true;
            // 
            // checkBox_ManghoolZero
            // 
            this.checkBox_ManghoolZero.AutoSize = true;
            this.checkBox_ManghoolZero.Location = new System.Drawing.Point(33, 83);
            this.checkBox_ManghoolZero.Name = "checkBox_ManghoolZero";
            this.checkBox_ManghoolZero.Size = new System.Drawing.Size(304, 19);
            this.checkBox_ManghoolZero.TabIndex = 17;
            this.checkBox_ManghoolZero.Text = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود ";
            this.checkBox_ManghoolZero.UseCompatibleTextRendering = true;
            this.checkBox_ManghoolZero.UseVisualStyleBackColor = true;
            // 
            // checkBox_NoShowBedBes
            // 
            this.checkBox_NoShowBedBes.AutoSize = true;
            this.checkBox_NoShowBedBes.Location = new System.Drawing.Point(102, 103);
            this.checkBox_NoShowBedBes.Name = "checkBox_NoShowBedBes";
            this.checkBox_NoShowBedBes.Size = new System.Drawing.Size(235, 19);
            this.checkBox_NoShowBedBes.TabIndex = 16;
            this.checkBox_NoShowBedBes.Text = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkBox_NoShowBedBes.UseCompatibleTextRendering = true;
            this.checkBox_NoShowBedBes.UseVisualStyleBackColor = true;
            // 
            // checkBox_WithProduct
            // 
            this.checkBox_WithProduct.AutoSize = true;
            this.checkBox_WithProduct.Location = new System.Drawing.Point(463, 3);
            this.checkBox_WithProduct.Name = "checkBox_WithProduct";
            this.checkBox_WithProduct.Size = new System.Drawing.Size(170, 19);
            this.checkBox_WithProduct.TabIndex = 19;
            this.checkBox_WithProduct.Text = "نمایش معین همراه کالا و اسناد";
            this.checkBox_WithProduct.UseCompatibleTextRendering = true;
            this.checkBox_WithProduct.UseVisualStyleBackColor = true;
            this.checkBox_WithProduct.CheckedChanged += new System.EventHandler(this.checkBox_WithProduct_CheckedChanged);
            // 
            // checkBox_UseA4
            // 
            this.checkBox_UseA4.AutoSize = true;
            this.checkBox_UseA4.Location = new System.Drawing.Point(314, 3);
            this.checkBox_UseA4.Name = "checkBox_UseA4";
            this.checkBox_UseA4.Size = new System.Drawing.Size(105, 19);
            this.checkBox_UseA4.TabIndex = 20;
            this.checkBox_UseA4.Text = "نمایش بصورت A4";
            this.checkBox_UseA4.UseCompatibleTextRendering = true;
            this.checkBox_UseA4.UseVisualStyleBackColor = true;
            this.checkBox_UseA4.CheckedChanged += new System.EventHandler(this.checkBox_UseA4_CheckedChanged);
            // 
            // checkBox_WithInvoiceItemDescription
            // 
            this.checkBox_WithInvoiceItemDescription.AutoSize = true;
            this.checkBox_WithInvoiceItemDescription.Location = new System.Drawing.Point(110, 3);
            this.checkBox_WithInvoiceItemDescription.Name = "checkBox_WithInvoiceItemDescription";
            this.checkBox_WithInvoiceItemDescription.Size = new System.Drawing.Size(162, 19);
            this.checkBox_WithInvoiceItemDescription.TabIndex = 21;
            this.checkBox_WithInvoiceItemDescription.Text = "همراه توضیحات سطری فاکتور";
            this.checkBox_WithInvoiceItemDescription.UseCompatibleTextRendering = true;
            this.checkBox_WithInvoiceItemDescription.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowListCheck
            // 
            this.checkBox_ShowListCheck.AutoSize = true;
            this.checkBox_ShowListCheck.Location = new System.Drawing.Point(471, 23);
            this.checkBox_ShowListCheck.Name = "checkBox_ShowListCheck";
            this.checkBox_ShowListCheck.Size = new System.Drawing.Size(162, 19);
            this.checkBox_ShowListCheck.TabIndex = 22;
            this.checkBox_ShowListCheck.Text = "لیست چکها نمایش داده شود";
            this.checkBox_ShowListCheck.UseCompatibleTextRendering = true;
            this.checkBox_ShowListCheck.UseVisualStyleBackColor = true;
            this.checkBox_ShowListCheck.CheckedChanged += new System.EventHandler(this.checkBox_ShowListCheck_CheckedChanged);
            // 
            // checkBox_KholaseCheck
            // 
            this.checkBox_KholaseCheck.AutoSize = true;
            this.checkBox_KholaseCheck.Location = new System.Drawing.Point(305, 23);
            this.checkBox_KholaseCheck.Name = "checkBox_KholaseCheck";
            this.checkBox_KholaseCheck.Size = new System.Drawing.Size(114, 19);
            this.checkBox_KholaseCheck.TabIndex = 23;
            this.checkBox_KholaseCheck.Text = "چکها بصورت خلاصه";
            this.checkBox_KholaseCheck.UseCompatibleTextRendering = true;
            this.checkBox_KholaseCheck.UseVisualStyleBackColor = true;
            this.checkBox_KholaseCheck.CheckedChanged += new System.EventHandler(this.checkBox_KholaseCheck_CheckedChanged);
            // 
            // checkBox_ShowProductList
            // 
            this.checkBox_ShowProductList.AutoSize = true;
            this.checkBox_ShowProductList.Location = new System.Drawing.Point(154, 23);
            this.checkBox_ShowProductList.Name = "checkBox_ShowProductList";
            this.checkBox_ShowProductList.Size = new System.Drawing.Size(118, 19);
            this.checkBox_ShowProductList.TabIndex = 24;
            this.checkBox_ShowProductList.Text = "نمایش لیست کالاها";
            this.checkBox_ShowProductList.UseCompatibleTextRendering = true;
            this.checkBox_ShowProductList.UseVisualStyleBackColor = true;
            this.checkBox_ShowProductList.CheckedChanged += new System.EventHandler(this.checkBox_ShowProductList_CheckedChanged);
            // 
            // panel_WithDetail
            // 
            this.panel_WithDetail.BackColor = System.Drawing.Color.Pink;
            this.panel_WithDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_WithDetail.Controls.Add(this.checkBox_ShowProductCode);
            this.panel_WithDetail.Controls.Add(this.checkBox_ShowUOMName);
            this.panel_WithDetail.Controls.Add(this.checkBox_ShowProductList);
            this.panel_WithDetail.Controls.Add(this.checkBox_ShowListCheck);
            this.panel_WithDetail.Controls.Add(this.checkBox_KholaseCheck);
            this.panel_WithDetail.Controls.Add(this.checkBox_WithProduct);
            this.panel_WithDetail.Controls.Add(this.checkBox_UseA4);
            this.panel_WithDetail.Controls.Add(this.checkBox_WithInvoiceItemDescription);
            this.panel_WithDetail.Location = new System.Drawing.Point(141, 30);
            this.panel_WithDetail.Name = "panel_WithDetail";
            this.panel_WithDetail.Size = new System.Drawing.Size(642, 49);
            this.panel_WithDetail.TabIndex = 25;
            // 
            // checkBox_ShowProductCode
            // 
            this.checkBox_ShowProductCode.AutoSize = true;
            this.checkBox_ShowProductCode.Location = new System.Drawing.Point(15, 23);
            this.checkBox_ShowProductCode.Name = "checkBox_ShowProductCode";
            this.checkBox_ShowProductCode.Size = new System.Drawing.Size(89, 19);
            this.checkBox_ShowProductCode.TabIndex = 26;
            this.checkBox_ShowProductCode.Text = "نمایش کد کالا";
            this.checkBox_ShowProductCode.UseCompatibleTextRendering = true;
            this.checkBox_ShowProductCode.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowUOMName
            // 
            this.checkBox_ShowUOMName.AutoSize = true;
            this.checkBox_ShowUOMName.Location = new System.Drawing.Point(6, 3);
            this.checkBox_ShowUOMName.Name = "checkBox_ShowUOMName";
            this.checkBox_ShowUOMName.Size = new System.Drawing.Size(98, 19);
            this.checkBox_ShowUOMName.TabIndex = 25;
            this.checkBox_ShowUOMName.Text = "نمایش واحد کالا";
            this.checkBox_ShowUOMName.UseCompatibleTextRendering = true;
            this.checkBox_ShowUOMName.UseVisualStyleBackColor = true;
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
            this.uiGroupBox_Filter.Location = new System.Drawing.Point(42, 36);
            this.uiGroupBox_Filter.Name = "uiGroupBox_Filter";
            this.uiGroupBox_Filter.Size = new System.Drawing.Size(364, 120);
            this.uiGroupBox_Filter.TabIndex = 16;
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
            // uiGroupBox_NoeDaftar
            // 
            this.uiGroupBox_NoeDaftar.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox_NoeDaftar.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.textBox_CustomerCode);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label_CustomerCode);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.checkBox_NoShowBedBes);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.checkBox_ManghoolZero);
            this.uiGroupBox_NoeDaftar.Controls.Add(this.label_Customer);
            this.uiGroupBox_NoeDaftar.Location = new System.Drawing.Point(412, 20);
            this.uiGroupBox_NoeDaftar.Name = "uiGroupBox_NoeDaftar";
            this.uiGroupBox_NoeDaftar.Size = new System.Drawing.Size(343, 131);
            this.uiGroupBox_NoeDaftar.TabIndex = 15;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownHeight = 300;
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 270;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.IntegralHeight = false;
            this.comboBox_Customer.Location = new System.Drawing.Point(9, 11);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(241, 34);
            this.comboBox_Customer.TabIndex = 8;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            this.comboBox_Customer.TextChanged += new System.EventHandler(this.comboBox_Customer_TextChanged);
            // 
            // textBox_CustomerCode
            // 
            this.textBox_CustomerCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_CustomerCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerCode.Location = new System.Drawing.Point(76, 49);
            this.textBox_CustomerCode.Name = "textBox_CustomerCode";
            this.textBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerCode.Size = new System.Drawing.Size(174, 33);
            this.textBox_CustomerCode.TabIndex = 7;
            this.textBox_CustomerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerCode_KeyDown);
            // 
            // label_CustomerCode
            // 
            this.label_CustomerCode.AutoSize = true;
            this.label_CustomerCode.Location = new System.Drawing.Point(256, 58);
            this.label_CustomerCode.Name = "label_CustomerCode";
            this.label_CustomerCode.Size = new System.Drawing.Size(55, 18);
            this.label_CustomerCode.TabIndex = 6;
            this.label_CustomerCode.Text = "کد  شخص";
            this.label_CustomerCode.UseCompatibleTextRendering = true;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(256, 20);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Size = new System.Drawing.Size(81, 13);
            this.label_Customer.TabIndex = 3;
            this.label_Customer.Text = "طرف حساب  F7";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // checkBox_GroupByCustomer
            // 
            this.checkBox_GroupByCustomer.AutoSize = true;
            this.checkBox_GroupByCustomer.Location = new System.Drawing.Point(27, 5);
            this.checkBox_GroupByCustomer.Name = "checkBox_GroupByCustomer";
            this.checkBox_GroupByCustomer.Size = new System.Drawing.Size(177, 19);
            this.checkBox_GroupByCustomer.TabIndex = 26;
            this.checkBox_GroupByCustomer.Text = "گروه بندی بر اساس طرف حساب";
            this.checkBox_GroupByCustomer.UseCompatibleTextRendering = true;
            this.checkBox_GroupByCustomer.UseVisualStyleBackColor = true;
            this.checkBox_GroupByCustomer.CheckedChanged += new System.EventHandler(this.checkBox_GroupByCustomer_CheckedChanged);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownHeight = 300;
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.DropDownWidth = 270;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.IntegralHeight = false;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(51, 4);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(241, 34);
            this.comboBox_Vaseteh.TabIndex = 18;
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(297, 11);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(84, 19);
            this.checkBox_Vaseteh.TabIndex = 27;
            this.checkBox_Vaseteh.Text = "واسطه خاص";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // checkBox_InvoiceDescription
            // 
            this.checkBox_InvoiceDescription.AutoSize = true;
            this.checkBox_InvoiceDescription.Location = new System.Drawing.Point(374, 5);
            this.checkBox_InvoiceDescription.Name = "checkBox_InvoiceDescription";
            this.checkBox_InvoiceDescription.Size = new System.Drawing.Size(129, 19);
            this.checkBox_InvoiceDescription.TabIndex = 27;
            this.checkBox_InvoiceDescription.Text = "با توضیحات کلی فاکتور";
            this.checkBox_InvoiceDescription.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceDescription.UseVisualStyleBackColor = true;
            // 
            // MoienOfCustomerAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 581);
            this.Name = "MoienOfCustomerAdvancedPrintForm";
            this.Text = "MoienOfCustomerAdvancedPrintForm";
            this.Load += new System.EventHandler(this.MoienOfCustomerAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MoienOfCustomerAdvancedPrintForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoienOfCustomerAdvancedPrintForm_KeyDown);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            this.tabPage_Where.PerformLayout();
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
            this.panel_WithDetail.ResumeLayout(false);
            this.panel_WithDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).EndInit();
            this.uiGroupBox_Filter.ResumeLayout(false);
            this.uiGroupBox_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeDaftar)).EndInit();
            this.uiGroupBox_NoeDaftar.ResumeLayout(false);
            this.uiGroupBox_NoeDaftar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace Telbelor.WinUI.Forms
{
    partial class ProductDiscountCartDesignForm
    {
        void InitializeComponent()
        {
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_Default = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkBox_ShowBox = new System.Windows.Forms.CheckBox();
			this.numericEditBox_VerticalGap = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_HorizontalGap = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.integerUpDown_FewCol = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.integerUpDown_FewRow = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_Text4Value = new System.Windows.Forms.TextBox();
			this.textBox_Text3Value = new System.Windows.Forms.TextBox();
			this.textBox_Text2Value = new System.Windows.Forms.TextBox();
			this.textBox_Text1Value = new System.Windows.Forms.TextBox();
			this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
			this.textBox_ProductExist = new System.Windows.Forms.TextBox();
			this.button_ProductExist = new System.Windows.Forms.Button();
			this.comboBox_ProductExist = new System.Windows.Forms.ComboBox();
			this.checkBox_ProductExist = new System.Windows.Forms.CheckBox();
			this.textBox_ProductBarCode = new System.Windows.Forms.TextBox();
			this.button_ProductBarCode = new System.Windows.Forms.Button();
			this.comboBox_ProductBarCode = new System.Windows.Forms.ComboBox();
			this.checkBox_ProductBarCode = new System.Windows.Forms.CheckBox();
			this.textBox_Text4 = new System.Windows.Forms.TextBox();
			this.button_Text4 = new System.Windows.Forms.Button();
			this.checkBox_Text4 = new System.Windows.Forms.CheckBox();
			this.comboBox_Text4 = new System.Windows.Forms.ComboBox();
			this.textBox_Text3 = new System.Windows.Forms.TextBox();
			this.textBox_Text2 = new System.Windows.Forms.TextBox();
			this.textBox_Text1 = new System.Windows.Forms.TextBox();
			this.textBox_ProductCode = new System.Windows.Forms.TextBox();
			this.textBox_DiscountPercent = new System.Windows.Forms.TextBox();
			this.textBox_FirstPrice = new System.Windows.Forms.TextBox();
			this.textBox_StorePrice = new System.Windows.Forms.TextBox();
			this.textBox_ProductName = new System.Windows.Forms.TextBox();
			this.button_Text3 = new System.Windows.Forms.Button();
			this.button_Text2 = new System.Windows.Forms.Button();
			this.button_Text1 = new System.Windows.Forms.Button();
			this.button_ProductCode = new System.Windows.Forms.Button();
			this.button_ProductName = new System.Windows.Forms.Button();
			this.button_StorePrice = new System.Windows.Forms.Button();
			this.button_FirstPrice = new System.Windows.Forms.Button();
			this.button_DiscountPercentFont = new System.Windows.Forms.Button();
			this.comboBox_Text3 = new System.Windows.Forms.ComboBox();
			this.comboBox_Text2 = new System.Windows.Forms.ComboBox();
			this.comboBox_Text1 = new System.Windows.Forms.ComboBox();
			this.comboBox_ProductCode = new System.Windows.Forms.ComboBox();
			this.comboBox_ProductName = new System.Windows.Forms.ComboBox();
			this.comboBox_StorePrice = new System.Windows.Forms.ComboBox();
			this.comboBox_FirstPrice = new System.Windows.Forms.ComboBox();
			this.comboBox_DiscountPercentTaraz = new System.Windows.Forms.ComboBox();
			this.checkBox_Text3 = new System.Windows.Forms.CheckBox();
			this.checkBox_DiscountPercent = new System.Windows.Forms.CheckBox();
			this.checkBox_Text2 = new System.Windows.Forms.CheckBox();
			this.checkBox_FirstPrice = new System.Windows.Forms.CheckBox();
			this.checkBox_Text1 = new System.Windows.Forms.CheckBox();
			this.checkBox_StorePrice = new System.Windows.Forms.CheckBox();
			this.checkBox_ProductCode = new System.Windows.Forms.CheckBox();
			this.checkBox_ProductName = new System.Windows.Forms.CheckBox();
			this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
			this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
			this.label_Chideman = new System.Windows.Forms.Label();
			this.comboBox_Chideman = new System.Windows.Forms.ComboBox();
			this.textBox_ProductDiscountCartDesignPrinterName = new System.Windows.Forms.TextBox();
			this.textBox_ProductDiscountCartDesignPaperName = new System.Windows.Forms.TextBox();
			this.button_PrinterSetting = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
			this.checkBox_Landscape = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.numericEditBox_RightMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_LeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_BottomMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_TopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label_ProductExist = new System.Windows.Forms.Label();
			this.label_ProductBarCode = new System.Windows.Forms.Label();
			this.label_StorePrice = new System.Windows.Forms.Label();
			this.label_ProductCode = new System.Windows.Forms.Label();
			this.label_Text3 = new System.Windows.Forms.Label();
			this.label_ProductName = new System.Windows.Forms.Label();
			this.label_Text4 = new System.Windows.Forms.Label();
			this.label_Text2 = new System.Windows.Forms.Label();
			this.label_Text1 = new System.Windows.Forms.Label();
			this.label_FirstPrice = new System.Windows.Forms.Label();
			this.label_DiscountPercent = new System.Windows.Forms.Label();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.button_Save = new System.Windows.Forms.Button();
			this.button_SaveAs = new System.Windows.Forms.Button();
			this.button_Preview = new System.Windows.Forms.Button();
			this.button_Edit = new System.Windows.Forms.Button();
			this.button_DeleteTitle = new System.Windows.Forms.Button();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.checkBox_HideSetting = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
			this.uiGroupBox2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
			this.uiGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
			this.uiGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
			this.uiGroupBox7.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.panel1);
			this.uiGroupBox1.Controls.Add(this.panel2);
			this.uiGroupBox1.Controls.Add(this.tabControl1);
			this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
			this.uiGroupBox1.Size = new System.Drawing.Size(909, 667);
			// 
			// uiGroupBox2
			// 
			this.uiGroupBox2.Controls.Add(this.checkBox_HideSetting);
			this.uiGroupBox2.Controls.Add(this.button_Save);
			this.uiGroupBox2.Controls.Add(this.button_SaveAs);
			this.uiGroupBox2.Controls.Add(this.button_Preview);
			this.uiGroupBox2.Controls.Add(this.button_Edit);
			this.uiGroupBox2.Controls.Add(this.button_DeleteTitle);
			this.uiGroupBox2.Location = new System.Drawing.Point(0, 726);
			this.uiGroupBox2.Size = new System.Drawing.Size(909, 67);
			this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.button_DeleteTitle, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.button_Edit, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.button_Preview, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.button_SaveAs, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.button_Save, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_HideSetting, 0);
			// 
			// uiButton2
			// 
			this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiButton2.Location = new System.Drawing.Point(7, 15);
			this.uiButton2.Text = "خروج  ESC";
			// 
			// uiButton1
			// 
			this.uiButton1.Location = new System.Drawing.Point(161, 12);
			this.uiButton1.Size = new System.Drawing.Size(77, 48);
			this.uiButton1.Visible = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_Default);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl1.Location = new System.Drawing.Point(3, 2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.RightToLeftLayout = true;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(903, 29);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
			// 
			// tabPage_Default
			// 
			this.tabPage_Default.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Default.Name = "tabPage_Default";
			this.tabPage_Default.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Default.Size = new System.Drawing.Size(895, 0);
			this.tabPage_Default.TabIndex = 0;
			this.tabPage_Default.Text = "پیش فرض";
			this.tabPage_Default.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.checkBox_ShowBox);
			this.panel2.Controls.Add(this.numericEditBox_VerticalGap);
			this.panel2.Controls.Add(this.numericEditBox_HorizontalGap);
			this.panel2.Controls.Add(this.integerUpDown_FewCol);
			this.panel2.Controls.Add(this.integerUpDown_FewRow);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.textBox_Text4Value);
			this.panel2.Controls.Add(this.textBox_Text3Value);
			this.panel2.Controls.Add(this.textBox_Text2Value);
			this.panel2.Controls.Add(this.textBox_Text1Value);
			this.panel2.Controls.Add(this.uiGroupBox3);
			this.panel2.Controls.Add(this.comboBox_TarhPrint);
			this.panel2.Controls.Add(this.uiGroupBox4);
			this.panel2.Controls.Add(this.label26);
			this.panel2.Controls.Add(this.uiGroupBox7);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 326);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(903, 338);
			this.panel2.TabIndex = 12;
			// 
			// checkBox_ShowBox
			// 
			this.checkBox_ShowBox.AutoSize = true;
			this.checkBox_ShowBox.Location = new System.Drawing.Point(302, 144);
			this.checkBox_ShowBox.Name = "checkBox_ShowBox";
			this.checkBox_ShowBox.Size = new System.Drawing.Size(86, 22);
			this.checkBox_ShowBox.TabIndex = 95;
			this.checkBox_ShowBox.Text = "نمایش کادر";
			this.checkBox_ShowBox.UseCompatibleTextRendering = true;
			this.checkBox_ShowBox.UseVisualStyleBackColor = true;
			this.checkBox_ShowBox.CheckedChanged += new System.EventHandler(this.checkBox_ShowBox_CheckedChanged);
			// 
			// numericEditBox_VerticalGap
			// 
			this.numericEditBox_VerticalGap.DecimalDigits = 0;
			this.numericEditBox_VerticalGap.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.numericEditBox_VerticalGap.Location = new System.Drawing.Point(9, 276);
			this.numericEditBox_VerticalGap.MaxLength = 4;
			this.numericEditBox_VerticalGap.Name = "numericEditBox_VerticalGap";
			this.numericEditBox_VerticalGap.Size = new System.Drawing.Size(70, 30);
			this.numericEditBox_VerticalGap.TabIndex = 94;
			this.numericEditBox_VerticalGap.Text = "0";
			this.numericEditBox_VerticalGap.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.numericEditBox_VerticalGap.UseCompatibleTextRendering = true;
			this.numericEditBox_VerticalGap.ValueChanged += new System.EventHandler(this.numericEditBox_VerticalGap_ValueChanged);
			this.numericEditBox_VerticalGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_VerticalGap_KeyPress);
			// 
			// numericEditBox_HorizontalGap
			// 
			this.numericEditBox_HorizontalGap.DecimalDigits = 0;
			this.numericEditBox_HorizontalGap.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.numericEditBox_HorizontalGap.Location = new System.Drawing.Point(9, 240);
			this.numericEditBox_HorizontalGap.MaxLength = 4;
			this.numericEditBox_HorizontalGap.Name = "numericEditBox_HorizontalGap";
			this.numericEditBox_HorizontalGap.Size = new System.Drawing.Size(70, 30);
			this.numericEditBox_HorizontalGap.TabIndex = 9;
			this.numericEditBox_HorizontalGap.Text = "0";
			this.numericEditBox_HorizontalGap.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.numericEditBox_HorizontalGap.UseCompatibleTextRendering = true;
			this.numericEditBox_HorizontalGap.ValueChanged += new System.EventHandler(this.numericEditBox_HorizontalGap_ValueChanged);
			this.numericEditBox_HorizontalGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HorizontalGap_KeyPress);
			// 
			// integerUpDown_FewCol
			// 
			this.integerUpDown_FewCol.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.integerUpDown_FewCol.Location = new System.Drawing.Point(9, 207);
			this.integerUpDown_FewCol.Maximum = 50;
			this.integerUpDown_FewCol.MaxLength = 1;
			this.integerUpDown_FewCol.Minimum = 1;
			this.integerUpDown_FewCol.Name = "integerUpDown_FewCol";
			this.integerUpDown_FewCol.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.integerUpDown_FewCol.Size = new System.Drawing.Size(85, 30);
			this.integerUpDown_FewCol.TabIndex = 93;
			this.integerUpDown_FewCol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.integerUpDown_FewCol.UseCompatibleTextRendering = true;
			this.integerUpDown_FewCol.Value = 1;
			this.integerUpDown_FewCol.ValueChanged += new System.EventHandler(this.integerUpDown_FewCol_ValueChanged);
			// 
			// integerUpDown_FewRow
			// 
			this.integerUpDown_FewRow.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.integerUpDown_FewRow.Location = new System.Drawing.Point(9, 171);
			this.integerUpDown_FewRow.Maximum = 50;
			this.integerUpDown_FewRow.MaxLength = 1;
			this.integerUpDown_FewRow.Minimum = 1;
			this.integerUpDown_FewRow.Name = "integerUpDown_FewRow";
			this.integerUpDown_FewRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.integerUpDown_FewRow.Size = new System.Drawing.Size(85, 30);
			this.integerUpDown_FewRow.TabIndex = 92;
			this.integerUpDown_FewRow.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.integerUpDown_FewRow.UseCompatibleTextRendering = true;
			this.integerUpDown_FewRow.Value = 1;
			this.integerUpDown_FewRow.ValueChanged += new System.EventHandler(this.integerUpDown_FewRow_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(85, 285);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 21);
			this.label4.TabIndex = 91;
			this.label4.Text = "فاصله عمودی";
			this.label4.UseCompatibleTextRendering = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(93, 249);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 21);
			this.label3.TabIndex = 90;
			this.label3.Text = "فاصله افقی";
			this.label3.UseCompatibleTextRendering = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(94, 211);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 21);
			this.label2.TabIndex = 89;
			this.label2.Text = "تعداد ستون";
			this.label2.UseCompatibleTextRendering = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(100, 180);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 21);
			this.label1.TabIndex = 88;
			this.label1.Text = "تعداد ردیف";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// textBox_Text4Value
			// 
			this.textBox_Text4Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Text4Value.Location = new System.Drawing.Point(172, 295);
			this.textBox_Text4Value.MaxLength = 200;
			this.textBox_Text4Value.Name = "textBox_Text4Value";
			this.textBox_Text4Value.Size = new System.Drawing.Size(295, 23);
			this.textBox_Text4Value.TabIndex = 87;
			this.textBox_Text4Value.TextChanged += new System.EventHandler(this.textBox_Text4Value_TextChanged);
			// 
			// textBox_Text3Value
			// 
			this.textBox_Text3Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Text3Value.Location = new System.Drawing.Point(169, 267);
			this.textBox_Text3Value.MaxLength = 200;
			this.textBox_Text3Value.Name = "textBox_Text3Value";
			this.textBox_Text3Value.Size = new System.Drawing.Size(301, 23);
			this.textBox_Text3Value.TabIndex = 86;
			this.textBox_Text3Value.TextChanged += new System.EventHandler(this.textBox_Text3Value_TextChanged);
			// 
			// textBox_Text2Value
			// 
			this.textBox_Text2Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Text2Value.Location = new System.Drawing.Point(169, 240);
			this.textBox_Text2Value.MaxLength = 200;
			this.textBox_Text2Value.Name = "textBox_Text2Value";
			this.textBox_Text2Value.Size = new System.Drawing.Size(301, 23);
			this.textBox_Text2Value.TabIndex = 85;
			this.textBox_Text2Value.TextChanged += new System.EventHandler(this.textBox_Text2Value_TextChanged);
			// 
			// textBox_Text1Value
			// 
			this.textBox_Text1Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Text1Value.Location = new System.Drawing.Point(169, 212);
			this.textBox_Text1Value.MaxLength = 200;
			this.textBox_Text1Value.Name = "textBox_Text1Value";
			this.textBox_Text1Value.Size = new System.Drawing.Size(301, 23);
			this.textBox_Text1Value.TabIndex = 84;
			this.textBox_Text1Value.TextChanged += new System.EventHandler(this.textBox_Text1Value_TextChanged);
			// 
			// uiGroupBox3
			// 
			this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.uiGroupBox3.Controls.Add(this.textBox_ProductExist);
			this.uiGroupBox3.Controls.Add(this.button_ProductExist);
			this.uiGroupBox3.Controls.Add(this.comboBox_ProductExist);
			this.uiGroupBox3.Controls.Add(this.checkBox_ProductExist);
			this.uiGroupBox3.Controls.Add(this.textBox_ProductBarCode);
			this.uiGroupBox3.Controls.Add(this.button_ProductBarCode);
			this.uiGroupBox3.Controls.Add(this.comboBox_ProductBarCode);
			this.uiGroupBox3.Controls.Add(this.checkBox_ProductBarCode);
			this.uiGroupBox3.Controls.Add(this.textBox_Text4);
			this.uiGroupBox3.Controls.Add(this.button_Text4);
			this.uiGroupBox3.Controls.Add(this.checkBox_Text4);
			this.uiGroupBox3.Controls.Add(this.comboBox_Text4);
			this.uiGroupBox3.Controls.Add(this.textBox_Text3);
			this.uiGroupBox3.Controls.Add(this.textBox_Text2);
			this.uiGroupBox3.Controls.Add(this.textBox_Text1);
			this.uiGroupBox3.Controls.Add(this.textBox_ProductCode);
			this.uiGroupBox3.Controls.Add(this.textBox_DiscountPercent);
			this.uiGroupBox3.Controls.Add(this.textBox_FirstPrice);
			this.uiGroupBox3.Controls.Add(this.textBox_StorePrice);
			this.uiGroupBox3.Controls.Add(this.textBox_ProductName);
			this.uiGroupBox3.Controls.Add(this.button_Text3);
			this.uiGroupBox3.Controls.Add(this.button_Text2);
			this.uiGroupBox3.Controls.Add(this.button_Text1);
			this.uiGroupBox3.Controls.Add(this.button_ProductCode);
			this.uiGroupBox3.Controls.Add(this.button_ProductName);
			this.uiGroupBox3.Controls.Add(this.button_StorePrice);
			this.uiGroupBox3.Controls.Add(this.button_FirstPrice);
			this.uiGroupBox3.Controls.Add(this.button_DiscountPercentFont);
			this.uiGroupBox3.Controls.Add(this.comboBox_Text3);
			this.uiGroupBox3.Controls.Add(this.comboBox_Text2);
			this.uiGroupBox3.Controls.Add(this.comboBox_Text1);
			this.uiGroupBox3.Controls.Add(this.comboBox_ProductCode);
			this.uiGroupBox3.Controls.Add(this.comboBox_ProductName);
			this.uiGroupBox3.Controls.Add(this.comboBox_StorePrice);
			this.uiGroupBox3.Controls.Add(this.comboBox_FirstPrice);
			this.uiGroupBox3.Controls.Add(this.comboBox_DiscountPercentTaraz);
			this.uiGroupBox3.Controls.Add(this.checkBox_Text3);
			this.uiGroupBox3.Controls.Add(this.checkBox_DiscountPercent);
			this.uiGroupBox3.Controls.Add(this.checkBox_Text2);
			this.uiGroupBox3.Controls.Add(this.checkBox_FirstPrice);
			this.uiGroupBox3.Controls.Add(this.checkBox_Text1);
			this.uiGroupBox3.Controls.Add(this.checkBox_StorePrice);
			this.uiGroupBox3.Controls.Add(this.checkBox_ProductCode);
			this.uiGroupBox3.Controls.Add(this.checkBox_ProductName);
			this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
			this.uiGroupBox3.Location = new System.Drawing.Point(473, 4);
			this.uiGroupBox3.Name = "uiGroupBox3";
			this.uiGroupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.uiGroupBox3.Size = new System.Drawing.Size(418, 327);
			this.uiGroupBox3.TabIndex = 8;
			this.uiGroupBox3.Text = "نمایش /  عدم نمایش ، فونت و تراز  ";
			this.uiGroupBox3.UseCompatibleTextRendering = true;
			// 
			// textBox_ProductExist
			// 
			this.textBox_ProductExist.Location = new System.Drawing.Point(129, 185);
			this.textBox_ProductExist.Name = "textBox_ProductExist";
			this.textBox_ProductExist.ReadOnly = true;
			this.textBox_ProductExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_ProductExist.Size = new System.Drawing.Size(136, 23);
			this.textBox_ProductExist.TabIndex = 125;
			// 
			// button_ProductExist
			// 
			this.button_ProductExist.Location = new System.Drawing.Point(98, 185);
			this.button_ProductExist.Name = "button_ProductExist";
			this.button_ProductExist.Size = new System.Drawing.Size(27, 22);
			this.button_ProductExist.TabIndex = 124;
			this.button_ProductExist.Text = "...";
			this.button_ProductExist.UseCompatibleTextRendering = true;
			this.button_ProductExist.UseVisualStyleBackColor = true;
			this.button_ProductExist.Click += new System.EventHandler(this.button_ProductExist_Click);
			// 
			// comboBox_ProductExist
			// 
			this.comboBox_ProductExist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ProductExist.FormattingEnabled = true;
			this.comboBox_ProductExist.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_ProductExist.Location = new System.Drawing.Point(3, 184);
			this.comboBox_ProductExist.Name = "comboBox_ProductExist";
			this.comboBox_ProductExist.Size = new System.Drawing.Size(94, 24);
			this.comboBox_ProductExist.TabIndex = 123;
			this.comboBox_ProductExist.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductExist_SelectionChangeCommitted);
			// 
			// checkBox_ProductExist
			// 
			this.checkBox_ProductExist.AutoSize = true;
			this.checkBox_ProductExist.Location = new System.Drawing.Point(308, 185);
			this.checkBox_ProductExist.Name = "checkBox_ProductExist";
			this.checkBox_ProductExist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_ProductExist.Size = new System.Drawing.Size(92, 22);
			this.checkBox_ProductExist.TabIndex = 122;
			this.checkBox_ProductExist.Text = "موجودی کالا";
			this.checkBox_ProductExist.UseCompatibleTextRendering = true;
			this.checkBox_ProductExist.UseVisualStyleBackColor = true;
			this.checkBox_ProductExist.CheckedChanged += new System.EventHandler(this.checkBox_ProductExist_CheckedChanged);
			// 
			// textBox_ProductBarCode
			// 
			this.textBox_ProductBarCode.Location = new System.Drawing.Point(129, 158);
			this.textBox_ProductBarCode.Name = "textBox_ProductBarCode";
			this.textBox_ProductBarCode.ReadOnly = true;
			this.textBox_ProductBarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_ProductBarCode.Size = new System.Drawing.Size(136, 23);
			this.textBox_ProductBarCode.TabIndex = 121;
			// 
			// button_ProductBarCode
			// 
			this.button_ProductBarCode.Location = new System.Drawing.Point(98, 158);
			this.button_ProductBarCode.Name = "button_ProductBarCode";
			this.button_ProductBarCode.Size = new System.Drawing.Size(27, 22);
			this.button_ProductBarCode.TabIndex = 120;
			this.button_ProductBarCode.Text = "...";
			this.button_ProductBarCode.UseCompatibleTextRendering = true;
			this.button_ProductBarCode.UseVisualStyleBackColor = true;
			this.button_ProductBarCode.Click += new System.EventHandler(this.button_ProductBarCode_Click);
			// 
			// comboBox_ProductBarCode
			// 
			this.comboBox_ProductBarCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ProductBarCode.FormattingEnabled = true;
			this.comboBox_ProductBarCode.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_ProductBarCode.Location = new System.Drawing.Point(3, 157);
			this.comboBox_ProductBarCode.Name = "comboBox_ProductBarCode";
			this.comboBox_ProductBarCode.Size = new System.Drawing.Size(94, 24);
			this.comboBox_ProductBarCode.TabIndex = 119;
			this.comboBox_ProductBarCode.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductBarCode_SelectionChangeCommitted);
			// 
			// checkBox_ProductBarCode
			// 
			this.checkBox_ProductBarCode.AutoSize = true;
			this.checkBox_ProductBarCode.Location = new System.Drawing.Point(327, 158);
			this.checkBox_ProductBarCode.Name = "checkBox_ProductBarCode";
			this.checkBox_ProductBarCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_ProductBarCode.Size = new System.Drawing.Size(73, 22);
			this.checkBox_ProductBarCode.TabIndex = 118;
			this.checkBox_ProductBarCode.Text = "بارکد کالا";
			this.checkBox_ProductBarCode.UseCompatibleTextRendering = true;
			this.checkBox_ProductBarCode.UseVisualStyleBackColor = true;
			this.checkBox_ProductBarCode.CheckedChanged += new System.EventHandler(this.checkBox_ProductBarCode_CheckedChanged);
			// 
			// textBox_Text4
			// 
			this.textBox_Text4.Location = new System.Drawing.Point(128, 295);
			this.textBox_Text4.Name = "textBox_Text4";
			this.textBox_Text4.ReadOnly = true;
			this.textBox_Text4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_Text4.Size = new System.Drawing.Size(137, 23);
			this.textBox_Text4.TabIndex = 116;
			// 
			// button_Text4
			// 
			this.button_Text4.Location = new System.Drawing.Point(98, 295);
			this.button_Text4.Name = "button_Text4";
			this.button_Text4.Size = new System.Drawing.Size(27, 22);
			this.button_Text4.TabIndex = 115;
			this.button_Text4.Text = "...";
			this.button_Text4.UseCompatibleTextRendering = true;
			this.button_Text4.UseVisualStyleBackColor = true;
			this.button_Text4.Click += new System.EventHandler(this.button_Text4_Click);
			// 
			// checkBox_Text4
			// 
			this.checkBox_Text4.AutoSize = true;
			this.checkBox_Text4.Location = new System.Drawing.Point(343, 295);
			this.checkBox_Text4.Name = "checkBox_Text4";
			this.checkBox_Text4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_Text4.Size = new System.Drawing.Size(57, 22);
			this.checkBox_Text4.TabIndex = 117;
			this.checkBox_Text4.Text = "متن 4";
			this.checkBox_Text4.UseCompatibleTextRendering = true;
			this.checkBox_Text4.UseVisualStyleBackColor = true;
			this.checkBox_Text4.CheckedChanged += new System.EventHandler(this.checkBox_Text4_CheckedChanged);
			// 
			// comboBox_Text4
			// 
			this.comboBox_Text4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Text4.FormattingEnabled = true;
			this.comboBox_Text4.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_Text4.Location = new System.Drawing.Point(3, 294);
			this.comboBox_Text4.Name = "comboBox_Text4";
			this.comboBox_Text4.Size = new System.Drawing.Size(94, 24);
			this.comboBox_Text4.TabIndex = 114;
			this.comboBox_Text4.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Text4_SelectionChangeCommitted);
			// 
			// textBox_Text3
			// 
			this.textBox_Text3.Location = new System.Drawing.Point(128, 267);
			this.textBox_Text3.Name = "textBox_Text3";
			this.textBox_Text3.ReadOnly = true;
			this.textBox_Text3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_Text3.Size = new System.Drawing.Size(137, 23);
			this.textBox_Text3.TabIndex = 101;
			// 
			// textBox_Text2
			// 
			this.textBox_Text2.Location = new System.Drawing.Point(128, 240);
			this.textBox_Text2.Name = "textBox_Text2";
			this.textBox_Text2.ReadOnly = true;
			this.textBox_Text2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_Text2.Size = new System.Drawing.Size(137, 23);
			this.textBox_Text2.TabIndex = 100;
			// 
			// textBox_Text1
			// 
			this.textBox_Text1.Location = new System.Drawing.Point(128, 212);
			this.textBox_Text1.Name = "textBox_Text1";
			this.textBox_Text1.ReadOnly = true;
			this.textBox_Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_Text1.Size = new System.Drawing.Size(137, 23);
			this.textBox_Text1.TabIndex = 99;
			// 
			// textBox_ProductCode
			// 
			this.textBox_ProductCode.Location = new System.Drawing.Point(129, 131);
			this.textBox_ProductCode.Name = "textBox_ProductCode";
			this.textBox_ProductCode.ReadOnly = true;
			this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_ProductCode.Size = new System.Drawing.Size(136, 23);
			this.textBox_ProductCode.TabIndex = 98;
			// 
			// textBox_DiscountPercent
			// 
			this.textBox_DiscountPercent.Location = new System.Drawing.Point(128, 24);
			this.textBox_DiscountPercent.Name = "textBox_DiscountPercent";
			this.textBox_DiscountPercent.ReadOnly = true;
			this.textBox_DiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_DiscountPercent.Size = new System.Drawing.Size(137, 23);
			this.textBox_DiscountPercent.TabIndex = 94;
			// 
			// textBox_FirstPrice
			// 
			this.textBox_FirstPrice.Location = new System.Drawing.Point(128, 50);
			this.textBox_FirstPrice.Name = "textBox_FirstPrice";
			this.textBox_FirstPrice.ReadOnly = true;
			this.textBox_FirstPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_FirstPrice.Size = new System.Drawing.Size(137, 23);
			this.textBox_FirstPrice.TabIndex = 95;
			// 
			// textBox_StorePrice
			// 
			this.textBox_StorePrice.Location = new System.Drawing.Point(128, 77);
			this.textBox_StorePrice.Name = "textBox_StorePrice";
			this.textBox_StorePrice.ReadOnly = true;
			this.textBox_StorePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_StorePrice.Size = new System.Drawing.Size(137, 23);
			this.textBox_StorePrice.TabIndex = 96;
			// 
			// textBox_ProductName
			// 
			this.textBox_ProductName.Location = new System.Drawing.Point(128, 104);
			this.textBox_ProductName.Name = "textBox_ProductName";
			this.textBox_ProductName.ReadOnly = true;
			this.textBox_ProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_ProductName.Size = new System.Drawing.Size(137, 23);
			this.textBox_ProductName.TabIndex = 97;
			// 
			// button_Text3
			// 
			this.button_Text3.Location = new System.Drawing.Point(98, 267);
			this.button_Text3.Name = "button_Text3";
			this.button_Text3.Size = new System.Drawing.Size(27, 23);
			this.button_Text3.TabIndex = 23;
			this.button_Text3.Text = "...";
			this.button_Text3.UseCompatibleTextRendering = true;
			this.button_Text3.UseVisualStyleBackColor = true;
			this.button_Text3.Click += new System.EventHandler(this.button_Text3_Click);
			// 
			// button_Text2
			// 
			this.button_Text2.Location = new System.Drawing.Point(98, 240);
			this.button_Text2.Name = "button_Text2";
			this.button_Text2.Size = new System.Drawing.Size(27, 22);
			this.button_Text2.TabIndex = 22;
			this.button_Text2.Text = "...";
			this.button_Text2.UseCompatibleTextRendering = true;
			this.button_Text2.UseVisualStyleBackColor = true;
			this.button_Text2.Click += new System.EventHandler(this.button_Text2_Click);
			// 
			// button_Text1
			// 
			this.button_Text1.Location = new System.Drawing.Point(98, 212);
			this.button_Text1.Name = "button_Text1";
			this.button_Text1.Size = new System.Drawing.Size(27, 22);
			this.button_Text1.TabIndex = 21;
			this.button_Text1.Text = "...";
			this.button_Text1.UseCompatibleTextRendering = true;
			this.button_Text1.UseVisualStyleBackColor = true;
			this.button_Text1.Click += new System.EventHandler(this.button_Text1_Click);
			// 
			// button_ProductCode
			// 
			this.button_ProductCode.Location = new System.Drawing.Point(98, 131);
			this.button_ProductCode.Name = "button_ProductCode";
			this.button_ProductCode.Size = new System.Drawing.Size(27, 22);
			this.button_ProductCode.TabIndex = 20;
			this.button_ProductCode.Text = "...";
			this.button_ProductCode.UseCompatibleTextRendering = true;
			this.button_ProductCode.UseVisualStyleBackColor = true;
			this.button_ProductCode.Click += new System.EventHandler(this.button_ProductCode_Click);
			// 
			// button_ProductName
			// 
			this.button_ProductName.Location = new System.Drawing.Point(98, 104);
			this.button_ProductName.Name = "button_ProductName";
			this.button_ProductName.Size = new System.Drawing.Size(27, 22);
			this.button_ProductName.TabIndex = 19;
			this.button_ProductName.Text = "...";
			this.button_ProductName.UseCompatibleTextRendering = true;
			this.button_ProductName.UseVisualStyleBackColor = true;
			this.button_ProductName.Click += new System.EventHandler(this.button_ProductName_Click);
			// 
			// button_StorePrice
			// 
			this.button_StorePrice.Location = new System.Drawing.Point(98, 77);
			this.button_StorePrice.Name = "button_StorePrice";
			this.button_StorePrice.Size = new System.Drawing.Size(27, 22);
			this.button_StorePrice.TabIndex = 18;
			this.button_StorePrice.Text = "...";
			this.button_StorePrice.UseCompatibleTextRendering = true;
			this.button_StorePrice.UseVisualStyleBackColor = true;
			this.button_StorePrice.Click += new System.EventHandler(this.button_StorePrice_Click);
			// 
			// button_FirstPrice
			// 
			this.button_FirstPrice.Location = new System.Drawing.Point(98, 50);
			this.button_FirstPrice.Name = "button_FirstPrice";
			this.button_FirstPrice.Size = new System.Drawing.Size(27, 22);
			this.button_FirstPrice.TabIndex = 17;
			this.button_FirstPrice.Text = "...";
			this.button_FirstPrice.UseCompatibleTextRendering = true;
			this.button_FirstPrice.UseVisualStyleBackColor = true;
			this.button_FirstPrice.Click += new System.EventHandler(this.button_FirstPrice_Click);
			// 
			// button_DiscountPercentFont
			// 
			this.button_DiscountPercentFont.Location = new System.Drawing.Point(98, 24);
			this.button_DiscountPercentFont.Name = "button_DiscountPercentFont";
			this.button_DiscountPercentFont.Size = new System.Drawing.Size(27, 22);
			this.button_DiscountPercentFont.TabIndex = 16;
			this.button_DiscountPercentFont.Text = "...";
			this.button_DiscountPercentFont.UseCompatibleTextRendering = true;
			this.button_DiscountPercentFont.UseVisualStyleBackColor = true;
			this.button_DiscountPercentFont.Click += new System.EventHandler(this.button_DiscountPercentFont_Click);
			// 
			// comboBox_Text3
			// 
			this.comboBox_Text3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Text3.FormattingEnabled = true;
			this.comboBox_Text3.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_Text3.Location = new System.Drawing.Point(3, 266);
			this.comboBox_Text3.Name = "comboBox_Text3";
			this.comboBox_Text3.Size = new System.Drawing.Size(94, 24);
			this.comboBox_Text3.TabIndex = 15;
			this.comboBox_Text3.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Text3_SelectionChangeCommitted);
			// 
			// comboBox_Text2
			// 
			this.comboBox_Text2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Text2.FormattingEnabled = true;
			this.comboBox_Text2.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_Text2.Location = new System.Drawing.Point(3, 239);
			this.comboBox_Text2.Name = "comboBox_Text2";
			this.comboBox_Text2.Size = new System.Drawing.Size(94, 24);
			this.comboBox_Text2.TabIndex = 14;
			this.comboBox_Text2.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Text2_SelectionChangeCommitted);
			// 
			// comboBox_Text1
			// 
			this.comboBox_Text1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Text1.FormattingEnabled = true;
			this.comboBox_Text1.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_Text1.Location = new System.Drawing.Point(3, 211);
			this.comboBox_Text1.Name = "comboBox_Text1";
			this.comboBox_Text1.Size = new System.Drawing.Size(94, 24);
			this.comboBox_Text1.TabIndex = 13;
			this.comboBox_Text1.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Text1_SelectionChangeCommitted);
			// 
			// comboBox_ProductCode
			// 
			this.comboBox_ProductCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ProductCode.FormattingEnabled = true;
			this.comboBox_ProductCode.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_ProductCode.Location = new System.Drawing.Point(3, 130);
			this.comboBox_ProductCode.Name = "comboBox_ProductCode";
			this.comboBox_ProductCode.Size = new System.Drawing.Size(94, 24);
			this.comboBox_ProductCode.TabIndex = 12;
			this.comboBox_ProductCode.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductCode_SelectionChangeCommitted);
			// 
			// comboBox_ProductName
			// 
			this.comboBox_ProductName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ProductName.FormattingEnabled = true;
			this.comboBox_ProductName.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_ProductName.Location = new System.Drawing.Point(3, 103);
			this.comboBox_ProductName.Name = "comboBox_ProductName";
			this.comboBox_ProductName.Size = new System.Drawing.Size(94, 24);
			this.comboBox_ProductName.TabIndex = 11;
			this.comboBox_ProductName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductName_SelectionChangeCommitted);
			// 
			// comboBox_StorePrice
			// 
			this.comboBox_StorePrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_StorePrice.FormattingEnabled = true;
			this.comboBox_StorePrice.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_StorePrice.Location = new System.Drawing.Point(3, 76);
			this.comboBox_StorePrice.Name = "comboBox_StorePrice";
			this.comboBox_StorePrice.Size = new System.Drawing.Size(94, 24);
			this.comboBox_StorePrice.TabIndex = 10;
			this.comboBox_StorePrice.SelectionChangeCommitted += new System.EventHandler(this.comboBox_StorePrice_SelectionChangeCommitted);
			// 
			// comboBox_FirstPrice
			// 
			this.comboBox_FirstPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_FirstPrice.FormattingEnabled = true;
			this.comboBox_FirstPrice.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_FirstPrice.Location = new System.Drawing.Point(3, 49);
			this.comboBox_FirstPrice.Name = "comboBox_FirstPrice";
			this.comboBox_FirstPrice.Size = new System.Drawing.Size(94, 24);
			this.comboBox_FirstPrice.TabIndex = 9;
			this.comboBox_FirstPrice.SelectionChangeCommitted += new System.EventHandler(this.comboBox_FirstPrice_SelectionChangeCommitted);
			// 
			// comboBox_DiscountPercentTaraz
			// 
			this.comboBox_DiscountPercentTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_DiscountPercentTaraz.FormattingEnabled = true;
			this.comboBox_DiscountPercentTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
			this.comboBox_DiscountPercentTaraz.Location = new System.Drawing.Point(3, 23);
			this.comboBox_DiscountPercentTaraz.Name = "comboBox_DiscountPercentTaraz";
			this.comboBox_DiscountPercentTaraz.Size = new System.Drawing.Size(94, 24);
			this.comboBox_DiscountPercentTaraz.TabIndex = 8;
			this.comboBox_DiscountPercentTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_DiscountPercentTaraz_SelectionChangeCommitted);
			// 
			// checkBox_Text3
			// 
			this.checkBox_Text3.AutoSize = true;
			this.checkBox_Text3.Location = new System.Drawing.Point(343, 267);
			this.checkBox_Text3.Name = "checkBox_Text3";
			this.checkBox_Text3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_Text3.Size = new System.Drawing.Size(57, 22);
			this.checkBox_Text3.TabIndex = 7;
			this.checkBox_Text3.Text = "متن 3";
			this.checkBox_Text3.UseCompatibleTextRendering = true;
			this.checkBox_Text3.UseVisualStyleBackColor = true;
			this.checkBox_Text3.CheckedChanged += new System.EventHandler(this.checkBox_Text3_CheckedChanged);
			// 
			// checkBox_DiscountPercent
			// 
			this.checkBox_DiscountPercent.AutoSize = true;
			this.checkBox_DiscountPercent.Location = new System.Drawing.Point(307, 24);
			this.checkBox_DiscountPercent.Name = "checkBox_DiscountPercent";
			this.checkBox_DiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_DiscountPercent.Size = new System.Drawing.Size(93, 22);
			this.checkBox_DiscountPercent.TabIndex = 0;
			this.checkBox_DiscountPercent.Text = "درصد تخفیف";
			this.checkBox_DiscountPercent.UseCompatibleTextRendering = true;
			this.checkBox_DiscountPercent.UseVisualStyleBackColor = true;
			this.checkBox_DiscountPercent.CheckedChanged += new System.EventHandler(this.checkBox_DiscountPercent_CheckedChanged);
			// 
			// checkBox_Text2
			// 
			this.checkBox_Text2.AutoSize = true;
			this.checkBox_Text2.Location = new System.Drawing.Point(343, 240);
			this.checkBox_Text2.Name = "checkBox_Text2";
			this.checkBox_Text2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_Text2.Size = new System.Drawing.Size(57, 22);
			this.checkBox_Text2.TabIndex = 6;
			this.checkBox_Text2.Text = "متن 2";
			this.checkBox_Text2.UseCompatibleTextRendering = true;
			this.checkBox_Text2.UseVisualStyleBackColor = true;
			this.checkBox_Text2.CheckedChanged += new System.EventHandler(this.checkBox_Text2_CheckedChanged);
			// 
			// checkBox_FirstPrice
			// 
			this.checkBox_FirstPrice.AutoSize = true;
			this.checkBox_FirstPrice.Location = new System.Drawing.Point(273, 50);
			this.checkBox_FirstPrice.Name = "checkBox_FirstPrice";
			this.checkBox_FirstPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_FirstPrice.Size = new System.Drawing.Size(127, 22);
			this.checkBox_FirstPrice.TabIndex = 1;
			this.checkBox_FirstPrice.Text = "قیمت مصرف کننده";
			this.checkBox_FirstPrice.UseCompatibleTextRendering = true;
			this.checkBox_FirstPrice.UseVisualStyleBackColor = true;
			this.checkBox_FirstPrice.CheckedChanged += new System.EventHandler(this.checkBox_FirstPrice_CheckedChanged);
			// 
			// checkBox_Text1
			// 
			this.checkBox_Text1.AutoSize = true;
			this.checkBox_Text1.Location = new System.Drawing.Point(343, 212);
			this.checkBox_Text1.Name = "checkBox_Text1";
			this.checkBox_Text1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_Text1.Size = new System.Drawing.Size(57, 22);
			this.checkBox_Text1.TabIndex = 5;
			this.checkBox_Text1.Text = "متن 1";
			this.checkBox_Text1.UseCompatibleTextRendering = true;
			this.checkBox_Text1.UseVisualStyleBackColor = true;
			this.checkBox_Text1.CheckedChanged += new System.EventHandler(this.checkBox_Text1_CheckedChanged);
			// 
			// checkBox_StorePrice
			// 
			this.checkBox_StorePrice.AutoSize = true;
			this.checkBox_StorePrice.Location = new System.Drawing.Point(294, 77);
			this.checkBox_StorePrice.Name = "checkBox_StorePrice";
			this.checkBox_StorePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_StorePrice.Size = new System.Drawing.Size(106, 22);
			this.checkBox_StorePrice.TabIndex = 2;
			this.checkBox_StorePrice.Text = "قیمت فروشگاه";
			this.checkBox_StorePrice.UseCompatibleTextRendering = true;
			this.checkBox_StorePrice.UseVisualStyleBackColor = true;
			this.checkBox_StorePrice.CheckedChanged += new System.EventHandler(this.checkBox_StorePrice_CheckedChanged);
			// 
			// checkBox_ProductCode
			// 
			this.checkBox_ProductCode.AutoSize = true;
			this.checkBox_ProductCode.Location = new System.Drawing.Point(340, 131);
			this.checkBox_ProductCode.Name = "checkBox_ProductCode";
			this.checkBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_ProductCode.Size = new System.Drawing.Size(60, 22);
			this.checkBox_ProductCode.TabIndex = 4;
			this.checkBox_ProductCode.Text = "کد کالا";
			this.checkBox_ProductCode.UseCompatibleTextRendering = true;
			this.checkBox_ProductCode.UseVisualStyleBackColor = true;
			this.checkBox_ProductCode.CheckedChanged += new System.EventHandler(this.checkBox_ProductCode_CheckedChanged);
			// 
			// checkBox_ProductName
			// 
			this.checkBox_ProductName.AutoSize = true;
			this.checkBox_ProductName.Location = new System.Drawing.Point(338, 104);
			this.checkBox_ProductName.Name = "checkBox_ProductName";
			this.checkBox_ProductName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_ProductName.Size = new System.Drawing.Size(62, 22);
			this.checkBox_ProductName.TabIndex = 3;
			this.checkBox_ProductName.Text = "نام کالا";
			this.checkBox_ProductName.UseCompatibleTextRendering = true;
			this.checkBox_ProductName.UseVisualStyleBackColor = true;
			this.checkBox_ProductName.CheckedChanged += new System.EventHandler(this.checkBox_ProductName_CheckedChanged);
			// 
			// comboBox_TarhPrint
			// 
			this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TarhPrint.FormattingEnabled = true;
			this.comboBox_TarhPrint.Location = new System.Drawing.Point(252, 114);
			this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
			this.comboBox_TarhPrint.Size = new System.Drawing.Size(136, 24);
			this.comboBox_TarhPrint.TabIndex = 80;
			this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
			// 
			// uiGroupBox4
			// 
			this.uiGroupBox4.Controls.Add(this.label_Chideman);
			this.uiGroupBox4.Controls.Add(this.comboBox_Chideman);
			this.uiGroupBox4.Controls.Add(this.textBox_ProductDiscountCartDesignPrinterName);
			this.uiGroupBox4.Controls.Add(this.textBox_ProductDiscountCartDesignPaperName);
			this.uiGroupBox4.Controls.Add(this.button_PrinterSetting);
			this.uiGroupBox4.Location = new System.Drawing.Point(7, 4);
			this.uiGroupBox4.Name = "uiGroupBox4";
			this.uiGroupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.uiGroupBox4.Size = new System.Drawing.Size(227, 164);
			this.uiGroupBox4.TabIndex = 83;
			this.uiGroupBox4.Text = "معرفی چاپگر     ";
			this.uiGroupBox4.UseCompatibleTextRendering = true;
			// 
			// label_Chideman
			// 
			this.label_Chideman.AutoSize = true;
			this.label_Chideman.Location = new System.Drawing.Point(154, 129);
			this.label_Chideman.Name = "label_Chideman";
			this.label_Chideman.Size = new System.Drawing.Size(67, 21);
			this.label_Chideman.TabIndex = 75;
			this.label_Chideman.Text = "نوع چیدمان";
			this.label_Chideman.UseCompatibleTextRendering = true;
			// 
			// comboBox_Chideman
			// 
			this.comboBox_Chideman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Chideman.DropDownWidth = 170;
			this.comboBox_Chideman.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.comboBox_Chideman.FormattingEnabled = true;
			this.comboBox_Chideman.Items.AddRange(new object[] {
            "تکرار کالا در صفحه",
            "تکرار کالا در یک سطر",
            "هر کالا در یک سلول"});
			this.comboBox_Chideman.Location = new System.Drawing.Point(6, 123);
			this.comboBox_Chideman.Name = "comboBox_Chideman";
			this.comboBox_Chideman.Size = new System.Drawing.Size(142, 24);
			this.comboBox_Chideman.TabIndex = 74;
			this.comboBox_Chideman.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Chideman_SelectionChangeCommitted);
			this.comboBox_Chideman.SelectedIndexChanged += new System.EventHandler(this.comboBox_Chideman_SelectedIndexChanged);
			// 
			// textBox_ProductDiscountCartDesignPrinterName
			// 
			this.textBox_ProductDiscountCartDesignPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_ProductDiscountCartDesignPrinterName.Location = new System.Drawing.Point(16, 24);
			this.textBox_ProductDiscountCartDesignPrinterName.Name = "textBox_ProductDiscountCartDesignPrinterName";
			this.textBox_ProductDiscountCartDesignPrinterName.ReadOnly = true;
			this.textBox_ProductDiscountCartDesignPrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_ProductDiscountCartDesignPrinterName.Size = new System.Drawing.Size(185, 23);
			this.textBox_ProductDiscountCartDesignPrinterName.TabIndex = 68;
			// 
			// textBox_ProductDiscountCartDesignPaperName
			// 
			this.textBox_ProductDiscountCartDesignPaperName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_ProductDiscountCartDesignPaperName.Location = new System.Drawing.Point(16, 50);
			this.textBox_ProductDiscountCartDesignPaperName.Name = "textBox_ProductDiscountCartDesignPaperName";
			this.textBox_ProductDiscountCartDesignPaperName.ReadOnly = true;
			this.textBox_ProductDiscountCartDesignPaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_ProductDiscountCartDesignPaperName.Size = new System.Drawing.Size(185, 23);
			this.textBox_ProductDiscountCartDesignPaperName.TabIndex = 73;
			// 
			// button_PrinterSetting
			// 
			this.button_PrinterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_PrinterSetting.Location = new System.Drawing.Point(16, 79);
			this.button_PrinterSetting.Name = "button_PrinterSetting";
			this.button_PrinterSetting.Size = new System.Drawing.Size(185, 38);
			this.button_PrinterSetting.TabIndex = 67;
			this.button_PrinterSetting.Text = "تنظیم چاپگر";
			this.button_PrinterSetting.UseCompatibleTextRendering = true;
			this.button_PrinterSetting.UseVisualStyleBackColor = true;
			this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(394, 117);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(62, 21);
			this.label26.TabIndex = 79;
			this.label26.Text = "طرح پرینت";
			this.label26.UseCompatibleTextRendering = true;
			// 
			// uiGroupBox7
			// 
			this.uiGroupBox7.Controls.Add(this.checkBox_Landscape);
			this.uiGroupBox7.Controls.Add(this.label9);
			this.uiGroupBox7.Controls.Add(this.numericEditBox_RightMargin);
			this.uiGroupBox7.Controls.Add(this.numericEditBox_LeftMargin);
			this.uiGroupBox7.Controls.Add(this.numericEditBox_BottomMargin);
			this.uiGroupBox7.Controls.Add(this.numericEditBox_TopMargin);
			this.uiGroupBox7.Controls.Add(this.label12);
			this.uiGroupBox7.Controls.Add(this.label10);
			this.uiGroupBox7.Controls.Add(this.label11);
			this.uiGroupBox7.Location = new System.Drawing.Point(240, 4);
			this.uiGroupBox7.Name = "uiGroupBox7";
			this.uiGroupBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.uiGroupBox7.Size = new System.Drawing.Size(227, 106);
			this.uiGroupBox7.TabIndex = 82;
			this.uiGroupBox7.Text = "حاشیه  کاغذ   ";
			this.uiGroupBox7.UseCompatibleTextRendering = true;
			// 
			// checkBox_Landscape
			// 
			this.checkBox_Landscape.AutoSize = true;
			this.checkBox_Landscape.Location = new System.Drawing.Point(35, 78);
			this.checkBox_Landscape.Name = "checkBox_Landscape";
			this.checkBox_Landscape.Size = new System.Drawing.Size(86, 22);
			this.checkBox_Landscape.TabIndex = 88;
			this.checkBox_Landscape.Text = "Landscape";
			this.checkBox_Landscape.UseCompatibleTextRendering = true;
			this.checkBox_Landscape.UseVisualStyleBackColor = true;
			this.checkBox_Landscape.CheckedChanged += new System.EventHandler(this.checkBox_Landscape_CheckedChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(82, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(26, 21);
			this.label9.TabIndex = 8;
			this.label9.Text = "چپ";
			this.label9.UseCompatibleTextRendering = true;
			// 
			// numericEditBox_RightMargin
			// 
			this.numericEditBox_RightMargin.DecimalDigits = 0;
			this.numericEditBox_RightMargin.Location = new System.Drawing.Point(32, 49);
			this.numericEditBox_RightMargin.MaxLength = 4;
			this.numericEditBox_RightMargin.Name = "numericEditBox_RightMargin";
			this.numericEditBox_RightMargin.Size = new System.Drawing.Size(39, 23);
			this.numericEditBox_RightMargin.TabIndex = 7;
			this.numericEditBox_RightMargin.Text = "0";
			this.numericEditBox_RightMargin.UseCompatibleTextRendering = true;
			this.numericEditBox_RightMargin.ValueChanged += new System.EventHandler(this.numericEditBox_RightMargin_ValueChanged);
			this.numericEditBox_RightMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_RightMargin_KeyPress);
			// 
			// numericEditBox_LeftMargin
			// 
			this.numericEditBox_LeftMargin.DecimalDigits = 0;
			this.numericEditBox_LeftMargin.Location = new System.Drawing.Point(32, 23);
			this.numericEditBox_LeftMargin.MaxLength = 4;
			this.numericEditBox_LeftMargin.Name = "numericEditBox_LeftMargin";
			this.numericEditBox_LeftMargin.Size = new System.Drawing.Size(39, 23);
			this.numericEditBox_LeftMargin.TabIndex = 6;
			this.numericEditBox_LeftMargin.Text = "0";
			this.numericEditBox_LeftMargin.UseCompatibleTextRendering = true;
			this.numericEditBox_LeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_LeftMargin_ValueChanged);
			this.numericEditBox_LeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_LeftMargin_KeyPress);
			// 
			// numericEditBox_BottomMargin
			// 
			this.numericEditBox_BottomMargin.DecimalDigits = 0;
			this.numericEditBox_BottomMargin.Location = new System.Drawing.Point(136, 53);
			this.numericEditBox_BottomMargin.MaxLength = 4;
			this.numericEditBox_BottomMargin.Name = "numericEditBox_BottomMargin";
			this.numericEditBox_BottomMargin.Size = new System.Drawing.Size(39, 23);
			this.numericEditBox_BottomMargin.TabIndex = 5;
			this.numericEditBox_BottomMargin.Text = "0";
			this.numericEditBox_BottomMargin.UseCompatibleTextRendering = true;
			this.numericEditBox_BottomMargin.ValueChanged += new System.EventHandler(this.numericEditBox_BottomMargin_ValueChanged);
			this.numericEditBox_BottomMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_BottomMargin_KeyPress);
			// 
			// numericEditBox_TopMargin
			// 
			this.numericEditBox_TopMargin.DecimalDigits = 0;
			this.numericEditBox_TopMargin.Location = new System.Drawing.Point(136, 24);
			this.numericEditBox_TopMargin.MaxLength = 4;
			this.numericEditBox_TopMargin.Name = "numericEditBox_TopMargin";
			this.numericEditBox_TopMargin.Size = new System.Drawing.Size(39, 23);
			this.numericEditBox_TopMargin.TabIndex = 4;
			this.numericEditBox_TopMargin.Text = "0";
			this.numericEditBox_TopMargin.UseCompatibleTextRendering = true;
			this.numericEditBox_TopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_TopMargin_ValueChanged);
			this.numericEditBox_TopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(82, 51);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 21);
			this.label12.TabIndex = 3;
			this.label12.Text = "راست";
			this.label12.UseCompatibleTextRendering = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(180, 55);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(31, 21);
			this.label10.TabIndex = 1;
			this.label10.Text = "پایین";
			this.label10.UseCompatibleTextRendering = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(180, 29);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(21, 21);
			this.label11.TabIndex = 0;
			this.label11.Text = "بالا";
			this.label11.UseCompatibleTextRendering = true;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.label_ProductExist);
			this.panel1.Controls.Add(this.label_ProductBarCode);
			this.panel1.Controls.Add(this.label_StorePrice);
			this.panel1.Controls.Add(this.label_ProductCode);
			this.panel1.Controls.Add(this.label_Text3);
			this.panel1.Controls.Add(this.label_ProductName);
			this.panel1.Controls.Add(this.label_Text4);
			this.panel1.Controls.Add(this.label_Text2);
			this.panel1.Controls.Add(this.label_Text1);
			this.panel1.Controls.Add(this.label_FirstPrice);
			this.panel1.Controls.Add(this.label_DiscountPercent);
			this.panel1.Controls.Add(this.pictureBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 31);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(903, 295);
			this.panel1.TabIndex = 13;
			// 
			// label_ProductExist
			// 
			this.label_ProductExist.Location = new System.Drawing.Point(34, 162);
			this.label_ProductExist.Name = "label_ProductExist";
			this.label_ProductExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_ProductExist.Size = new System.Drawing.Size(196, 27);
			this.label_ProductExist.TabIndex = 11;
			this.label_ProductExist.Text = "موجودی کالا";
			this.label_ProductExist.UseCompatibleTextRendering = true;
			// 
			// label_ProductBarCode
			// 
			this.label_ProductBarCode.Location = new System.Drawing.Point(264, 176);
			this.label_ProductBarCode.Name = "label_ProductBarCode";
			this.label_ProductBarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_ProductBarCode.Size = new System.Drawing.Size(196, 27);
			this.label_ProductBarCode.TabIndex = 10;
			this.label_ProductBarCode.Text = "بارکد کالا";
			this.label_ProductBarCode.UseCompatibleTextRendering = true;
			// 
			// label_StorePrice
			// 
			this.label_StorePrice.Location = new System.Drawing.Point(517, 18);
			this.label_StorePrice.Name = "label_StorePrice";
			this.label_StorePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_StorePrice.Size = new System.Drawing.Size(127, 27);
			this.label_StorePrice.TabIndex = 8;
			this.label_StorePrice.Text = "قیمت فروشگاه";
			this.label_StorePrice.UseCompatibleTextRendering = true;
			// 
			// label_ProductCode
			// 
			this.label_ProductCode.Location = new System.Drawing.Point(291, 18);
			this.label_ProductCode.Name = "label_ProductCode";
			this.label_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_ProductCode.Size = new System.Drawing.Size(196, 27);
			this.label_ProductCode.TabIndex = 7;
			this.label_ProductCode.Text = "کد کالا";
			this.label_ProductCode.UseCompatibleTextRendering = true;
			// 
			// label_Text3
			// 
			this.label_Text3.Location = new System.Drawing.Point(321, 131);
			this.label_Text3.Name = "label_Text3";
			this.label_Text3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_Text3.Size = new System.Drawing.Size(127, 28);
			this.label_Text3.TabIndex = 6;
			this.label_Text3.Text = "متن 3";
			this.label_Text3.UseCompatibleTextRendering = true;
			// 
			// label_ProductName
			// 
			this.label_ProductName.Location = new System.Drawing.Point(502, 57);
			this.label_ProductName.Name = "label_ProductName";
			this.label_ProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_ProductName.Size = new System.Drawing.Size(189, 34);
			this.label_ProductName.TabIndex = 5;
			this.label_ProductName.Text = "نام کالا";
			this.label_ProductName.UseCompatibleTextRendering = true;
			// 
			// label_Text4
			// 
			this.label_Text4.Location = new System.Drawing.Point(81, 109);
			this.label_Text4.Name = "label_Text4";
			this.label_Text4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_Text4.Size = new System.Drawing.Size(146, 28);
			this.label_Text4.TabIndex = 4;
			this.label_Text4.Text = "متن 4";
			this.label_Text4.UseCompatibleTextRendering = true;
			// 
			// label_Text2
			// 
			this.label_Text2.Location = new System.Drawing.Point(526, 166);
			this.label_Text2.Name = "label_Text2";
			this.label_Text2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_Text2.Size = new System.Drawing.Size(137, 23);
			this.label_Text2.TabIndex = 3;
			this.label_Text2.Text = "متن 2";
			this.label_Text2.UseCompatibleTextRendering = true;
			// 
			// label_Text1
			// 
			this.label_Text1.Location = new System.Drawing.Point(502, 109);
			this.label_Text1.Name = "label_Text1";
			this.label_Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_Text1.Size = new System.Drawing.Size(123, 28);
			this.label_Text1.TabIndex = 2;
			this.label_Text1.Text = "متن 1";
			this.label_Text1.UseCompatibleTextRendering = true;
			// 
			// label_FirstPrice
			// 
			this.label_FirstPrice.Location = new System.Drawing.Point(303, 57);
			this.label_FirstPrice.Name = "label_FirstPrice";
			this.label_FirstPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_FirstPrice.Size = new System.Drawing.Size(157, 37);
			this.label_FirstPrice.TabIndex = 1;
			this.label_FirstPrice.Text = "قیمت مصرف کننده";
			this.label_FirstPrice.UseCompatibleTextRendering = true;
			// 
			// label_DiscountPercent
			// 
			this.label_DiscountPercent.Location = new System.Drawing.Point(158, 41);
			this.label_DiscountPercent.Name = "label_DiscountPercent";
			this.label_DiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label_DiscountPercent.Size = new System.Drawing.Size(112, 33);
			this.label_DiscountPercent.TabIndex = 0;
			this.label_DiscountPercent.Text = "درصد تخفیف";
			this.label_DiscountPercent.UseCompatibleTextRendering = true;
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.Color.Gray;
			this.pictureBox.InitialImage = null;
			this.pictureBox.Location = new System.Drawing.Point(0, 3);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(722, 286);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox.TabIndex = 9;
			this.pictureBox.TabStop = false;
			// 
			// button_Save
			// 
			this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Save.Location = new System.Drawing.Point(819, 14);
			this.button_Save.Name = "button_Save";
			this.button_Save.Size = new System.Drawing.Size(84, 40);
			this.button_Save.TabIndex = 82;
			this.button_Save.Text = "ذخیره";
			this.button_Save.UseCompatibleTextRendering = true;
			this.button_Save.UseVisualStyleBackColor = true;
			this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
			// 
			// button_SaveAs
			// 
			this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_SaveAs.Location = new System.Drawing.Point(708, 15);
			this.button_SaveAs.Name = "button_SaveAs";
			this.button_SaveAs.Size = new System.Drawing.Size(110, 40);
			this.button_SaveAs.TabIndex = 83;
			this.button_SaveAs.Text = "ذخیره با نام جدید";
			this.button_SaveAs.UseCompatibleTextRendering = true;
			this.button_SaveAs.UseVisualStyleBackColor = true;
			this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
			// 
			// button_Preview
			// 
			this.button_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Preview.Location = new System.Drawing.Point(408, 15);
			this.button_Preview.Name = "button_Preview";
			this.button_Preview.Size = new System.Drawing.Size(109, 40);
			this.button_Preview.TabIndex = 86;
			this.button_Preview.Text = "پیش نمایش";
			this.button_Preview.UseVisualStyleBackColor = true;
			this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
			// 
			// button_Edit
			// 
			this.button_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Edit.Location = new System.Drawing.Point(622, 15);
			this.button_Edit.Name = "button_Edit";
			this.button_Edit.Size = new System.Drawing.Size(84, 40);
			this.button_Edit.TabIndex = 84;
			this.button_Edit.Text = "اصلاح عنوان";
			this.button_Edit.UseCompatibleTextRendering = true;
			this.button_Edit.UseVisualStyleBackColor = true;
			this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
			// 
			// button_DeleteTitle
			// 
			this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_DeleteTitle.Location = new System.Drawing.Point(520, 14);
			this.button_DeleteTitle.Name = "button_DeleteTitle";
			this.button_DeleteTitle.Size = new System.Drawing.Size(96, 40);
			this.button_DeleteTitle.TabIndex = 85;
			this.button_DeleteTitle.Text = "حذف عنوان";
			this.button_DeleteTitle.UseCompatibleTextRendering = true;
			this.button_DeleteTitle.UseVisualStyleBackColor = true;
			this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// checkBox_HideSetting
			// 
			this.checkBox_HideSetting.AutoSize = true;
			this.checkBox_HideSetting.Location = new System.Drawing.Point(144, 26);
			this.checkBox_HideSetting.Name = "checkBox_HideSetting";
			this.checkBox_HideSetting.Size = new System.Drawing.Size(147, 22);
			this.checkBox_HideSetting.TabIndex = 87;
			this.checkBox_HideSetting.Text = "مخفی نمودن تنظیمات";
			this.checkBox_HideSetting.UseCompatibleTextRendering = true;
			this.checkBox_HideSetting.UseVisualStyleBackColor = true;
			this.checkBox_HideSetting.CheckedChanged += new System.EventHandler(this.checkBox_HideSetting_CheckedChanged);
			// 
			// ProductDiscountCartDesignForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.uiButton2;
			this.ClientSize = new System.Drawing.Size(909, 793);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.MaximizeBox = true;
			this.Name = "ProductDiscountCartDesignForm";
			this.Text = "طراحی چاپ برگه تخفیف کالا   ";
			this.Load += new System.EventHandler(this.ProductDiscountCartDesignForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductDiscountCartDesignForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
			this.uiGroupBox2.ResumeLayout(false);
			this.uiGroupBox2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
			this.uiGroupBox3.ResumeLayout(false);
			this.uiGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
			this.uiGroupBox4.ResumeLayout(false);
			this.uiGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
			this.uiGroupBox7.ResumeLayout(false);
			this.uiGroupBox7.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}

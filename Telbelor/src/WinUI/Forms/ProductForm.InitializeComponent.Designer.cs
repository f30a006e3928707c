using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using System.Collections.Generic;
using System.Data.SqlClient;
namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_ProductSubGroup = new System.Windows.Forms.Button();
            this.button_ProductMainGroup = new System.Windows.Forms.Button();
            this.button_Anbar = new System.Windows.Forms.Button();
            this.button_ProductAutoCodeSetting = new System.Windows.Forms.Button();
            this.label_ProductSubGroupCode = new System.Windows.Forms.Label();
            this.label_ProductMainGroupCode = new System.Windows.Forms.Label();
            this.textBox_Preview = new System.Windows.Forms.TextBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button_ProductColor = new System.Windows.Forms.Button();
            this.button_ProductSize = new System.Windows.Forms.Button();
            this.label_ProductColorCode = new System.Windows.Forms.Label();
            this.label_ProductSizeCode = new System.Windows.Forms.Label();
            this.comboBox_ProductColor = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductSize = new System.Windows.Forms.ComboBox();
            this.label_ProductColor = new System.Windows.Forms.Label();
            this.label_ProductSize = new System.Windows.Forms.Label();
            this.button_BaseUOM = new System.Windows.Forms.Button();
            this.numericEditBox_MasrafkonandehPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MasrafkonandehPrice = new System.Windows.Forms.Label();
            this.button_CalcAveTamamshodeh = new System.Windows.Forms.Button();
            this.button_CalcPercentDiscount = new System.Windows.Forms.Button();
            this.label_PhiTamamShodehAfterMaliatAvarez1 = new System.Windows.Forms.Label();
            this.textBox_PhiTamamShodehAfterMaliatAvarez = new System.Windows.Forms.TextBox();
            this.radioButton_ForoshToKharid = new System.Windows.Forms.RadioButton();
            this.radioButton_KharidToForosh = new System.Windows.Forms.RadioButton();
            this.textBox_DarsadOfKharid = new System.Windows.Forms.TextBox();
            this.textBox_SahmVaseteh = new System.Windows.Forms.TextBox();
            this.textBox_PercentDiscount = new System.Windows.Forms.TextBox();
            this.label_PercentDiscount = new System.Windows.Forms.Label();
            this.textBox_ProductFanniCode = new System.Windows.Forms.TextBox();
            this.label_ProductFanniCode = new System.Windows.Forms.Label();
            this.textBox_Avarez = new System.Windows.Forms.TextBox();
            this.textBox_Maliat = new System.Windows.Forms.TextBox();
            this.label_Avarez = new System.Windows.Forms.Label();
            this.label_Maliat = new System.Windows.Forms.Label();
            this.checkBox_AvarezMaliat = new System.Windows.Forms.CheckBox();
            this.textBox_UOM2Value = new System.Windows.Forms.TextBox();
            this.label_UOM2Value = new System.Windows.Forms.Label();
            this.checkBox_UOM2 = new System.Windows.Forms.CheckBox();
            this.comboBox_UOM2 = new System.Windows.Forms.ComboBox();
            this.label_Exist2 = new System.Windows.Forms.Label();
            this.textBox_Exist2 = new System.Windows.Forms.TextBox();
            this.label_ExistWithFori2 = new System.Windows.Forms.Label();
            this.textBox_ExistWithFori = new System.Windows.Forms.TextBox();
            this.label_ExistWithFori = new System.Windows.Forms.Label();
            this.label_darsadSood = new System.Windows.Forms.Label();
            this.button_AutoCode = new System.Windows.Forms.Button();
            this.textBox_LastPurcachsePrice = new System.Windows.Forms.TextBox();
            this.textBox_AvePurcachsePrice = new System.Windows.Forms.TextBox();
            this.textBox_Exist = new System.Windows.Forms.TextBox();
            this.label_SahmVaseteh = new System.Windows.Forms.Label();
            this.comboBox_BaseUOM = new System.Windows.Forms.ComboBox();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label_ExistText = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericEditBox_SalePrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_LasePurcachsePrice = new System.Windows.Forms.Label();
            this.label_AvePurcachsePrice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_ProductName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBox_IsCake = new System.Windows.Forms.CheckBox();
            this.checkBox_PaperOfChap = new System.Windows.Forms.CheckBox();
            this.textBox_Jens = new System.Windows.Forms.TextBox();
            this.label_Jens = new System.Windows.Forms.Label();
            this.label_SantArz = new System.Windows.Forms.Label();
            this.label_SantTool = new System.Windows.Forms.Label();
            this.textBox_Arz = new System.Windows.Forms.TextBox();
            this.label_Arz = new System.Windows.Forms.Label();
            this.textBox_Tool = new System.Windows.Forms.TextBox();
            this.label_Tool = new System.Windows.Forms.Label();
            this.label_AreaUnit = new System.Windows.Forms.Label();
            this.label_Area = new System.Windows.Forms.Label();
            this.textBox_Area = new System.Windows.Forms.TextBox();
            this.checkBox_ForFishPrinting = new System.Windows.Forms.CheckBox();
            this.label_MohlatTasviyeh = new System.Windows.Forms.Label();
            this.numericEditBox_MohlatTasviyeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_VaznName = new System.Windows.Forms.Label();
            this.numericEditBox_Vazn = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Vazn = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SoodByLast = new System.Windows.Forms.RadioButton();
            this.radioButton_SoodByAve = new System.Windows.Forms.RadioButton();
            this.label_SortCode = new System.Windows.Forms.Label();
            this.integerUpDown_SortCode = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.textBox_Makan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_Personeli = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Makan = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_OtherKitchenId = new System.Windows.Forms.ComboBox();
            this.checkBox_HasOtherKitchen = new System.Windows.Forms.CheckBox();
            this.radioButton_Hichkodam = new System.Windows.Forms.RadioButton();
            this.radioButton_Kitchen = new System.Windows.Forms.RadioButton();
            this.radioButton_Boofeh = new System.Windows.Forms.RadioButton();
            this.comboBox_Kitchen = new System.Windows.Forms.ComboBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.maskedEditBox2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button_Sarfasl = new System.Windows.Forms.Button();
            this.button_SarfaslForMasrafi = new System.Windows.Forms.Button();
            this.textBox_SarfaslForMasrafi = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeValueForMasrafi = new System.Windows.Forms.Label();
            this.label_SarfaslNameForMasrafi = new System.Windows.Forms.Label();
            this.button_SarfaslForZayeat = new System.Windows.Forms.Button();
            this.textBox_SarfaslForZayeat = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeValueForZayeat = new System.Windows.Forms.Label();
            this.label_SarfaslNameForZayeat = new System.Windows.Forms.Label();
            this.groupBox_DIBAL = new System.Windows.Forms.GroupBox();
            this.integerUpDown_PLUKey = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_PLUKey = new System.Windows.Forms.Label();
            this.comboBox_PagePLU = new System.Windows.Forms.ComboBox();
            this.label_PagePLU = new System.Windows.Forms.Label();
            this.label_Plu_No = new System.Windows.Forms.Label();
            this.integerUpDown_Plu_No = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.button_ManualEAN13 = new System.Windows.Forms.Button();
            this.button_AutoCode2 = new System.Windows.Forms.Button();
            this.button_DefineInSayerCodeha = new System.Windows.Forms.Button();
            this.textBox_BarcodeForScale = new System.Windows.Forms.TextBox();
            this.label_BarcodeForScale = new System.Windows.Forms.Label();
            this.radioButton_TedadiDibal = new System.Windows.Forms.RadioButton();
            this.radioButton_VazniDibal = new System.Windows.Forms.RadioButton();
            this.label_WeightUnit = new System.Windows.Forms.Label();
            this.checkBox_Tarazoee = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericEditBox7 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox6 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel_ProductWithOwnSarfasl = new System.Windows.Forms.Panel();
            this.label_SarfaslNameForBarKharid = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBarKharid = new System.Windows.Forms.TextBox();
            this.button_SarfaslForBarKharid = new System.Windows.Forms.Button();
            this.label_SarfaslNameForForosh = new System.Windows.Forms.Label();
            this.textBox_SarfaslForForosh = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeValueForBarKharid = new System.Windows.Forms.Label();
            this.button_SarfaslForForosh = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForForosh = new System.Windows.Forms.Label();
            this.label_SarfaslCodeValueForBarForosh = new System.Windows.Forms.Label();
            this.button_SarfaslForBarForosh = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForKharid = new System.Windows.Forms.Label();
            this.textBox_SarfaslForBarForosh = new System.Windows.Forms.TextBox();
            this.button_SarfaslForKharid = new System.Windows.Forms.Button();
            this.textBox_SarfaslForKharid = new System.Windows.Forms.TextBox();
            this.label_SarfaslNameForBarForosh = new System.Windows.Forms.Label();
            this.label_SarfaslNameForKharid = new System.Windows.Forms.Label();
            this.tabPage_Takmili = new System.Windows.Forms.TabPage();
            this.panel_VasetehPorsant = new System.Windows.Forms.Panel();
            this.dataGridView_VasetehPorsant = new System.Windows.Forms.DataGridView();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.button_DeleteVasetehPorsant = new System.Windows.Forms.Button();
            this.button_EditVasetehPorsant = new System.Windows.Forms.Button();
            this.button_NewVasetehPorsant = new System.Windows.Forms.Button();
            this.textBox_TaminKonandeh = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label_BrandCode = new System.Windows.Forms.Label();
            this.label_CountryCode = new System.Windows.Forms.Label();
            this.comboBox_Brand = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_TaminkonandehBarcode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_Country = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage_SubUOM = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_SubUOMEdit = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPage_SubCode = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button14 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.tabPage_OtherPrice = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PrintBarcodeOfSubUOM = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PrintBarcodeOfSayerCode = new System.Windows.Forms.ToolStripMenuItem();
            this.integerUpDown_SectionOfDibal = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_SectionOfDibal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel7.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Makan)).BeginInit();
            this.uiGroupBox_Makan.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox_DIBAL.SuspendLayout();
            this.panel_ProductWithOwnSarfasl.SuspendLayout();
            this.tabPage_Takmili.SuspendLayout();
            this.panel_VasetehPorsant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VasetehPorsant)).BeginInit();
            this.panel11.SuspendLayout();
            this.tabPage_SubUOM.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabPage_SubCode.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabPage_OtherPrice.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(1);
            this.uiGroupBox1.Size = new System.Drawing.Size(657, 569);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.BorderColor = System.Drawing.Color.LightSlateGray;
            this.uiGroupBox2.Controls.Add(this.label18);
            this.uiGroupBox2.Controls.Add(this.label16);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 628);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(1);
            this.uiGroupBox2.Size = new System.Drawing.Size(657, 64);
            this.uiGroupBox2.Controls.SetChildIndex(this.label16, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label18, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(131, 9);
            this.uiButton2.Size = new System.Drawing.Size(122, 44);
            this.uiButton2.TabIndex = 0;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(4, 8);
            this.uiButton1.Size = new System.Drawing.Size(122, 44);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "ذخيره و جديد F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_ProductSubGroup);
            this.panel1.Controls.Add(this.button_ProductMainGroup);
            this.panel1.Controls.Add(this.button_Anbar);
            this.panel1.Controls.Add(this.button_ProductAutoCodeSetting);
            this.panel1.Controls.Add(this.label_ProductSubGroupCode);
            this.panel1.Controls.Add(this.label_ProductMainGroupCode);
            this.panel1.Controls.Add(this.textBox_Preview);
            this.panel1.Controls.Add(this.comboBox_SubGroup);
            this.panel1.Controls.Add(this.comboBox_MainGroup);
            this.panel1.Controls.Add(this.comboBox_Anbar);
            this.panel1.Controls.Add(this.label_Anbar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 102);
            this.panel1.TabIndex = 0;
            // 
            // button_ProductSubGroup
            // 
            this.button_ProductSubGroup.Location = new System.Drawing.Point(373, 68);
            this.button_ProductSubGroup.Name = "button_ProductSubGroup";
            this.button_ProductSubGroup.Size = new System.Drawing.Size(26, 23);
            this.button_ProductSubGroup.TabIndex = 65;
            this.button_ProductSubGroup.Text = "...";
            this.toolTip1.SetToolTip(this.button_ProductSubGroup, "لیست گروه فرعی");
            this.button_ProductSubGroup.UseCompatibleTextRendering = true;
            this.button_ProductSubGroup.UseVisualStyleBackColor = true;
            this.button_ProductSubGroup.Click += new System.EventHandler(this.button_ProductSubGroup_Click);
            // 
            // button_ProductMainGroup
            // 
            this.button_ProductMainGroup.Location = new System.Drawing.Point(373, 38);
            this.button_ProductMainGroup.Name = "button_ProductMainGroup";
            this.button_ProductMainGroup.Size = new System.Drawing.Size(26, 23);
            this.button_ProductMainGroup.TabIndex = 64;
            this.button_ProductMainGroup.Text = "...";
            this.toolTip1.SetToolTip(this.button_ProductMainGroup, "لیست گروه اصلی");
            this.button_ProductMainGroup.UseCompatibleTextRendering = true;
            this.button_ProductMainGroup.UseVisualStyleBackColor = true;
            this.button_ProductMainGroup.Click += new System.EventHandler(this.button_ProductMainGroup_Click);
            // 
            // button_Anbar
            // 
            this.button_Anbar.Location = new System.Drawing.Point(373, 9);
            this.button_Anbar.Name = "button_Anbar";
            this.button_Anbar.Size = new System.Drawing.Size(26, 23);
            this.button_Anbar.TabIndex = 63;
            this.button_Anbar.Text = "...";
            this.toolTip1.SetToolTip(this.button_Anbar, "لیست انبار");
            this.button_Anbar.UseCompatibleTextRendering = true;
            this.button_Anbar.UseVisualStyleBackColor = true;
            this.button_Anbar.Click += new System.EventHandler(this.button_Anbar_Click);
            // 
            // button_ProductAutoCodeSetting
            // 
            this.button_ProductAutoCodeSetting.Location = new System.Drawing.Point(7, 55);
            this.button_ProductAutoCodeSetting.Name = "button_ProductAutoCodeSetting";
            this.button_ProductAutoCodeSetting.Size = new System.Drawing.Size(289, 34);
            this.button_ProductAutoCodeSetting.TabIndex = 45;
            this.button_ProductAutoCodeSetting.Text = "تنظیمات تولید کد اتوماتیک کالا";
            this.button_ProductAutoCodeSetting.UseCompatibleTextRendering = true;
            this.button_ProductAutoCodeSetting.UseVisualStyleBackColor = true;
            this.button_ProductAutoCodeSetting.Click += new System.EventHandler(this.button_ProductAutoCodeSetting_Click);
            // 
            // label_ProductSubGroupCode
            // 
            this.label_ProductSubGroupCode.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label_ProductSubGroupCode.Location = new System.Drawing.Point(299, 67);
            this.label_ProductSubGroupCode.Name = "label_ProductSubGroupCode";
            this.label_ProductSubGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ProductSubGroupCode.Size = new System.Drawing.Size(72, 24);
            this.label_ProductSubGroupCode.TabIndex = 20;
            this.label_ProductSubGroupCode.Text = "label9";
            this.label_ProductSubGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ProductMainGroupCode
            // 
            this.label_ProductMainGroupCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductMainGroupCode.Location = new System.Drawing.Point(302, 37);
            this.label_ProductMainGroupCode.Name = "label_ProductMainGroupCode";
            this.label_ProductMainGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ProductMainGroupCode.Size = new System.Drawing.Size(69, 24);
            this.label_ProductMainGroupCode.TabIndex = 19;
            this.label_ProductMainGroupCode.Text = "label6";
            this.label_ProductMainGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Preview
            // 
            this.textBox_Preview.BackColor = System.Drawing.Color.Black;
            this.textBox_Preview.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Preview.ForeColor = System.Drawing.Color.White;
            this.textBox_Preview.Location = new System.Drawing.Point(7, 3);
            this.textBox_Preview.Name = "textBox_Preview";
            this.textBox_Preview.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Preview.Size = new System.Drawing.Size(289, 46);
            this.textBox_Preview.TabIndex = 18;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(403, 67);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_SubGroup.TabIndex = 2;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            this.comboBox_SubGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SubGroup_KeyDown);
            this.comboBox_SubGroup.TextChanged += new System.EventHandler(this.comboBox_SubGroup_TextChanged);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(403, 37);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_MainGroup.TabIndex = 1;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            this.comboBox_MainGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MainGroup_KeyDown);
            this.comboBox_MainGroup.TextChanged += new System.EventHandler(this.comboBox_MainGroup_TextChanged);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(403, 8);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Anbar.TabIndex = 0;
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            this.comboBox_Anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Anbar_KeyDown);
            this.comboBox_Anbar.TextChanged += new System.EventHandler(this.comboBox_Anbar_TextChanged);
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_Anbar.Location = new System.Drawing.Point(568, 12);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(29, 16);
            this.label_Anbar.TabIndex = 17;
            this.label_Anbar.Text = "انبار";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(568, 69);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "گروه فرعي";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(568, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "گروه اصلي";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 104);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(651, 462);
            this.panel2.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage_Takmili);
            this.tabControl1.Controls.Add(this.tabPage_SubUOM);
            this.tabControl1.Controls.Add(this.tabPage_SubCode);
            this.tabControl1.Controls.Add(this.tabPage_OtherPrice);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(647, 458);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.button_ProductColor);
            this.tabPage1.Controls.Add(this.button_ProductSize);
            this.tabPage1.Controls.Add(this.label_ProductColorCode);
            this.tabPage1.Controls.Add(this.label_ProductSizeCode);
            this.tabPage1.Controls.Add(this.comboBox_ProductColor);
            this.tabPage1.Controls.Add(this.comboBox_ProductSize);
            this.tabPage1.Controls.Add(this.label_ProductColor);
            this.tabPage1.Controls.Add(this.label_ProductSize);
            this.tabPage1.Controls.Add(this.button_BaseUOM);
            this.tabPage1.Controls.Add(this.numericEditBox_MasrafkonandehPrice);
            this.tabPage1.Controls.Add(this.label_MasrafkonandehPrice);
            this.tabPage1.Controls.Add(this.button_CalcAveTamamshodeh);
            this.tabPage1.Controls.Add(this.button_CalcPercentDiscount);
            this.tabPage1.Controls.Add(this.label_PhiTamamShodehAfterMaliatAvarez1);
            this.tabPage1.Controls.Add(this.textBox_PhiTamamShodehAfterMaliatAvarez);
            this.tabPage1.Controls.Add(this.radioButton_ForoshToKharid);
            this.tabPage1.Controls.Add(this.radioButton_KharidToForosh);
            this.tabPage1.Controls.Add(this.textBox_DarsadOfKharid);
            this.tabPage1.Controls.Add(this.textBox_SahmVaseteh);
            this.tabPage1.Controls.Add(this.textBox_PercentDiscount);
            this.tabPage1.Controls.Add(this.label_PercentDiscount);
            this.tabPage1.Controls.Add(this.textBox_ProductFanniCode);
            this.tabPage1.Controls.Add(this.label_ProductFanniCode);
            this.tabPage1.Controls.Add(this.textBox_Avarez);
            this.tabPage1.Controls.Add(this.textBox_Maliat);
            this.tabPage1.Controls.Add(this.label_Avarez);
            this.tabPage1.Controls.Add(this.label_Maliat);
            this.tabPage1.Controls.Add(this.checkBox_AvarezMaliat);
            this.tabPage1.Controls.Add(this.textBox_UOM2Value);
            this.tabPage1.Controls.Add(this.label_UOM2Value);
            this.tabPage1.Controls.Add(this.checkBox_UOM2);
            this.tabPage1.Controls.Add(this.comboBox_UOM2);
            this.tabPage1.Controls.Add(this.label_Exist2);
            this.tabPage1.Controls.Add(this.textBox_Exist2);
            this.tabPage1.Controls.Add(this.label_ExistWithFori2);
            this.tabPage1.Controls.Add(this.textBox_ExistWithFori);
            this.tabPage1.Controls.Add(this.label_ExistWithFori);
            this.tabPage1.Controls.Add(this.label_darsadSood);
            this.tabPage1.Controls.Add(this.button_AutoCode);
            this.tabPage1.Controls.Add(this.textBox_LastPurcachsePrice);
            this.tabPage1.Controls.Add(this.textBox_AvePurcachsePrice);
            this.tabPage1.Controls.Add(this.textBox_Exist);
            this.tabPage1.Controls.Add(this.label_SahmVaseteh);
            this.tabPage1.Controls.Add(this.comboBox_BaseUOM);
            this.tabPage1.Controls.Add(this.textBox_ProductCode);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label_ExistText);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.numericEditBox_SalePrice);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label_LasePurcachsePrice);
            this.tabPage1.Controls.Add(this.label_AvePurcachsePrice);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox_ProductName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(639, 429);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "مشخصات اصلي";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // button_ProductColor
            // 
            this.button_ProductColor.Location = new System.Drawing.Point(354, 345);
            this.button_ProductColor.Name = "button_ProductColor";
            this.button_ProductColor.Size = new System.Drawing.Size(26, 23);
            this.button_ProductColor.TabIndex = 71;
            this.button_ProductColor.Text = "...";
            this.toolTip1.SetToolTip(this.button_ProductColor, "لیست واحد سنجش");
            this.button_ProductColor.UseCompatibleTextRendering = true;
            this.button_ProductColor.UseVisualStyleBackColor = true;
            this.button_ProductColor.Click += new System.EventHandler(this.button_ProductColor_Click);
            // 
            // button_ProductSize
            // 
            this.button_ProductSize.Location = new System.Drawing.Point(354, 316);
            this.button_ProductSize.Name = "button_ProductSize";
            this.button_ProductSize.Size = new System.Drawing.Size(26, 23);
            this.button_ProductSize.TabIndex = 70;
            this.button_ProductSize.Text = "...";
            this.toolTip1.SetToolTip(this.button_ProductSize, "لیست واحد سنجش");
            this.button_ProductSize.UseCompatibleTextRendering = true;
            this.button_ProductSize.UseVisualStyleBackColor = true;
            this.button_ProductSize.Click += new System.EventHandler(this.button_ProductSize_Click);
            // 
            // label_ProductColorCode
            // 
            this.label_ProductColorCode.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label_ProductColorCode.Location = new System.Drawing.Point(281, 344);
            this.label_ProductColorCode.Name = "label_ProductColorCode";
            this.label_ProductColorCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ProductColorCode.Size = new System.Drawing.Size(72, 24);
            this.label_ProductColorCode.TabIndex = 69;
            this.label_ProductColorCode.Text = "label9";
            this.label_ProductColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ProductSizeCode
            // 
            this.label_ProductSizeCode.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label_ProductSizeCode.Location = new System.Drawing.Point(281, 315);
            this.label_ProductSizeCode.Name = "label_ProductSizeCode";
            this.label_ProductSizeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ProductSizeCode.Size = new System.Drawing.Size(72, 24);
            this.label_ProductSizeCode.TabIndex = 66;
            this.label_ProductSizeCode.Text = "label9";
            this.label_ProductSizeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ProductColor
            // 
            this.comboBox_ProductColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductColor.FormattingEnabled = true;
            this.comboBox_ProductColor.Location = new System.Drawing.Point(386, 344);
            this.comboBox_ProductColor.Name = "comboBox_ProductColor";
            this.comboBox_ProductColor.Size = new System.Drawing.Size(124, 24);
            this.comboBox_ProductColor.TabIndex = 68;
            this.comboBox_ProductColor.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductColor_SelectionChangeCommitted);
            this.comboBox_ProductColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ProductColor_KeyPress);
            // 
            // comboBox_ProductSize
            // 
            this.comboBox_ProductSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductSize.FormattingEnabled = true;
            this.comboBox_ProductSize.Location = new System.Drawing.Point(386, 315);
            this.comboBox_ProductSize.Name = "comboBox_ProductSize";
            this.comboBox_ProductSize.Size = new System.Drawing.Size(124, 24);
            this.comboBox_ProductSize.TabIndex = 67;
            this.toolTip1.SetToolTip(this.comboBox_ProductSize, "کالاهایی که سایز و رنگ آنها مهم نیستند را با کد سایز 00 تعریف نمایید");
            this.comboBox_ProductSize.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductSize_SelectionChangeCommitted);
            this.comboBox_ProductSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ProductSize_KeyPress);
            // 
            // label_ProductColor
            // 
            this.label_ProductColor.AutoSize = true;
            this.label_ProductColor.Location = new System.Drawing.Point(522, 346);
            this.label_ProductColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductColor.Name = "label_ProductColor";
            this.label_ProductColor.Size = new System.Drawing.Size(35, 21);
            this.label_ProductColor.TabIndex = 66;
            this.label_ProductColor.Text = "رنگ :";
            this.label_ProductColor.UseCompatibleTextRendering = true;
            // 
            // label_ProductSize
            // 
            this.label_ProductSize.AutoSize = true;
            this.label_ProductSize.Location = new System.Drawing.Point(522, 317);
            this.label_ProductSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductSize.Name = "label_ProductSize";
            this.label_ProductSize.Size = new System.Drawing.Size(40, 21);
            this.label_ProductSize.TabIndex = 65;
            this.label_ProductSize.Text = "سایز :";
            this.label_ProductSize.UseCompatibleTextRendering = true;
            // 
            // button_BaseUOM
            // 
            this.button_BaseUOM.Location = new System.Drawing.Point(323, 287);
            this.button_BaseUOM.Name = "button_BaseUOM";
            this.button_BaseUOM.Size = new System.Drawing.Size(26, 23);
            this.button_BaseUOM.TabIndex = 64;
            this.button_BaseUOM.Text = "...";
            this.toolTip1.SetToolTip(this.button_BaseUOM, "لیست واحد سنجش");
            this.button_BaseUOM.UseCompatibleTextRendering = true;
            this.button_BaseUOM.UseVisualStyleBackColor = true;
            this.button_BaseUOM.Click += new System.EventHandler(this.button_BaseUOM_Click);
            // 
            // numericEditBox_MasrafkonandehPrice
            // 
            this.numericEditBox_MasrafkonandehPrice.DecimalDigits = 0;
            this.numericEditBox_MasrafkonandehPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_MasrafkonandehPrice.FormatString = "N0";
            this.numericEditBox_MasrafkonandehPrice.Location = new System.Drawing.Point(354, 200);
            this.numericEditBox_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_MasrafkonandehPrice.MaxLength = 13;
            this.numericEditBox_MasrafkonandehPrice.Name = "numericEditBox_MasrafkonandehPrice";
            this.numericEditBox_MasrafkonandehPrice.Size = new System.Drawing.Size(154, 23);
            this.numericEditBox_MasrafkonandehPrice.TabIndex = 61;
            this.numericEditBox_MasrafkonandehPrice.Text = "0";
            this.numericEditBox_MasrafkonandehPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_MasrafkonandehPrice.ValueChanged += new System.EventHandler(this.numericEditBox_MasrafkonandehPrice_ValueChanged);
            this.numericEditBox_MasrafkonandehPrice.Click += new System.EventHandler(this.numericEditBox_MasrafkonandehPrice_Click);
            this.numericEditBox_MasrafkonandehPrice.Enter += new System.EventHandler(this.numericEditBox_MasrafkonandehPrice_Enter);
            // 
            // label_MasrafkonandehPrice
            // 
            this.label_MasrafkonandehPrice.AutoSize = true;
            this.label_MasrafkonandehPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_MasrafkonandehPrice.ForeColor = System.Drawing.Color.Black;
            this.label_MasrafkonandehPrice.Location = new System.Drawing.Point(519, 202);
            this.label_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_MasrafkonandehPrice.Name = "label_MasrafkonandehPrice";
            this.label_MasrafkonandehPrice.Size = new System.Drawing.Size(108, 21);
            this.label_MasrafkonandehPrice.TabIndex = 62;
            this.label_MasrafkonandehPrice.Text = "قيمت مصرف کننده";
            this.label_MasrafkonandehPrice.UseCompatibleTextRendering = true;
            // 
            // button_CalcAveTamamshodeh
            // 
            this.button_CalcAveTamamshodeh.Location = new System.Drawing.Point(296, 112);
            this.button_CalcAveTamamshodeh.Name = "button_CalcAveTamamshodeh";
            this.button_CalcAveTamamshodeh.Size = new System.Drawing.Size(30, 23);
            this.button_CalcAveTamamshodeh.TabIndex = 60;
            this.button_CalcAveTamamshodeh.Text = "...";
            this.toolTip1.SetToolTip(this.button_CalcAveTamamshodeh, "محاسبه میانگین قیمت تمام شده");
            this.button_CalcAveTamamshodeh.UseCompatibleTextRendering = true;
            this.button_CalcAveTamamshodeh.UseVisualStyleBackColor = true;
            this.button_CalcAveTamamshodeh.Click += new System.EventHandler(this.button_CalcAveTamamshodeh_Click);
            // 
            // button_CalcPercentDiscount
            // 
            this.button_CalcPercentDiscount.Location = new System.Drawing.Point(189, 283);
            this.button_CalcPercentDiscount.Name = "button_CalcPercentDiscount";
            this.button_CalcPercentDiscount.Size = new System.Drawing.Size(32, 23);
            this.button_CalcPercentDiscount.TabIndex = 59;
            this.button_CalcPercentDiscount.Text = "...";
            this.toolTip1.SetToolTip(this.button_CalcPercentDiscount, "محاسبه درصد تخفیف  Ctrl+D");
            this.button_CalcPercentDiscount.UseCompatibleTextRendering = true;
            this.button_CalcPercentDiscount.UseVisualStyleBackColor = true;
            this.button_CalcPercentDiscount.Click += new System.EventHandler(this.button_CalcPercentDiscount_Click);
            // 
            // label_PhiTamamShodehAfterMaliatAvarez1
            // 
            this.label_PhiTamamShodehAfterMaliatAvarez1.AutoSize = true;
            this.label_PhiTamamShodehAfterMaliatAvarez1.Location = new System.Drawing.Point(490, 113);
            this.label_PhiTamamShodehAfterMaliatAvarez1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_PhiTamamShodehAfterMaliatAvarez1.Name = "label_PhiTamamShodehAfterMaliatAvarez1";
            this.label_PhiTamamShodehAfterMaliatAvarez1.Size = new System.Drawing.Size(140, 21);
            this.label_PhiTamamShodehAfterMaliatAvarez1.TabIndex = 55;
            this.label_PhiTamamShodehAfterMaliatAvarez1.Text = "میانگین قیمت تمام شده";
            this.label_PhiTamamShodehAfterMaliatAvarez1.UseCompatibleTextRendering = true;
            // 
            // textBox_PhiTamamShodehAfterMaliatAvarez
            // 
            this.textBox_PhiTamamShodehAfterMaliatAvarez.Location = new System.Drawing.Point(330, 112);
            this.textBox_PhiTamamShodehAfterMaliatAvarez.MaxLength = 13;
            this.textBox_PhiTamamShodehAfterMaliatAvarez.Name = "textBox_PhiTamamShodehAfterMaliatAvarez";
            this.textBox_PhiTamamShodehAfterMaliatAvarez.ReadOnly = true;
            this.textBox_PhiTamamShodehAfterMaliatAvarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PhiTamamShodehAfterMaliatAvarez.Size = new System.Drawing.Size(154, 23);
            this.textBox_PhiTamamShodehAfterMaliatAvarez.TabIndex = 54;
            // 
            // radioButton_ForoshToKharid
            // 
            this.radioButton_ForoshToKharid.AutoSize = true;
            this.radioButton_ForoshToKharid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton_ForoshToKharid.Location = new System.Drawing.Point(355, 148);
            this.radioButton_ForoshToKharid.Name = "radioButton_ForoshToKharid";
            this.radioButton_ForoshToKharid.Size = new System.Drawing.Size(35, 19);
            this.radioButton_ForoshToKharid.TabIndex = 53;
            this.radioButton_ForoshToKharid.Text = "▲";
            this.toolTip1.SetToolTip(this.radioButton_ForoshToKharid, "محاسبه قیمت خرید بر حسب درصدی از قیمت فروش");
            this.radioButton_ForoshToKharid.UseCompatibleTextRendering = true;
            this.radioButton_ForoshToKharid.UseVisualStyleBackColor = true;
            // 
            // radioButton_KharidToForosh
            // 
            this.radioButton_KharidToForosh.AutoSize = true;
            this.radioButton_KharidToForosh.Checked = true;
            this.radioButton_KharidToForosh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton_KharidToForosh.Location = new System.Drawing.Point(396, 148);
            this.radioButton_KharidToForosh.Name = "radioButton_KharidToForosh";
            this.radioButton_KharidToForosh.Size = new System.Drawing.Size(35, 19);
            this.radioButton_KharidToForosh.TabIndex = 52;
            this.radioButton_KharidToForosh.TabStop = true;
            this.radioButton_KharidToForosh.Text = "▼";
            this.toolTip1.SetToolTip(this.radioButton_KharidToForosh, "محاسبه قیمت فروش بر حسب درصدی از قیمت خرید");
            this.radioButton_KharidToForosh.UseCompatibleTextRendering = true;
            this.radioButton_KharidToForosh.UseVisualStyleBackColor = true;
            // 
            // textBox_DarsadOfKharid
            // 
            this.textBox_DarsadOfKharid.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_DarsadOfKharid.Location = new System.Drawing.Point(441, 145);
            this.textBox_DarsadOfKharid.MaxLength = 7;
            this.textBox_DarsadOfKharid.Name = "textBox_DarsadOfKharid";
            this.textBox_DarsadOfKharid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_DarsadOfKharid.Size = new System.Drawing.Size(67, 23);
            this.textBox_DarsadOfKharid.TabIndex = 51;
            this.textBox_DarsadOfKharid.TextChanged += new System.EventHandler(this.textBox_DarsadOfKharid_TextChanged);
            this.textBox_DarsadOfKharid.Validated += new System.EventHandler(this.textBox_DarsadOfKharid_Validated);
            this.textBox_DarsadOfKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_DarsadOfKharid_KeyDown);
            this.textBox_DarsadOfKharid.Leave += new System.EventHandler(this.textBox_DarsadOfKharid_Leave);
            this.textBox_DarsadOfKharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DarsadOfKharid_KeyPress);
            this.textBox_DarsadOfKharid.Enter += new System.EventHandler(this.textBox_DarsadOfKharid_Enter);
            this.textBox_DarsadOfKharid.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_DarsadOfKharid_Validating);
            // 
            // textBox_SahmVaseteh
            // 
            this.textBox_SahmVaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SahmVaseteh.Location = new System.Drawing.Point(6, 310);
            this.textBox_SahmVaseteh.MaxLength = 5;
            this.textBox_SahmVaseteh.Name = "textBox_SahmVaseteh";
            this.textBox_SahmVaseteh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SahmVaseteh.Size = new System.Drawing.Size(54, 33);
            this.textBox_SahmVaseteh.TabIndex = 50;
            this.textBox_SahmVaseteh.Validated += new System.EventHandler(this.textBox_SahmVaseteh_Validated);
            this.textBox_SahmVaseteh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SahmVaseteh_KeyDown);
            this.textBox_SahmVaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SahmVaseteh_KeyPress);
            this.textBox_SahmVaseteh.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_SahmVaseteh_Validating);
            // 
            // textBox_PercentDiscount
            // 
            this.textBox_PercentDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PercentDiscount.Location = new System.Drawing.Point(6, 275);
            this.textBox_PercentDiscount.MaxLength = 5;
            this.textBox_PercentDiscount.Name = "textBox_PercentDiscount";
            this.textBox_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PercentDiscount.Size = new System.Drawing.Size(54, 33);
            this.textBox_PercentDiscount.TabIndex = 49;
            this.textBox_PercentDiscount.Validated += new System.EventHandler(this.textBox_PercentDiscount_Validated);
            this.textBox_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PercentDiscount_KeyPress);
            this.textBox_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PercentDiscount_Validating);
            // 
            // label_PercentDiscount
            // 
            this.label_PercentDiscount.AutoSize = true;
            this.label_PercentDiscount.Location = new System.Drawing.Point(65, 283);
            this.label_PercentDiscount.Name = "label_PercentDiscount";
            this.label_PercentDiscount.Size = new System.Drawing.Size(118, 21);
            this.label_PercentDiscount.TabIndex = 48;
            this.label_PercentDiscount.Text = "درصد تخفیف سطری";
            this.label_PercentDiscount.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductFanniCode
            // 
            this.textBox_ProductFanniCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductFanniCode.Location = new System.Drawing.Point(284, 397);
            this.textBox_ProductFanniCode.MaxLength = 30;
            this.textBox_ProductFanniCode.Name = "textBox_ProductFanniCode";
            this.textBox_ProductFanniCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductFanniCode.Size = new System.Drawing.Size(225, 26);
            this.textBox_ProductFanniCode.TabIndex = 47;
            this.textBox_ProductFanniCode.TextChanged += new System.EventHandler(this.textBox_ProductFanniCode_TextChanged);
            this.textBox_ProductFanniCode.Enter += new System.EventHandler(this.textBox_ProductFanniCode_Enter);
            this.textBox_ProductFanniCode.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            // 
            // label_ProductFanniCode
            // 
            this.label_ProductFanniCode.AutoSize = true;
            this.label_ProductFanniCode.Location = new System.Drawing.Point(532, 399);
            this.label_ProductFanniCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductFanniCode.Name = "label_ProductFanniCode";
            this.label_ProductFanniCode.Size = new System.Drawing.Size(93, 21);
            this.label_ProductFanniCode.TabIndex = 46;
            this.label_ProductFanniCode.Text = "كـــــــد فنی كالا";
            this.label_ProductFanniCode.UseCompatibleTextRendering = true;
            // 
            // textBox_Avarez
            // 
            this.textBox_Avarez.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Avarez.Location = new System.Drawing.Point(5, 385);
            this.textBox_Avarez.MaxLength = 5;
            this.textBox_Avarez.Name = "textBox_Avarez";
            this.textBox_Avarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Avarez.Size = new System.Drawing.Size(55, 33);
            this.textBox_Avarez.TabIndex = 45;
            this.textBox_Avarez.Validated += new System.EventHandler(this.textBox_Avarez_Validated);
            this.textBox_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Avarez_KeyPress);
            this.textBox_Avarez.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Avarez_Validating);
            // 
            // textBox_Maliat
            // 
            this.textBox_Maliat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Maliat.Location = new System.Drawing.Point(5, 349);
            this.textBox_Maliat.MaxLength = 5;
            this.textBox_Maliat.Name = "textBox_Maliat";
            this.textBox_Maliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Maliat.Size = new System.Drawing.Size(55, 33);
            this.textBox_Maliat.TabIndex = 44;
            this.textBox_Maliat.Validated += new System.EventHandler(this.textBox_Maliat_Validated);
            this.textBox_Maliat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Maliat_KeyDown);
            this.textBox_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Maliat_KeyPress);
            this.textBox_Maliat.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Maliat_Validating);
            // 
            // label_Avarez
            // 
            this.label_Avarez.AutoSize = true;
            this.label_Avarez.Location = new System.Drawing.Point(66, 397);
            this.label_Avarez.Name = "label_Avarez";
            this.label_Avarez.Size = new System.Drawing.Size(75, 21);
            this.label_Avarez.TabIndex = 43;
            this.label_Avarez.Text = "درصد عوارض";
            this.label_Avarez.UseCompatibleTextRendering = true;
            // 
            // label_Maliat
            // 
            this.label_Maliat.AutoSize = true;
            this.label_Maliat.Location = new System.Drawing.Point(69, 361);
            this.label_Maliat.Name = "label_Maliat";
            this.label_Maliat.Size = new System.Drawing.Size(72, 21);
            this.label_Maliat.TabIndex = 42;
            this.label_Maliat.Text = "درصد مالیات";
            this.label_Maliat.UseCompatibleTextRendering = true;
            // 
            // checkBox_AvarezMaliat
            // 
            this.checkBox_AvarezMaliat.AutoSize = true;
            this.checkBox_AvarezMaliat.Location = new System.Drawing.Point(131, 377);
            this.checkBox_AvarezMaliat.Name = "checkBox_AvarezMaliat";
            this.checkBox_AvarezMaliat.Size = new System.Drawing.Size(147, 22);
            this.checkBox_AvarezMaliat.TabIndex = 41;
            this.checkBox_AvarezMaliat.Text = "شامل مالیات و عوارض";
            this.checkBox_AvarezMaliat.UseCompatibleTextRendering = true;
            this.checkBox_AvarezMaliat.UseVisualStyleBackColor = true;
            // 
            // textBox_UOM2Value
            // 
            this.textBox_UOM2Value.Location = new System.Drawing.Point(200, 346);
            this.textBox_UOM2Value.MaxLength = 13;
            this.textBox_UOM2Value.Name = "textBox_UOM2Value";
            this.textBox_UOM2Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_UOM2Value.Size = new System.Drawing.Size(32, 23);
            this.textBox_UOM2Value.TabIndex = 40;
            this.textBox_UOM2Value.TextChanged += new System.EventHandler(this.textBox_UOM2Value_TextChanged);
            this.textBox_UOM2Value.Enter += new System.EventHandler(this.textBox_UOM2Value_Enter);
            this.textBox_UOM2Value.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            this.textBox_UOM2Value.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_UOM2Value_Validating);
            // 
            // label_UOM2Value
            // 
            this.label_UOM2Value.Location = new System.Drawing.Point(161, 344);
            this.label_UOM2Value.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_UOM2Value.Name = "label_UOM2Value";
            this.label_UOM2Value.Size = new System.Drawing.Size(36, 21);
            this.label_UOM2Value.TabIndex = 39;
            this.label_UOM2Value.Text = "مقدار در واحد دوم";
            this.label_UOM2Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_UOM2Value.UseCompatibleTextRendering = true;
            // 
            // checkBox_UOM2
            // 
            this.checkBox_UOM2.AutoSize = true;
            this.checkBox_UOM2.Location = new System.Drawing.Point(227, 282);
            this.checkBox_UOM2.Name = "checkBox_UOM2";
            this.checkBox_UOM2.Size = new System.Drawing.Size(73, 22);
            this.checkBox_UOM2.TabIndex = 38;
            this.checkBox_UOM2.Text = "واحد دوم";
            this.checkBox_UOM2.UseCompatibleTextRendering = true;
            this.checkBox_UOM2.UseVisualStyleBackColor = true;
            this.checkBox_UOM2.CheckedChanged += new System.EventHandler(this.checkBox_UOM2_CheckedChanged);
            // 
            // comboBox_UOM2
            // 
            this.comboBox_UOM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UOM2.FormattingEnabled = true;
            this.comboBox_UOM2.Location = new System.Drawing.Point(195, 316);
            this.comboBox_UOM2.Name = "comboBox_UOM2";
            this.comboBox_UOM2.Size = new System.Drawing.Size(38, 24);
            this.comboBox_UOM2.TabIndex = 37;
            this.comboBox_UOM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_UOM2_KeyPress);
            // 
            // label_Exist2
            // 
            this.label_Exist2.Location = new System.Drawing.Point(518, 368);
            this.label_Exist2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Exist2.Name = "label_Exist2";
            this.label_Exist2.Size = new System.Drawing.Size(107, 21);
            this.label_Exist2.TabIndex = 36;
            this.label_Exist2.Text = "موجودی واحد دوم";
            this.label_Exist2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Exist2.UseCompatibleTextRendering = true;
            // 
            // textBox_Exist2
            // 
            this.textBox_Exist2.Location = new System.Drawing.Point(355, 373);
            this.textBox_Exist2.MaxLength = 13;
            this.textBox_Exist2.Name = "textBox_Exist2";
            this.textBox_Exist2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Exist2.Size = new System.Drawing.Size(154, 23);
            this.textBox_Exist2.TabIndex = 35;
            this.textBox_Exist2.Validated += new System.EventHandler(this.textBox_Exist2_Validated);
            this.textBox_Exist2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Exist2_KeyPress);
            this.textBox_Exist2.Enter += new System.EventHandler(this.textBox_Exist2_Enter);
            this.textBox_Exist2.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            this.textBox_Exist2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Exist2_Validating);
            // 
            // label_ExistWithFori2
            // 
            this.label_ExistWithFori2.AutoSize = true;
            this.label_ExistWithFori2.Location = new System.Drawing.Point(515, 267);
            this.label_ExistWithFori2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ExistWithFori2.Name = "label_ExistWithFori2";
            this.label_ExistWithFori2.Size = new System.Drawing.Size(70, 21);
            this.label_ExistWithFori2.TabIndex = 33;
            this.label_ExistWithFori2.Text = "فروش فوری";
            this.label_ExistWithFori2.UseCompatibleTextRendering = true;
            // 
            // textBox_ExistWithFori
            // 
            this.textBox_ExistWithFori.Location = new System.Drawing.Point(400, 254);
            this.textBox_ExistWithFori.MaxLength = 13;
            this.textBox_ExistWithFori.Name = "textBox_ExistWithFori";
            this.textBox_ExistWithFori.ReadOnly = true;
            this.textBox_ExistWithFori.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ExistWithFori.Size = new System.Drawing.Size(110, 23);
            this.textBox_ExistWithFori.TabIndex = 32;
            this.textBox_ExistWithFori.TextChanged += new System.EventHandler(this.textBox_ExistWithFori_TextChanged);
            this.textBox_ExistWithFori.Enter += new System.EventHandler(this.textBox_ExistWithFori_Enter);
            this.textBox_ExistWithFori.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            // 
            // label_ExistWithFori
            // 
            this.label_ExistWithFori.AutoSize = true;
            this.label_ExistWithFori.Location = new System.Drawing.Point(515, 248);
            this.label_ExistWithFori.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ExistWithFori.Name = "label_ExistWithFori";
            this.label_ExistWithFori.Size = new System.Drawing.Size(112, 21);
            this.label_ExistWithFori.TabIndex = 31;
            this.label_ExistWithFori.Text = "موجودی با احتساب";
            this.label_ExistWithFori.UseCompatibleTextRendering = true;
            // 
            // label_darsadSood
            // 
            this.label_darsadSood.AutoSize = true;
            this.label_darsadSood.Location = new System.Drawing.Point(561, 149);
            this.label_darsadSood.Name = "label_darsadSood";
            this.label_darsadSood.Size = new System.Drawing.Size(63, 21);
            this.label_darsadSood.TabIndex = 26;
            this.label_darsadSood.Text = "درصد سود";
            this.label_darsadSood.UseCompatibleTextRendering = true;
            // 
            // button_AutoCode
            // 
            this.button_AutoCode.Location = new System.Drawing.Point(512, 31);
            this.button_AutoCode.Name = "button_AutoCode";
            this.button_AutoCode.Size = new System.Drawing.Size(26, 23);
            this.button_AutoCode.TabIndex = 2;
            this.button_AutoCode.Text = "...";
            this.toolTip1.SetToolTip(this.button_AutoCode, "تولید کد اتوماتیک");
            this.button_AutoCode.UseCompatibleTextRendering = true;
            this.button_AutoCode.UseVisualStyleBackColor = true;
            this.button_AutoCode.Click += new System.EventHandler(this.button_AutoCode_Click);
            // 
            // textBox_LastPurcachsePrice
            // 
            this.textBox_LastPurcachsePrice.Location = new System.Drawing.Point(330, 85);
            this.textBox_LastPurcachsePrice.MaxLength = 13;
            this.textBox_LastPurcachsePrice.Name = "textBox_LastPurcachsePrice";
            this.textBox_LastPurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_LastPurcachsePrice.Size = new System.Drawing.Size(178, 23);
            this.textBox_LastPurcachsePrice.TabIndex = 4;
            this.textBox_LastPurcachsePrice.TextChanged += new System.EventHandler(this.textBox_LasePurcachsePrice_TextChanged);
            this.textBox_LastPurcachsePrice.Validated += new System.EventHandler(this.textBox_LasePurcachsePrice_Validated);
            this.textBox_LastPurcachsePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_LasePurcachsePrice_KeyDown);
            this.textBox_LastPurcachsePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_LasePurcachsePrice_KeyPress);
            this.textBox_LastPurcachsePrice.Enter += new System.EventHandler(this.textBox_LasePurcachsePrice_Enter);
            this.textBox_LastPurcachsePrice.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            this.textBox_LastPurcachsePrice.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_LasePurcachsePrice_Validating);
            // 
            // textBox_AvePurcachsePrice
            // 
            this.textBox_AvePurcachsePrice.Location = new System.Drawing.Point(330, 59);
            this.textBox_AvePurcachsePrice.MaxLength = 13;
            this.textBox_AvePurcachsePrice.Name = "textBox_AvePurcachsePrice";
            this.textBox_AvePurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AvePurcachsePrice.Size = new System.Drawing.Size(178, 23);
            this.textBox_AvePurcachsePrice.TabIndex = 3;
            this.textBox_AvePurcachsePrice.TextChanged += new System.EventHandler(this.textBox_AvePurcachsePrice_TextChanged);
            this.textBox_AvePurcachsePrice.MouseLeave += new System.EventHandler(this.textBox_AvePurcachsePrice_MouseLeave);
            this.textBox_AvePurcachsePrice.Validated += new System.EventHandler(this.textBox_AvePurcachsePrice_Validated);
            this.textBox_AvePurcachsePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AvePurcachsePrice_KeyDown);
            this.textBox_AvePurcachsePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AvePurcachsePrice_KeyPress);
            this.textBox_AvePurcachsePrice.Enter += new System.EventHandler(this.textBox_AvePurcachsePrice_Enter);
            this.textBox_AvePurcachsePrice.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            this.textBox_AvePurcachsePrice.MouseHover += new System.EventHandler(this.textBox_AvePurcachsePrice_MouseHover);
            this.textBox_AvePurcachsePrice.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_AvePurcachsePrice_Validating);
            // 
            // textBox_Exist
            // 
            this.textBox_Exist.Location = new System.Drawing.Point(400, 226);
            this.textBox_Exist.MaxLength = 13;
            this.textBox_Exist.Name = "textBox_Exist";
            this.textBox_Exist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Exist.Size = new System.Drawing.Size(109, 23);
            this.textBox_Exist.TabIndex = 6;
            this.textBox_Exist.TextChanged += new System.EventHandler(this.textBox_Exist_TextChanged);
            this.textBox_Exist.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBox_Exist_MouseMove);
            this.textBox_Exist.Validated += new System.EventHandler(this.textBox1_Validated);
            this.textBox_Exist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox_Exist.MouseLeave += new System.EventHandler(this.textBox_Exist_MouseLeave);
            this.textBox_Exist.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_Exist_MouseClick);
            this.textBox_Exist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox_Exist.Enter += new System.EventHandler(this.textBox_Exist_Enter);
            this.textBox_Exist.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            this.textBox_Exist.MouseHover += new System.EventHandler(this.textBox_Exist_MouseHover);
            this.textBox_Exist.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
            // 
            // label_SahmVaseteh
            // 
            this.label_SahmVaseteh.AutoSize = true;
            this.label_SahmVaseteh.Location = new System.Drawing.Point(72, 316);
            this.label_SahmVaseteh.Name = "label_SahmVaseteh";
            this.label_SahmVaseteh.Size = new System.Drawing.Size(110, 21);
            this.label_SahmVaseteh.TabIndex = 24;
            this.label_SahmVaseteh.Text = "درصد سهم واسطه";
            this.label_SahmVaseteh.UseCompatibleTextRendering = true;
            this.label_SahmVaseteh.Click += new System.EventHandler(this.label_SahmVaseteh_Click);
            // 
            // comboBox_BaseUOM
            // 
            this.comboBox_BaseUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaseUOM.FormattingEnabled = true;
            this.comboBox_BaseUOM.Location = new System.Drawing.Point(355, 286);
            this.comboBox_BaseUOM.Name = "comboBox_BaseUOM";
            this.comboBox_BaseUOM.Size = new System.Drawing.Size(154, 24);
            this.comboBox_BaseUOM.TabIndex = 7;
            this.comboBox_BaseUOM.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox_BaseUOM_Validating);
            this.comboBox_BaseUOM.SelectionChangeCommitted += new System.EventHandler(this.comboBox_BaseUOM_SelectionChangeCommitted);
            this.comboBox_BaseUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BaseUOM_KeyPress);
            this.comboBox_BaseUOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BaseUOM_KeyDown);
            this.comboBox_BaseUOM.TextChanged += new System.EventHandler(this.comboBox_BaseUOM_TextChanged);
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(258, 29);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(250, 26);
            this.textBox_ProductCode.TabIndex = 1;
            this.textBox_ProductCode.TextChanged += new System.EventHandler(this.textBox_ProductCode_TextChanged);
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            this.textBox_ProductCode.Enter += new System.EventHandler(this.textBox_ProductCode_Enter);
            this.textBox_ProductCode.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Location = new System.Drawing.Point(5, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 244);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "عکس کالا  ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(241, 181);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "یک کلیک برای تصویر بزرگتر");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.button12);
            this.panel7.Controls.Add(this.button11);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 19);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(241, 41);
            this.panel7.TabIndex = 0;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(11, 3);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(103, 30);
            this.button12.TabIndex = 1;
            this.button12.Text = "حذف عکس";
            this.button12.UseCompatibleTextRendering = true;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(119, 3);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(103, 30);
            this.button11.TabIndex = 0;
            this.button11.Text = "معرفی عکس";
            this.button11.UseCompatibleTextRendering = true;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label_ExistText
            // 
            this.label_ExistText.AutoSize = true;
            this.label_ExistText.Location = new System.Drawing.Point(514, 231);
            this.label_ExistText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ExistText.Name = "label_ExistText";
            this.label_ExistText.Size = new System.Drawing.Size(110, 21);
            this.label_ExistText.TabIndex = 14;
            this.label_ExistText.Text = "موجودی در انبار بالا";
            this.label_ExistText.UseCompatibleTextRendering = true;
            this.label_ExistText.MouseLeave += new System.EventHandler(this.label_ExistText_MouseLeave);
            this.label_ExistText.MouseHover += new System.EventHandler(this.label_ExistText_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(546, 289);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 21);
            this.label8.TabIndex = 11;
            this.label8.Text = "واحد سنجش";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SalePrice
            // 
            this.numericEditBox_SalePrice.DecimalDigits = 0;
            this.numericEditBox_SalePrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_SalePrice.FormatString = "N0";
            this.numericEditBox_SalePrice.Location = new System.Drawing.Point(355, 175);
            this.numericEditBox_SalePrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_SalePrice.MaxLength = 13;
            this.numericEditBox_SalePrice.Name = "numericEditBox_SalePrice";
            this.numericEditBox_SalePrice.Size = new System.Drawing.Size(154, 23);
            this.numericEditBox_SalePrice.TabIndex = 5;
            this.numericEditBox_SalePrice.Text = "0";
            this.numericEditBox_SalePrice.UseCompatibleTextRendering = true;
            this.numericEditBox_SalePrice.ValueChanged += new System.EventHandler(this.numericEditBox_SalePrice_ValueChanged);
            this.numericEditBox_SalePrice.Click += new System.EventHandler(this.numericEditBox_SalePrice_Click);
            this.numericEditBox_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox4_KeyPress);
            this.numericEditBox_SalePrice.Enter += new System.EventHandler(this.numericEditBox_SalePrice_Enter);
            this.numericEditBox_SalePrice.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            this.numericEditBox_SalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox3_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(509, 178);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 21);
            this.label7.TabIndex = 9;
            this.label7.Text = "قيمت فروش روی کالا";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label_LasePurcachsePrice
            // 
            this.label_LasePurcachsePrice.AutoSize = true;
            this.label_LasePurcachsePrice.Location = new System.Drawing.Point(522, 87);
            this.label_LasePurcachsePrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_LasePurcachsePrice.Name = "label_LasePurcachsePrice";
            this.label_LasePurcachsePrice.Size = new System.Drawing.Size(101, 21);
            this.label_LasePurcachsePrice.TabIndex = 7;
            this.label_LasePurcachsePrice.Text = "آخرین قيمت خريد";
            this.label_LasePurcachsePrice.UseCompatibleTextRendering = true;
            // 
            // label_AvePurcachsePrice
            // 
            this.label_AvePurcachsePrice.AutoSize = true;
            this.label_AvePurcachsePrice.Location = new System.Drawing.Point(512, 60);
            this.label_AvePurcachsePrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AvePurcachsePrice.Name = "label_AvePurcachsePrice";
            this.label_AvePurcachsePrice.Size = new System.Drawing.Size(111, 21);
            this.label_AvePurcachsePrice.TabIndex = 5;
            this.label_AvePurcachsePrice.Text = "ميانگين قيمت خريد";
            this.label_AvePurcachsePrice.UseCompatibleTextRendering = true;
            this.label_AvePurcachsePrice.MouseLeave += new System.EventHandler(this.label_AvePurcachsePrice_MouseLeave);
            this.label_AvePurcachsePrice.MouseHover += new System.EventHandler(this.label_AvePurcachsePrice_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(546, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "نـــــــام كالا";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductName
            // 
            this.textBox_ProductName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductName.Location = new System.Drawing.Point(8, 3);
            this.textBox_ProductName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductName.MaxLength = 255;
            this.textBox_ProductName.Name = "textBox_ProductName";
            this.textBox_ProductName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_ProductName.Size = new System.Drawing.Size(500, 23);
            this.textBox_ProductName.TabIndex = 0;
            this.textBox_ProductName.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            this.textBox_ProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            this.textBox_ProductName.Enter += new System.EventHandler(this.textBox_ProductName_Enter);
            this.textBox_ProductName.Leave += new System.EventHandler(this.textBox_ProductName_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(552, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "كـــــــد كالا";
            this.label4.UseCompatibleTextRendering = true;
            this.label4.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.checkBox_IsCake);
            this.tabPage2.Controls.Add(this.checkBox_PaperOfChap);
            this.tabPage2.Controls.Add(this.textBox_Jens);
            this.tabPage2.Controls.Add(this.label_Jens);
            this.tabPage2.Controls.Add(this.label_SantArz);
            this.tabPage2.Controls.Add(this.label_SantTool);
            this.tabPage2.Controls.Add(this.textBox_Arz);
            this.tabPage2.Controls.Add(this.label_Arz);
            this.tabPage2.Controls.Add(this.textBox_Tool);
            this.tabPage2.Controls.Add(this.label_Tool);
            this.tabPage2.Controls.Add(this.label_AreaUnit);
            this.tabPage2.Controls.Add(this.label_Area);
            this.tabPage2.Controls.Add(this.textBox_Area);
            this.tabPage2.Controls.Add(this.checkBox_ForFishPrinting);
            this.tabPage2.Controls.Add(this.label_MohlatTasviyeh);
            this.tabPage2.Controls.Add(this.numericEditBox_MohlatTasviyeh);
            this.tabPage2.Controls.Add(this.label_VaznName);
            this.tabPage2.Controls.Add(this.numericEditBox_Vazn);
            this.tabPage2.Controls.Add(this.label_Vazn);
            this.tabPage2.Controls.Add(this.uiGroupBox3);
            this.tabPage2.Controls.Add(this.label_SortCode);
            this.tabPage2.Controls.Add(this.integerUpDown_SortCode);
            this.tabPage2.Controls.Add(this.textBox_Makan);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.checkBox_Personeli);
            this.tabPage2.Controls.Add(this.uiGroupBox_Makan);
            this.tabPage2.Controls.Add(this.textBox7);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.textBox5);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.maskedEditBox2);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage2.Size = new System.Drawing.Size(430, 176);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "مشخصات فني";
            this.tabPage2.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // checkBox_IsCake
            // 
            this.checkBox_IsCake.AutoSize = true;
            this.checkBox_IsCake.Location = new System.Drawing.Point(84, 91);
            this.checkBox_IsCake.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_IsCake.Name = "checkBox_IsCake";
            this.checkBox_IsCake.Size = new System.Drawing.Size(48, 22);
            this.checkBox_IsCake.TabIndex = 82;
            this.checkBox_IsCake.Text = "کیک";
            this.checkBox_IsCake.UseCompatibleTextRendering = true;
            this.checkBox_IsCake.UseVisualStyleBackColor = true;
            // 
            // checkBox_PaperOfChap
            // 
            this.checkBox_PaperOfChap.AutoSize = true;
            this.checkBox_PaperOfChap.Location = new System.Drawing.Point(55, 65);
            this.checkBox_PaperOfChap.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_PaperOfChap.Name = "checkBox_PaperOfChap";
            this.checkBox_PaperOfChap.Size = new System.Drawing.Size(77, 22);
            this.checkBox_PaperOfChap.TabIndex = 81;
            this.checkBox_PaperOfChap.Text = "کاغذ چاپ";
            this.checkBox_PaperOfChap.UseCompatibleTextRendering = true;
            this.checkBox_PaperOfChap.UseVisualStyleBackColor = true;
            // 
            // textBox_Jens
            // 
            this.textBox_Jens.Location = new System.Drawing.Point(147, 69);
            this.textBox_Jens.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Jens.MaxLength = 50;
            this.textBox_Jens.Name = "textBox_Jens";
            this.textBox_Jens.Size = new System.Drawing.Size(161, 23);
            this.textBox_Jens.TabIndex = 79;
            // 
            // label_Jens
            // 
            this.label_Jens.AutoSize = true;
            this.label_Jens.Location = new System.Drawing.Point(313, 72);
            this.label_Jens.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Jens.Name = "label_Jens";
            this.label_Jens.Size = new System.Drawing.Size(45, 21);
            this.label_Jens.TabIndex = 80;
            this.label_Jens.Text = "جنس :";
            this.label_Jens.UseCompatibleTextRendering = true;
            // 
            // label_SantArz
            // 
            this.label_SantArz.AutoSize = true;
            this.label_SantArz.Location = new System.Drawing.Point(407, 199);
            this.label_SantArz.Name = "label_SantArz";
            this.label_SantArz.Size = new System.Drawing.Size(65, 21);
            this.label_SantArz.TabIndex = 78;
            this.label_SantArz.Text = "سانتی متر";
            this.label_SantArz.UseCompatibleTextRendering = true;
            // 
            // label_SantTool
            // 
            this.label_SantTool.AutoSize = true;
            this.label_SantTool.Location = new System.Drawing.Point(407, 171);
            this.label_SantTool.Name = "label_SantTool";
            this.label_SantTool.Size = new System.Drawing.Size(65, 21);
            this.label_SantTool.TabIndex = 77;
            this.label_SantTool.Text = "سانتی متر";
            this.label_SantTool.UseCompatibleTextRendering = true;
            // 
            // textBox_Arz
            // 
            this.textBox_Arz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Arz.Location = new System.Drawing.Point(478, 198);
            this.textBox_Arz.MaxLength = 13;
            this.textBox_Arz.Name = "textBox_Arz";
            this.textBox_Arz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Arz.Size = new System.Drawing.Size(87, 23);
            this.textBox_Arz.TabIndex = 75;
            this.textBox_Arz.Validated += new System.EventHandler(this.textBox_Arz_Validated);
            this.textBox_Arz.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Arz_Validating);
            // 
            // label_Arz
            // 
            this.label_Arz.AutoSize = true;
            this.label_Arz.Location = new System.Drawing.Point(570, 198);
            this.label_Arz.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Arz.Name = "label_Arz";
            this.label_Arz.Size = new System.Drawing.Size(43, 21);
            this.label_Arz.TabIndex = 76;
            this.label_Arz.Text = "عرض :";
            this.label_Arz.UseCompatibleTextRendering = true;
            // 
            // textBox_Tool
            // 
            this.textBox_Tool.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Tool.Location = new System.Drawing.Point(478, 170);
            this.textBox_Tool.MaxLength = 13;
            this.textBox_Tool.Name = "textBox_Tool";
            this.textBox_Tool.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Tool.Size = new System.Drawing.Size(87, 23);
            this.textBox_Tool.TabIndex = 73;
            this.textBox_Tool.Validated += new System.EventHandler(this.textBox_Tool_Validated);
            this.textBox_Tool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Tool_KeyDown);
            this.textBox_Tool.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Tool_Validating);
            // 
            // label_Tool
            // 
            this.label_Tool.AutoSize = true;
            this.label_Tool.Location = new System.Drawing.Point(570, 170);
            this.label_Tool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Tool.Name = "label_Tool";
            this.label_Tool.Size = new System.Drawing.Size(37, 21);
            this.label_Tool.TabIndex = 74;
            this.label_Tool.Text = "طول :";
            this.label_Tool.UseCompatibleTextRendering = true;
            // 
            // label_AreaUnit
            // 
            this.label_AreaUnit.AutoSize = true;
            this.label_AreaUnit.Location = new System.Drawing.Point(350, 228);
            this.label_AreaUnit.Name = "label_AreaUnit";
            this.label_AreaUnit.Size = new System.Drawing.Size(93, 21);
            this.label_AreaUnit.TabIndex = 72;
            this.label_AreaUnit.Text = "سانتی متر مربع";
            this.label_AreaUnit.UseCompatibleTextRendering = true;
            // 
            // label_Area
            // 
            this.label_Area.AutoSize = true;
            this.label_Area.Location = new System.Drawing.Point(570, 228);
            this.label_Area.Name = "label_Area";
            this.label_Area.Size = new System.Drawing.Size(60, 21);
            this.label_Area.TabIndex = 71;
            this.label_Area.Text = "مساحت :";
            this.label_Area.UseCompatibleTextRendering = true;
            // 
            // textBox_Area
            // 
            this.textBox_Area.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_Area.Location = new System.Drawing.Point(449, 227);
            this.textBox_Area.MaxLength = 13;
            this.textBox_Area.Name = "textBox_Area";
            this.textBox_Area.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Area.Size = new System.Drawing.Size(116, 23);
            this.textBox_Area.TabIndex = 70;
            this.textBox_Area.TextChanged += new System.EventHandler(this.textBox_Area_TextChanged);
            this.textBox_Area.Validated += new System.EventHandler(this.textBox_Area_Validated);
            this.textBox_Area.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Area_Validating);
            // 
            // checkBox_ForFishPrinting
            // 
            this.checkBox_ForFishPrinting.AutoSize = true;
            this.checkBox_ForFishPrinting.Location = new System.Drawing.Point(9, 39);
            this.checkBox_ForFishPrinting.Name = "checkBox_ForFishPrinting";
            this.checkBox_ForFishPrinting.Size = new System.Drawing.Size(123, 22);
            this.checkBox_ForFishPrinting.TabIndex = 69;
            this.checkBox_ForFishPrinting.Text = "در فیش چاپ گردد";
            this.checkBox_ForFishPrinting.UseCompatibleTextRendering = true;
            this.checkBox_ForFishPrinting.UseVisualStyleBackColor = true;
            // 
            // label_MohlatTasviyeh
            // 
            this.label_MohlatTasviyeh.AutoSize = true;
            this.label_MohlatTasviyeh.Location = new System.Drawing.Point(448, 128);
            this.label_MohlatTasviyeh.Name = "label_MohlatTasviyeh";
            this.label_MohlatTasviyeh.Size = new System.Drawing.Size(114, 21);
            this.label_MohlatTasviyeh.TabIndex = 68;
            this.label_MohlatTasviyeh.Text = "مهلت تسویه ( روز )";
            this.label_MohlatTasviyeh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MohlatTasviyeh
            // 
            this.numericEditBox_MohlatTasviyeh.DecimalDigits = 0;
            this.numericEditBox_MohlatTasviyeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_MohlatTasviyeh.Location = new System.Drawing.Point(379, 122);
            this.numericEditBox_MohlatTasviyeh.MaxLength = 3;
            this.numericEditBox_MohlatTasviyeh.Name = "numericEditBox_MohlatTasviyeh";
            this.numericEditBox_MohlatTasviyeh.Size = new System.Drawing.Size(64, 33);
            this.numericEditBox_MohlatTasviyeh.TabIndex = 67;
            this.numericEditBox_MohlatTasviyeh.Text = "0";
            this.numericEditBox_MohlatTasviyeh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_MohlatTasviyeh.UseCompatibleTextRendering = true;
            // 
            // label_VaznName
            // 
            this.label_VaznName.AutoSize = true;
            this.label_VaznName.Location = new System.Drawing.Point(143, 103);
            this.label_VaznName.Name = "label_VaznName";
            this.label_VaznName.Size = new System.Drawing.Size(25, 21);
            this.label_VaznName.TabIndex = 66;
            this.label_VaznName.Text = "گرم";
            this.label_VaznName.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Vazn
            // 
            this.numericEditBox_Vazn.ButtonFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Vazn.DecimalDigits = 0;
            this.numericEditBox_Vazn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Vazn.Location = new System.Drawing.Point(174, 97);
            this.numericEditBox_Vazn.MaxLength = 13;
            this.numericEditBox_Vazn.Name = "numericEditBox_Vazn";
            this.numericEditBox_Vazn.Size = new System.Drawing.Size(134, 23);
            this.numericEditBox_Vazn.TabIndex = 65;
            this.numericEditBox_Vazn.Text = "0";
            this.numericEditBox_Vazn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_Vazn.UseCompatibleTextRendering = true;
            // 
            // label_Vazn
            // 
            this.label_Vazn.AutoSize = true;
            this.label_Vazn.Location = new System.Drawing.Point(314, 103);
            this.label_Vazn.Name = "label_Vazn";
            this.label_Vazn.Size = new System.Drawing.Size(33, 21);
            this.label_Vazn.TabIndex = 64;
            this.label_Vazn.Text = "وزن :";
            this.label_Vazn.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_SoodByLast);
            this.uiGroupBox3.Controls.Add(this.radioButton_SoodByAve);
            this.uiGroupBox3.Location = new System.Drawing.Point(19, 315);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(101, 95);
            this.uiGroupBox3.TabIndex = 31;
            this.uiGroupBox3.Text = "نحوه محاسبه سود این کالا ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            this.uiGroupBox3.Visible = false;
            // 
            // radioButton_SoodByLast
            // 
            this.radioButton_SoodByLast.AutoSize = true;
            this.radioButton_SoodByLast.Location = new System.Drawing.Point(20, 56);
            this.radioButton_SoodByLast.Name = "radioButton_SoodByLast";
            this.radioButton_SoodByLast.Size = new System.Drawing.Size(208, 22);
            this.radioButton_SoodByLast.TabIndex = 1;
            this.radioButton_SoodByLast.TabStop = true;
            this.radioButton_SoodByLast.Text = "از آخرین قیمت خرید استفاده گردد";
            this.radioButton_SoodByLast.UseCompatibleTextRendering = true;
            this.radioButton_SoodByLast.UseVisualStyleBackColor = true;
            // 
            // radioButton_SoodByAve
            // 
            this.radioButton_SoodByAve.AutoSize = true;
            this.radioButton_SoodByAve.Location = new System.Drawing.Point(10, 28);
            this.radioButton_SoodByAve.Name = "radioButton_SoodByAve";
            this.radioButton_SoodByAve.Size = new System.Drawing.Size(218, 22);
            this.radioButton_SoodByAve.TabIndex = 0;
            this.radioButton_SoodByAve.TabStop = true;
            this.radioButton_SoodByAve.Text = "از میانگین قیمت خرید استفاده گردد";
            this.radioButton_SoodByAve.UseCompatibleTextRendering = true;
            this.radioButton_SoodByAve.UseVisualStyleBackColor = true;
            // 
            // label_SortCode
            // 
            this.label_SortCode.AutoSize = true;
            this.label_SortCode.Location = new System.Drawing.Point(448, 80);
            this.label_SortCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SortCode.Name = "label_SortCode";
            this.label_SortCode.Size = new System.Drawing.Size(136, 21);
            this.label_SortCode.TabIndex = 30;
            this.label_SortCode.Text = "اولویت نمایش در فاکتور ";
            this.label_SortCode.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_SortCode
            // 
            this.integerUpDown_SortCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_SortCode.Location = new System.Drawing.Point(379, 68);
            this.integerUpDown_SortCode.Maximum = 99999;
            this.integerUpDown_SortCode.MaxLength = 5;
            this.integerUpDown_SortCode.Name = "integerUpDown_SortCode";
            this.integerUpDown_SortCode.Size = new System.Drawing.Size(64, 33);
            this.integerUpDown_SortCode.TabIndex = 29;
            this.integerUpDown_SortCode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.integerUpDown_SortCode, "خانه حافظه ترازوی دیجی");
            this.integerUpDown_SortCode.UseCompatibleTextRendering = true;
            // 
            // textBox_Makan
            // 
            this.textBox_Makan.Location = new System.Drawing.Point(147, 38);
            this.textBox_Makan.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Makan.MaxLength = 100;
            this.textBox_Makan.Name = "textBox_Makan";
            this.textBox_Makan.Size = new System.Drawing.Size(161, 23);
            this.textBox_Makan.TabIndex = 19;
            this.textBox_Makan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Makan_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(313, 41);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 21);
            this.label5.TabIndex = 20;
            this.label5.Text = "مکان :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // checkBox_Personeli
            // 
            this.checkBox_Personeli.AutoSize = true;
            this.checkBox_Personeli.Location = new System.Drawing.Point(29, 13);
            this.checkBox_Personeli.Name = "checkBox_Personeli";
            this.checkBox_Personeli.Size = new System.Drawing.Size(103, 22);
            this.checkBox_Personeli.TabIndex = 12;
            this.checkBox_Personeli.Text = "غذای پرسنلی";
            this.checkBox_Personeli.UseCompatibleTextRendering = true;
            this.checkBox_Personeli.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_Makan
            // 
            this.uiGroupBox_Makan.Controls.Add(this.comboBox_OtherKitchenId);
            this.uiGroupBox_Makan.Controls.Add(this.checkBox_HasOtherKitchen);
            this.uiGroupBox_Makan.Controls.Add(this.radioButton_Hichkodam);
            this.uiGroupBox_Makan.Controls.Add(this.radioButton_Kitchen);
            this.uiGroupBox_Makan.Controls.Add(this.radioButton_Boofeh);
            this.uiGroupBox_Makan.Controls.Add(this.comboBox_Kitchen);
            this.uiGroupBox_Makan.Location = new System.Drawing.Point(282, 313);
            this.uiGroupBox_Makan.Name = "uiGroupBox_Makan";
            this.uiGroupBox_Makan.Size = new System.Drawing.Size(342, 107);
            this.uiGroupBox_Makan.TabIndex = 11;
            this.uiGroupBox_Makan.Text = "مكان   ";
            this.uiGroupBox_Makan.UseCompatibleTextRendering = true;
            // 
            // comboBox_OtherKitchenId
            // 
            this.comboBox_OtherKitchenId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OtherKitchenId.FormattingEnabled = true;
            this.comboBox_OtherKitchenId.Location = new System.Drawing.Point(4, 69);
            this.comboBox_OtherKitchenId.Name = "comboBox_OtherKitchenId";
            this.comboBox_OtherKitchenId.Size = new System.Drawing.Size(161, 24);
            this.comboBox_OtherKitchenId.TabIndex = 5;
            // 
            // checkBox_HasOtherKitchen
            // 
            this.checkBox_HasOtherKitchen.AutoSize = true;
            this.checkBox_HasOtherKitchen.Location = new System.Drawing.Point(167, 71);
            this.checkBox_HasOtherKitchen.Name = "checkBox_HasOtherKitchen";
            this.checkBox_HasOtherKitchen.Size = new System.Drawing.Size(156, 20);
            this.checkBox_HasOtherKitchen.TabIndex = 4;
            this.checkBox_HasOtherKitchen.Text = "مکان دوم برای چاپ دارد";
            this.checkBox_HasOtherKitchen.UseVisualStyleBackColor = true;
            this.checkBox_HasOtherKitchen.CheckedChanged += new System.EventHandler(this.checkBox_HasOtherKitchen_CheckedChanged);
            // 
            // radioButton_Hichkodam
            // 
            this.radioButton_Hichkodam.AutoSize = true;
            this.radioButton_Hichkodam.Location = new System.Drawing.Point(119, 11);
            this.radioButton_Hichkodam.Name = "radioButton_Hichkodam";
            this.radioButton_Hichkodam.Size = new System.Drawing.Size(71, 22);
            this.radioButton_Hichkodam.TabIndex = 2;
            this.radioButton_Hichkodam.TabStop = true;
            this.radioButton_Hichkodam.Text = "هيچكدام";
            this.radioButton_Hichkodam.UseCompatibleTextRendering = true;
            this.radioButton_Hichkodam.UseVisualStyleBackColor = true;
            this.radioButton_Hichkodam.CheckedChanged += new System.EventHandler(this.radioButton_Hichkodam_CheckedChanged);
            // 
            // radioButton_Kitchen
            // 
            this.radioButton_Kitchen.AutoSize = true;
            this.radioButton_Kitchen.Location = new System.Drawing.Point(215, 39);
            this.radioButton_Kitchen.Name = "radioButton_Kitchen";
            this.radioButton_Kitchen.Size = new System.Drawing.Size(74, 22);
            this.radioButton_Kitchen.TabIndex = 1;
            this.radioButton_Kitchen.TabStop = true;
            this.radioButton_Kitchen.Text = "آشپزخانه";
            this.radioButton_Kitchen.UseCompatibleTextRendering = true;
            this.radioButton_Kitchen.UseVisualStyleBackColor = true;
            this.radioButton_Kitchen.CheckedChanged += new System.EventHandler(this.radioButton_Kitchen_CheckedChanged);
            // 
            // radioButton_Boofeh
            // 
            this.radioButton_Boofeh.AutoSize = true;
            this.radioButton_Boofeh.Location = new System.Drawing.Point(243, 11);
            this.radioButton_Boofeh.Name = "radioButton_Boofeh";
            this.radioButton_Boofeh.Size = new System.Drawing.Size(46, 22);
            this.radioButton_Boofeh.TabIndex = 0;
            this.radioButton_Boofeh.TabStop = true;
            this.radioButton_Boofeh.Text = "بوفه";
            this.radioButton_Boofeh.UseCompatibleTextRendering = true;
            this.radioButton_Boofeh.UseVisualStyleBackColor = true;
            this.radioButton_Boofeh.CheckedChanged += new System.EventHandler(this.radioButton_Boofeh_CheckedChanged);
            // 
            // comboBox_Kitchen
            // 
            this.comboBox_Kitchen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Kitchen.FormattingEnabled = true;
            this.comboBox_Kitchen.Location = new System.Drawing.Point(6, 39);
            this.comboBox_Kitchen.Name = "comboBox_Kitchen";
            this.comboBox_Kitchen.Size = new System.Drawing.Size(203, 24);
            this.comboBox_Kitchen.TabIndex = 3;
            this.comboBox_Kitchen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Kitchen_KeyPress);
            this.comboBox_Kitchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Kitchen_KeyDown);
            this.comboBox_Kitchen.TextChanged += new System.EventHandler(this.comboBox_Kitchen_TextChanged);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(19, 269);
            this.textBox7.MaxLength = 500;
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox7.Size = new System.Drawing.Size(536, 38);
            this.textBox7.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(561, 282);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 16);
            this.label17.TabIndex = 6;
            this.label17.Text = "توضيحات :";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(379, 38);
            this.textBox6.Margin = new System.Windows.Forms.Padding(2);
            this.textBox6.MaxLength = 20;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(161, 23);
            this.textBox6.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(561, 40);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 21);
            this.label12.TabIndex = 4;
            this.label12.Text = "سازنده :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(147, 10);
            this.textBox5.Margin = new System.Windows.Forms.Padding(2);
            this.textBox5.MaxLength = 20;
            this.textBox5.Name = "textBox5";
            this.textBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox5.Size = new System.Drawing.Size(161, 23);
            this.textBox5.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(313, 13);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 21);
            this.label11.TabIndex = 2;
            this.label11.Text = "مدل :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox2
            // 
            this.maskedEditBox2.Location = new System.Drawing.Point(455, 10);
            this.maskedEditBox2.Margin = new System.Windows.Forms.Padding(2);
            this.maskedEditBox2.Mask = "0000/00/00";
            this.maskedEditBox2.MaxLength = 10;
            this.maskedEditBox2.Name = "maskedEditBox2";
            this.maskedEditBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox2.Size = new System.Drawing.Size(85, 23);
            this.maskedEditBox2.TabIndex = 0;
            this.maskedEditBox2.UseCompatibleTextRendering = true;
            this.maskedEditBox2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox2_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(561, 12);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "تاريخ :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage3.Controls.Add(this.button_Sarfasl);
            this.tabPage3.Controls.Add(this.button_SarfaslForMasrafi);
            this.tabPage3.Controls.Add(this.textBox_SarfaslForMasrafi);
            this.tabPage3.Controls.Add(this.label_SarfaslCodeValueForMasrafi);
            this.tabPage3.Controls.Add(this.label_SarfaslNameForMasrafi);
            this.tabPage3.Controls.Add(this.button_SarfaslForZayeat);
            this.tabPage3.Controls.Add(this.textBox_SarfaslForZayeat);
            this.tabPage3.Controls.Add(this.label_SarfaslCodeValueForZayeat);
            this.tabPage3.Controls.Add(this.label_SarfaslNameForZayeat);
            this.tabPage3.Controls.Add(this.groupBox_DIBAL);
            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.numericEditBox7);
            this.tabPage3.Controls.Add(this.numericEditBox6);
            this.tabPage3.Controls.Add(this.numericEditBox5);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.panel_ProductWithOwnSarfasl);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage3.Size = new System.Drawing.Size(639, 429);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "تنظيمات كنترلي";
            // 
            // button_Sarfasl
            // 
            this.button_Sarfasl.Location = new System.Drawing.Point(451, 130);
            this.button_Sarfasl.Name = "button_Sarfasl";
            this.button_Sarfasl.Size = new System.Drawing.Size(175, 34);
            this.button_Sarfasl.TabIndex = 40;
            this.button_Sarfasl.Text = "سرفصل های حسابداری";
            this.button_Sarfasl.UseCompatibleTextRendering = true;
            this.button_Sarfasl.UseVisualStyleBackColor = true;
            this.button_Sarfasl.Click += new System.EventHandler(this.button_Sarfasl_Click);
            // 
            // button_SarfaslForMasrafi
            // 
            this.button_SarfaslForMasrafi.Location = new System.Drawing.Point(209, 389);
            this.button_SarfaslForMasrafi.Name = "button_SarfaslForMasrafi";
            this.button_SarfaslForMasrafi.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForMasrafi.TabIndex = 39;
            this.button_SarfaslForMasrafi.Text = "...";
            this.button_SarfaslForMasrafi.UseCompatibleTextRendering = true;
            this.button_SarfaslForMasrafi.UseVisualStyleBackColor = true;
            this.button_SarfaslForMasrafi.Click += new System.EventHandler(this.button_SarfaslForMasrafi_Click);
            // 
            // textBox_SarfaslForMasrafi
            // 
            this.textBox_SarfaslForMasrafi.Location = new System.Drawing.Point(244, 393);
            this.textBox_SarfaslForMasrafi.Name = "textBox_SarfaslForMasrafi";
            this.textBox_SarfaslForMasrafi.ReadOnly = true;
            this.textBox_SarfaslForMasrafi.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForMasrafi.TabIndex = 38;
            // 
            // label_SarfaslCodeValueForMasrafi
            // 
            this.label_SarfaslCodeValueForMasrafi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForMasrafi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForMasrafi.Location = new System.Drawing.Point(19, 389);
            this.label_SarfaslCodeValueForMasrafi.Name = "label_SarfaslCodeValueForMasrafi";
            this.label_SarfaslCodeValueForMasrafi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForMasrafi.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForMasrafi.TabIndex = 37;
            this.label_SarfaslCodeValueForMasrafi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForMasrafi.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForMasrafi
            // 
            this.label_SarfaslNameForMasrafi.AutoSize = true;
            this.label_SarfaslNameForMasrafi.Location = new System.Drawing.Point(426, 396);
            this.label_SarfaslNameForMasrafi.Name = "label_SarfaslNameForMasrafi";
            this.label_SarfaslNameForMasrafi.Size = new System.Drawing.Size(200, 21);
            this.label_SarfaslNameForMasrafi.TabIndex = 36;
            this.label_SarfaslNameForMasrafi.Text = "نام سرفصل مرتبط به فاکتور مصرفی";
            this.label_SarfaslNameForMasrafi.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForZayeat
            // 
            this.button_SarfaslForZayeat.Location = new System.Drawing.Point(209, 351);
            this.button_SarfaslForZayeat.Name = "button_SarfaslForZayeat";
            this.button_SarfaslForZayeat.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForZayeat.TabIndex = 35;
            this.button_SarfaslForZayeat.Text = "...";
            this.button_SarfaslForZayeat.UseCompatibleTextRendering = true;
            this.button_SarfaslForZayeat.UseVisualStyleBackColor = true;
            this.button_SarfaslForZayeat.Click += new System.EventHandler(this.button_SarfaslForZayeat_Click);
            // 
            // textBox_SarfaslForZayeat
            // 
            this.textBox_SarfaslForZayeat.Location = new System.Drawing.Point(244, 355);
            this.textBox_SarfaslForZayeat.Name = "textBox_SarfaslForZayeat";
            this.textBox_SarfaslForZayeat.ReadOnly = true;
            this.textBox_SarfaslForZayeat.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForZayeat.TabIndex = 34;
            // 
            // label_SarfaslCodeValueForZayeat
            // 
            this.label_SarfaslCodeValueForZayeat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForZayeat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForZayeat.Location = new System.Drawing.Point(19, 351);
            this.label_SarfaslCodeValueForZayeat.Name = "label_SarfaslCodeValueForZayeat";
            this.label_SarfaslCodeValueForZayeat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForZayeat.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForZayeat.TabIndex = 33;
            this.label_SarfaslCodeValueForZayeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForZayeat.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForZayeat
            // 
            this.label_SarfaslNameForZayeat.AutoSize = true;
            this.label_SarfaslNameForZayeat.Location = new System.Drawing.Point(428, 358);
            this.label_SarfaslNameForZayeat.Name = "label_SarfaslNameForZayeat";
            this.label_SarfaslNameForZayeat.Size = new System.Drawing.Size(198, 21);
            this.label_SarfaslNameForZayeat.TabIndex = 32;
            this.label_SarfaslNameForZayeat.Text = "نام سرفصل مرتبط به فاکتور ضایعات";
            this.label_SarfaslNameForZayeat.UseCompatibleTextRendering = true;
            // 
            // groupBox_DIBAL
            // 
            this.groupBox_DIBAL.Controls.Add(this.label_SectionOfDibal);
            this.groupBox_DIBAL.Controls.Add(this.integerUpDown_SectionOfDibal);
            this.groupBox_DIBAL.Controls.Add(this.integerUpDown_PLUKey);
            this.groupBox_DIBAL.Controls.Add(this.label_PLUKey);
            this.groupBox_DIBAL.Controls.Add(this.comboBox_PagePLU);
            this.groupBox_DIBAL.Controls.Add(this.label_PagePLU);
            this.groupBox_DIBAL.Controls.Add(this.label_Plu_No);
            this.groupBox_DIBAL.Controls.Add(this.integerUpDown_Plu_No);
            this.groupBox_DIBAL.Controls.Add(this.button_ManualEAN13);
            this.groupBox_DIBAL.Controls.Add(this.button_AutoCode2);
            this.groupBox_DIBAL.Controls.Add(this.button_DefineInSayerCodeha);
            this.groupBox_DIBAL.Controls.Add(this.textBox_BarcodeForScale);
            this.groupBox_DIBAL.Controls.Add(this.label_BarcodeForScale);
            this.groupBox_DIBAL.Controls.Add(this.radioButton_TedadiDibal);
            this.groupBox_DIBAL.Controls.Add(this.radioButton_VazniDibal);
            this.groupBox_DIBAL.Controls.Add(this.label_WeightUnit);
            this.groupBox_DIBAL.Controls.Add(this.checkBox_Tarazoee);
            this.groupBox_DIBAL.Location = new System.Drawing.Point(6, 11);
            this.groupBox_DIBAL.Name = "groupBox_DIBAL";
            this.groupBox_DIBAL.Size = new System.Drawing.Size(436, 158);
            this.groupBox_DIBAL.TabIndex = 5;
            this.groupBox_DIBAL.TabStop = false;
            this.groupBox_DIBAL.Text = "                             ";
            this.groupBox_DIBAL.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PLUKey
            // 
            this.integerUpDown_PLUKey.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_PLUKey.Location = new System.Drawing.Point(260, 47);
            this.integerUpDown_PLUKey.Maximum = 63;
            this.integerUpDown_PLUKey.MaxLength = 5;
            this.integerUpDown_PLUKey.Name = "integerUpDown_PLUKey";
            this.integerUpDown_PLUKey.Size = new System.Drawing.Size(84, 33);
            this.integerUpDown_PLUKey.TabIndex = 16;
            this.integerUpDown_PLUKey.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_PLUKey.UseCompatibleTextRendering = true;
            this.integerUpDown_PLUKey.Value = 1;
            // 
            // label_PLUKey
            // 
            this.label_PLUKey.AutoSize = true;
            this.label_PLUKey.Location = new System.Drawing.Point(352, 51);
            this.label_PLUKey.Name = "label_PLUKey";
            this.label_PLUKey.Size = new System.Drawing.Size(69, 21);
            this.label_PLUKey.TabIndex = 15;
            this.label_PLUKey.Text = "شماره کلید";
            this.label_PLUKey.UseCompatibleTextRendering = true;
            // 
            // comboBox_PagePLU
            // 
            this.comboBox_PagePLU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PagePLU.FormattingEnabled = true;
            this.comboBox_PagePLU.Items.AddRange(new object[] {
            "نامشخص",
            "صفر",
            "یک"});
            this.comboBox_PagePLU.Location = new System.Drawing.Point(250, 22);
            this.comboBox_PagePLU.Name = "comboBox_PagePLU";
            this.comboBox_PagePLU.Size = new System.Drawing.Size(94, 24);
            this.comboBox_PagePLU.TabIndex = 14;
            // 
            // label_PagePLU
            // 
            this.label_PagePLU.AutoSize = true;
            this.label_PagePLU.Location = new System.Drawing.Point(350, 24);
            this.label_PagePLU.Name = "label_PagePLU";
            this.label_PagePLU.Size = new System.Drawing.Size(79, 21);
            this.label_PagePLU.TabIndex = 13;
            this.label_PagePLU.Text = "شماره صفحه";
            this.label_PagePLU.UseCompatibleTextRendering = true;
            // 
            // label_Plu_No
            // 
            this.label_Plu_No.AutoSize = true;
            this.label_Plu_No.Location = new System.Drawing.Point(352, 93);
            this.label_Plu_No.Name = "label_Plu_No";
            this.label_Plu_No.Size = new System.Drawing.Size(37, 21);
            this.label_Plu_No.TabIndex = 12;
            this.label_Plu_No.Text = "PLU :";
            this.toolTip1.SetToolTip(this.label_Plu_No, "شماره حافظه ترازو");
            this.label_Plu_No.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Plu_No
            // 
            this.integerUpDown_Plu_No.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Plu_No.Location = new System.Drawing.Point(260, 81);
            this.integerUpDown_Plu_No.Maximum = 99999;
            this.integerUpDown_Plu_No.MaxLength = 5;
            this.integerUpDown_Plu_No.Name = "integerUpDown_Plu_No";
            this.integerUpDown_Plu_No.Size = new System.Drawing.Size(84, 33);
            this.integerUpDown_Plu_No.TabIndex = 11;
            this.integerUpDown_Plu_No.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.integerUpDown_Plu_No, "خانه حافظه ترازو");
            this.integerUpDown_Plu_No.UseCompatibleTextRendering = true;
            this.integerUpDown_Plu_No.Value = 1;
            // 
            // button_ManualEAN13
            // 
            this.button_ManualEAN13.Location = new System.Drawing.Point(11, 109);
            this.button_ManualEAN13.Name = "button_ManualEAN13";
            this.button_ManualEAN13.Size = new System.Drawing.Size(26, 33);
            this.button_ManualEAN13.TabIndex = 10;
            this.button_ManualEAN13.Text = "...";
            this.toolTip1.SetToolTip(this.button_ManualEAN13, "کد اتوماتیک دستی 13 رقمی");
            this.button_ManualEAN13.UseCompatibleTextRendering = true;
            this.button_ManualEAN13.UseVisualStyleBackColor = true;
            this.button_ManualEAN13.Click += new System.EventHandler(this.button_ManualEAN13_Click);
            // 
            // button_AutoCode2
            // 
            this.button_AutoCode2.Location = new System.Drawing.Point(11, 73);
            this.button_AutoCode2.Name = "button_AutoCode2";
            this.button_AutoCode2.Size = new System.Drawing.Size(26, 33);
            this.button_AutoCode2.TabIndex = 9;
            this.button_AutoCode2.Text = "...";
            this.toolTip1.SetToolTip(this.button_AutoCode2, "کد اتوماتیک 13 رقمی");
            this.button_AutoCode2.UseCompatibleTextRendering = true;
            this.button_AutoCode2.UseVisualStyleBackColor = true;
            this.button_AutoCode2.Click += new System.EventHandler(this.button_AutoCode2_Click);
            // 
            // button_DefineInSayerCodeha
            // 
            this.button_DefineInSayerCodeha.Location = new System.Drawing.Point(43, 109);
            this.button_DefineInSayerCodeha.Name = "button_DefineInSayerCodeha";
            this.button_DefineInSayerCodeha.Size = new System.Drawing.Size(179, 37);
            this.button_DefineInSayerCodeha.TabIndex = 8;
            this.button_DefineInSayerCodeha.Text = "معرفی بارکد در سایر کدها";
            this.button_DefineInSayerCodeha.UseVisualStyleBackColor = true;
            this.button_DefineInSayerCodeha.Click += new System.EventHandler(this.button_DefineInSayerCodeha_Click);
            // 
            // textBox_BarcodeForScale
            // 
            this.textBox_BarcodeForScale.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BarcodeForScale.Location = new System.Drawing.Point(43, 74);
            this.textBox_BarcodeForScale.MaxLength = 13;
            this.textBox_BarcodeForScale.Name = "textBox_BarcodeForScale";
            this.textBox_BarcodeForScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BarcodeForScale.Size = new System.Drawing.Size(179, 33);
            this.textBox_BarcodeForScale.TabIndex = 7;
            this.textBox_BarcodeForScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BarcodeForScale_KeyPress);
            // 
            // label_BarcodeForScale
            // 
            this.label_BarcodeForScale.AutoSize = true;
            this.label_BarcodeForScale.Location = new System.Drawing.Point(224, 81);
            this.label_BarcodeForScale.Name = "label_BarcodeForScale";
            this.label_BarcodeForScale.Size = new System.Drawing.Size(31, 21);
            this.label_BarcodeForScale.TabIndex = 6;
            this.label_BarcodeForScale.Text = "بارکد";
            this.label_BarcodeForScale.UseCompatibleTextRendering = true;
            // 
            // radioButton_TedadiDibal
            // 
            this.radioButton_TedadiDibal.AutoSize = true;
            this.radioButton_TedadiDibal.Location = new System.Drawing.Point(5, 27);
            this.radioButton_TedadiDibal.Name = "radioButton_TedadiDibal";
            this.radioButton_TedadiDibal.Size = new System.Drawing.Size(62, 22);
            this.radioButton_TedadiDibal.TabIndex = 5;
            this.radioButton_TedadiDibal.TabStop = true;
            this.radioButton_TedadiDibal.Text = "تعدادی";
            this.radioButton_TedadiDibal.UseCompatibleTextRendering = true;
            this.radioButton_TedadiDibal.UseVisualStyleBackColor = true;
            this.radioButton_TedadiDibal.CheckedChanged += new System.EventHandler(this.radioButton_TedadiDibal_CheckedChanged);
            // 
            // radioButton_VazniDibal
            // 
            this.radioButton_VazniDibal.AutoSize = true;
            this.radioButton_VazniDibal.Checked = true;
            this.radioButton_VazniDibal.Location = new System.Drawing.Point(85, 27);
            this.radioButton_VazniDibal.Name = "radioButton_VazniDibal";
            this.radioButton_VazniDibal.Size = new System.Drawing.Size(50, 22);
            this.radioButton_VazniDibal.TabIndex = 4;
            this.radioButton_VazniDibal.TabStop = true;
            this.radioButton_VazniDibal.Text = "وزنی";
            this.radioButton_VazniDibal.UseCompatibleTextRendering = true;
            this.radioButton_VazniDibal.UseVisualStyleBackColor = true;
            this.radioButton_VazniDibal.CheckedChanged += new System.EventHandler(this.radioButton_VazniDibal_CheckedChanged);
            // 
            // label_WeightUnit
            // 
            this.label_WeightUnit.AutoSize = true;
            this.label_WeightUnit.Location = new System.Drawing.Point(151, 28);
            this.label_WeightUnit.Name = "label_WeightUnit";
            this.label_WeightUnit.Size = new System.Drawing.Size(58, 21);
            this.label_WeightUnit.TabIndex = 1;
            this.label_WeightUnit.Text = "نوع کالا : ";
            this.label_WeightUnit.UseCompatibleTextRendering = true;
            // 
            // checkBox_Tarazoee
            // 
            this.checkBox_Tarazoee.AutoSize = true;
            this.checkBox_Tarazoee.Location = new System.Drawing.Point(321, 0);
            this.checkBox_Tarazoee.Name = "checkBox_Tarazoee";
            this.checkBox_Tarazoee.Size = new System.Drawing.Size(98, 22);
            this.checkBox_Tarazoee.TabIndex = 0;
            this.checkBox_Tarazoee.Text = "کالای ترازویی";
            this.checkBox_Tarazoee.UseCompatibleTextRendering = true;
            this.checkBox_Tarazoee.UseVisualStyleBackColor = true;
            this.checkBox_Tarazoee.CheckedChanged += new System.EventHandler(this.checkBox_Tarazoee_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(477, 96);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 22);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "فعال";
            this.checkBox1.UseCompatibleTextRendering = true;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // numericEditBox7
            // 
            this.numericEditBox7.DecimalDigits = 3;
            this.numericEditBox7.FormatString = "N0";
            this.numericEditBox7.Location = new System.Drawing.Point(447, 66);
            this.numericEditBox7.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox7.MaxLength = 13;
            this.numericEditBox7.Name = "numericEditBox7";
            this.numericEditBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox7.Size = new System.Drawing.Size(78, 23);
            this.numericEditBox7.TabIndex = 2;
            this.numericEditBox7.Text = "0";
            this.numericEditBox7.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox7.UseCompatibleTextRendering = true;
            this.numericEditBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox4_KeyPress);
            // 
            // numericEditBox6
            // 
            this.numericEditBox6.DecimalDigits = 3;
            this.numericEditBox6.FormatString = "N0";
            this.numericEditBox6.Location = new System.Drawing.Point(447, 37);
            this.numericEditBox6.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox6.MaxLength = 13;
            this.numericEditBox6.Name = "numericEditBox6";
            this.numericEditBox6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox6.Size = new System.Drawing.Size(78, 23);
            this.numericEditBox6.TabIndex = 1;
            this.numericEditBox6.Text = "0";
            this.numericEditBox6.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox6.UseCompatibleTextRendering = true;
            this.numericEditBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox4_KeyPress);
            // 
            // numericEditBox5
            // 
            this.numericEditBox5.DecimalDigits = 3;
            this.numericEditBox5.FormatString = "N0";
            this.numericEditBox5.Location = new System.Drawing.Point(447, 10);
            this.numericEditBox5.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox5.MaxLength = 13;
            this.numericEditBox5.Name = "numericEditBox5";
            this.numericEditBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox5.Size = new System.Drawing.Size(78, 23);
            this.numericEditBox5.TabIndex = 0;
            this.numericEditBox5.Text = "0";
            this.numericEditBox5.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox5.UseCompatibleTextRendering = true;
            this.numericEditBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox4_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(528, 67);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.TabIndex = 2;
            this.label15.Text = "نقطه سفارش";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(535, 38);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 21);
            this.label14.TabIndex = 1;
            this.label14.Text = "حداكثر مقدار";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(536, 11);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 21);
            this.label13.TabIndex = 0;
            this.label13.Text = "حداقل مقدار";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // panel_ProductWithOwnSarfasl
            // 
            this.panel_ProductWithOwnSarfasl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForBarKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForBarKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForBarKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForBarKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForBarForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForBarForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForBarForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForKharid);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForBarForosh);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForKharid);
            this.panel_ProductWithOwnSarfasl.Location = new System.Drawing.Point(6, 175);
            this.panel_ProductWithOwnSarfasl.Name = "panel_ProductWithOwnSarfasl";
            this.panel_ProductWithOwnSarfasl.Size = new System.Drawing.Size(628, 173);
            this.panel_ProductWithOwnSarfasl.TabIndex = 57;
            // 
            // label_SarfaslNameForBarKharid
            // 
            this.label_SarfaslNameForBarKharid.AutoSize = true;
            this.label_SarfaslNameForBarKharid.Location = new System.Drawing.Point(432, 134);
            this.label_SarfaslNameForBarKharid.Name = "label_SarfaslNameForBarKharid";
            this.label_SarfaslNameForBarKharid.Size = new System.Drawing.Size(188, 21);
            this.label_SarfaslNameForBarKharid.TabIndex = 53;
            this.label_SarfaslNameForBarKharid.Text = "سرفصل مرتبط به برگشت از خرید";
            this.label_SarfaslNameForBarKharid.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBarKharid
            // 
            this.textBox_SarfaslForBarKharid.Location = new System.Drawing.Point(238, 133);
            this.textBox_SarfaslForBarKharid.Name = "textBox_SarfaslForBarKharid";
            this.textBox_SarfaslForBarKharid.ReadOnly = true;
            this.textBox_SarfaslForBarKharid.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForBarKharid.TabIndex = 55;
            // 
            // button_SarfaslForBarKharid
            // 
            this.button_SarfaslForBarKharid.Location = new System.Drawing.Point(202, 128);
            this.button_SarfaslForBarKharid.Name = "button_SarfaslForBarKharid";
            this.button_SarfaslForBarKharid.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBarKharid.TabIndex = 56;
            this.button_SarfaslForBarKharid.Text = "...";
            this.button_SarfaslForBarKharid.UseCompatibleTextRendering = true;
            this.button_SarfaslForBarKharid.UseVisualStyleBackColor = true;
            this.button_SarfaslForBarKharid.Click += new System.EventHandler(this.button_SarfaslForBarKharid_Click);
            // 
            // label_SarfaslNameForForosh
            // 
            this.label_SarfaslNameForForosh.AutoSize = true;
            this.label_SarfaslNameForForosh.Location = new System.Drawing.Point(429, 16);
            this.label_SarfaslNameForForosh.Name = "label_SarfaslNameForForosh";
            this.label_SarfaslNameForForosh.Size = new System.Drawing.Size(191, 21);
            this.label_SarfaslNameForForosh.TabIndex = 41;
            this.label_SarfaslNameForForosh.Text = "نام سرفصل مرتبط به فاکتور فروش";
            this.label_SarfaslNameForForosh.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForForosh
            // 
            this.textBox_SarfaslForForosh.Location = new System.Drawing.Point(238, 15);
            this.textBox_SarfaslForForosh.Name = "textBox_SarfaslForForosh";
            this.textBox_SarfaslForForosh.ReadOnly = true;
            this.textBox_SarfaslForForosh.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForForosh.TabIndex = 43;
            // 
            // label_SarfaslCodeValueForBarKharid
            // 
            this.label_SarfaslCodeValueForBarKharid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBarKharid.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBarKharid.Location = new System.Drawing.Point(13, 128);
            this.label_SarfaslCodeValueForBarKharid.Name = "label_SarfaslCodeValueForBarKharid";
            this.label_SarfaslCodeValueForBarKharid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBarKharid.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBarKharid.TabIndex = 54;
            this.label_SarfaslCodeValueForBarKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBarKharid.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForForosh
            // 
            this.button_SarfaslForForosh.Location = new System.Drawing.Point(203, 10);
            this.button_SarfaslForForosh.Name = "button_SarfaslForForosh";
            this.button_SarfaslForForosh.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForForosh.TabIndex = 44;
            this.button_SarfaslForForosh.Text = "...";
            this.button_SarfaslForForosh.UseCompatibleTextRendering = true;
            this.button_SarfaslForForosh.UseVisualStyleBackColor = true;
            this.button_SarfaslForForosh.Click += new System.EventHandler(this.button_SarfaslForForosh_Click);
            // 
            // label_SarfaslCodeValueForForosh
            // 
            this.label_SarfaslCodeValueForForosh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForForosh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForForosh.Location = new System.Drawing.Point(13, 10);
            this.label_SarfaslCodeValueForForosh.Name = "label_SarfaslCodeValueForForosh";
            this.label_SarfaslCodeValueForForosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForForosh.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForForosh.TabIndex = 42;
            this.label_SarfaslCodeValueForForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForForosh.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslCodeValueForBarForosh
            // 
            this.label_SarfaslCodeValueForBarForosh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForBarForosh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForBarForosh.Location = new System.Drawing.Point(13, 88);
            this.label_SarfaslCodeValueForBarForosh.Name = "label_SarfaslCodeValueForBarForosh";
            this.label_SarfaslCodeValueForBarForosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForBarForosh.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForBarForosh.TabIndex = 50;
            this.label_SarfaslCodeValueForBarForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForBarForosh.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForBarForosh
            // 
            this.button_SarfaslForBarForosh.Location = new System.Drawing.Point(203, 88);
            this.button_SarfaslForBarForosh.Name = "button_SarfaslForBarForosh";
            this.button_SarfaslForBarForosh.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForBarForosh.TabIndex = 52;
            this.button_SarfaslForBarForosh.Text = "...";
            this.button_SarfaslForBarForosh.UseCompatibleTextRendering = true;
            this.button_SarfaslForBarForosh.UseVisualStyleBackColor = true;
            this.button_SarfaslForBarForosh.Click += new System.EventHandler(this.button_SarfaslForBarForosh_Click);
            // 
            // label_SarfaslCodeValueForKharid
            // 
            this.label_SarfaslCodeValueForKharid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForKharid.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForKharid.Location = new System.Drawing.Point(13, 49);
            this.label_SarfaslCodeValueForKharid.Name = "label_SarfaslCodeValueForKharid";
            this.label_SarfaslCodeValueForKharid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForKharid.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForKharid.TabIndex = 46;
            this.label_SarfaslCodeValueForKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForKharid.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForBarForosh
            // 
            this.textBox_SarfaslForBarForosh.Location = new System.Drawing.Point(238, 93);
            this.textBox_SarfaslForBarForosh.Name = "textBox_SarfaslForBarForosh";
            this.textBox_SarfaslForBarForosh.ReadOnly = true;
            this.textBox_SarfaslForBarForosh.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForBarForosh.TabIndex = 51;
            // 
            // button_SarfaslForKharid
            // 
            this.button_SarfaslForKharid.Location = new System.Drawing.Point(203, 49);
            this.button_SarfaslForKharid.Name = "button_SarfaslForKharid";
            this.button_SarfaslForKharid.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForKharid.TabIndex = 48;
            this.button_SarfaslForKharid.Text = "...";
            this.button_SarfaslForKharid.UseCompatibleTextRendering = true;
            this.button_SarfaslForKharid.UseVisualStyleBackColor = true;
            this.button_SarfaslForKharid.Click += new System.EventHandler(this.button_SarfaslForKharid_Click);
            // 
            // textBox_SarfaslForKharid
            // 
            this.textBox_SarfaslForKharid.Location = new System.Drawing.Point(238, 54);
            this.textBox_SarfaslForKharid.Name = "textBox_SarfaslForKharid";
            this.textBox_SarfaslForKharid.ReadOnly = true;
            this.textBox_SarfaslForKharid.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForKharid.TabIndex = 47;
            // 
            // label_SarfaslNameForBarForosh
            // 
            this.label_SarfaslNameForBarForosh.AutoSize = true;
            this.label_SarfaslNameForBarForosh.Location = new System.Drawing.Point(425, 94);
            this.label_SarfaslNameForBarForosh.Name = "label_SarfaslNameForBarForosh";
            this.label_SarfaslNameForBarForosh.Size = new System.Drawing.Size(195, 21);
            this.label_SarfaslNameForBarForosh.TabIndex = 49;
            this.label_SarfaslNameForBarForosh.Text = "سرفصل مرتبط به برگشت از فروش";
            this.label_SarfaslNameForBarForosh.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForKharid
            // 
            this.label_SarfaslNameForKharid.AutoSize = true;
            this.label_SarfaslNameForKharid.Location = new System.Drawing.Point(436, 55);
            this.label_SarfaslNameForKharid.Name = "label_SarfaslNameForKharid";
            this.label_SarfaslNameForKharid.Size = new System.Drawing.Size(184, 21);
            this.label_SarfaslNameForKharid.TabIndex = 45;
            this.label_SarfaslNameForKharid.Text = "نام سرفصل مرتبط به فاکتور خرید";
            this.label_SarfaslNameForKharid.UseCompatibleTextRendering = true;
            // 
            // tabPage_Takmili
            // 
            this.tabPage_Takmili.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage_Takmili.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Takmili.Controls.Add(this.panel_VasetehPorsant);
            this.tabPage_Takmili.Controls.Add(this.textBox_TaminKonandeh);
            this.tabPage_Takmili.Controls.Add(this.label21);
            this.tabPage_Takmili.Controls.Add(this.label_BrandCode);
            this.tabPage_Takmili.Controls.Add(this.label_CountryCode);
            this.tabPage_Takmili.Controls.Add(this.comboBox_Brand);
            this.tabPage_Takmili.Controls.Add(this.label19);
            this.tabPage_Takmili.Controls.Add(this.textBox_TaminkonandehBarcode);
            this.tabPage_Takmili.Controls.Add(this.label9);
            this.tabPage_Takmili.Controls.Add(this.comboBox_Country);
            this.tabPage_Takmili.Controls.Add(this.label6);
            this.tabPage_Takmili.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Takmili.Name = "tabPage_Takmili";
            this.tabPage_Takmili.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Takmili.Size = new System.Drawing.Size(430, 176);
            this.tabPage_Takmili.TabIndex = 6;
            this.tabPage_Takmili.Text = "تنظیمات تکمیلی";
            // 
            // panel_VasetehPorsant
            // 
            this.panel_VasetehPorsant.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_VasetehPorsant.Controls.Add(this.dataGridView_VasetehPorsant);
            this.panel_VasetehPorsant.Controls.Add(this.panel11);
            this.panel_VasetehPorsant.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_VasetehPorsant.Location = new System.Drawing.Point(3, -173);
            this.panel_VasetehPorsant.Name = "panel_VasetehPorsant";
            this.panel_VasetehPorsant.Size = new System.Drawing.Size(420, 342);
            this.panel_VasetehPorsant.TabIndex = 10;
            // 
            // dataGridView_VasetehPorsant
            // 
            this.dataGridView_VasetehPorsant.AllowUserToDeleteRows = false;
            this.dataGridView_VasetehPorsant.AllowUserToResizeRows = false;
            this.dataGridView_VasetehPorsant.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_VasetehPorsant.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_VasetehPorsant.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_VasetehPorsant.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_VasetehPorsant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_VasetehPorsant.Location = new System.Drawing.Point(0, 50);
            this.dataGridView_VasetehPorsant.MultiSelect = false;
            this.dataGridView_VasetehPorsant.Name = "dataGridView_VasetehPorsant";
            this.dataGridView_VasetehPorsant.ReadOnly = true;
            this.dataGridView_VasetehPorsant.RowHeadersWidth = 61;
            this.dataGridView_VasetehPorsant.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_VasetehPorsant.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView_VasetehPorsant.RowTemplate.Height = 30;
            this.dataGridView_VasetehPorsant.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_VasetehPorsant.Size = new System.Drawing.Size(416, 288);
            this.dataGridView_VasetehPorsant.TabIndex = 1;
            this.dataGridView_VasetehPorsant.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_VasetehPorsant_CellDoubleClick);
            this.dataGridView_VasetehPorsant.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_VasetehPorsant_CellFormatting);
            this.dataGridView_VasetehPorsant.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_VasetehPorsant_RowPostPaint);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.button_DeleteVasetehPorsant);
            this.panel11.Controls.Add(this.button_EditVasetehPorsant);
            this.panel11.Controls.Add(this.button_NewVasetehPorsant);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(416, 50);
            this.panel11.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Yellow;
            this.label20.Location = new System.Drawing.Point(3, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(235, 21);
            this.label20.TabIndex = 3;
            this.label20.Text = "جدول تخصیص پورسانت پلکانی به واسطه";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // button_DeleteVasetehPorsant
            // 
            this.button_DeleteVasetehPorsant.Location = new System.Drawing.Point(329, 6);
            this.button_DeleteVasetehPorsant.Name = "button_DeleteVasetehPorsant";
            this.button_DeleteVasetehPorsant.Size = new System.Drawing.Size(89, 36);
            this.button_DeleteVasetehPorsant.TabIndex = 2;
            this.button_DeleteVasetehPorsant.Text = "حذف";
            this.button_DeleteVasetehPorsant.UseCompatibleTextRendering = true;
            this.button_DeleteVasetehPorsant.UseVisualStyleBackColor = true;
            this.button_DeleteVasetehPorsant.Click += new System.EventHandler(this.button_DeleteVasetehPorsant_Click);
            // 
            // button_EditVasetehPorsant
            // 
            this.button_EditVasetehPorsant.Location = new System.Drawing.Point(424, 6);
            this.button_EditVasetehPorsant.Name = "button_EditVasetehPorsant";
            this.button_EditVasetehPorsant.Size = new System.Drawing.Size(89, 36);
            this.button_EditVasetehPorsant.TabIndex = 1;
            this.button_EditVasetehPorsant.Text = "اصلاح";
            this.button_EditVasetehPorsant.UseCompatibleTextRendering = true;
            this.button_EditVasetehPorsant.UseVisualStyleBackColor = true;
            this.button_EditVasetehPorsant.Click += new System.EventHandler(this.button_EditVasetehPorsant_Click);
            // 
            // button_NewVasetehPorsant
            // 
            this.button_NewVasetehPorsant.Location = new System.Drawing.Point(519, 6);
            this.button_NewVasetehPorsant.Name = "button_NewVasetehPorsant";
            this.button_NewVasetehPorsant.Size = new System.Drawing.Size(89, 36);
            this.button_NewVasetehPorsant.TabIndex = 0;
            this.button_NewVasetehPorsant.Text = "جدید ";
            this.button_NewVasetehPorsant.UseCompatibleTextRendering = true;
            this.button_NewVasetehPorsant.UseVisualStyleBackColor = true;
            this.button_NewVasetehPorsant.Click += new System.EventHandler(this.button_NewVasetehPorsant_Click);
            // 
            // textBox_TaminKonandeh
            // 
            this.textBox_TaminKonandeh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TaminKonandeh.Location = new System.Drawing.Point(10, 48);
            this.textBox_TaminKonandeh.MaxLength = 15;
            this.textBox_TaminKonandeh.Name = "textBox_TaminKonandeh";
            this.textBox_TaminKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TaminKonandeh.Size = new System.Drawing.Size(180, 26);
            this.textBox_TaminKonandeh.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(196, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(122, 21);
            this.label21.TabIndex = 8;
            this.label21.Text = " کد تامین کننده غالب";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label_BrandCode
            // 
            this.label_BrandCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BrandCode.Location = new System.Drawing.Point(324, 50);
            this.label_BrandCode.Name = "label_BrandCode";
            this.label_BrandCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BrandCode.Size = new System.Drawing.Size(66, 22);
            this.label_BrandCode.TabIndex = 7;
            this.label_BrandCode.Text = "label21";
            this.label_BrandCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BrandCode.UseCompatibleTextRendering = true;
            // 
            // label_CountryCode
            // 
            this.label_CountryCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CountryCode.Location = new System.Drawing.Point(324, 19);
            this.label_CountryCode.Name = "label_CountryCode";
            this.label_CountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CountryCode.Size = new System.Drawing.Size(66, 21);
            this.label_CountryCode.TabIndex = 6;
            this.label_CountryCode.Text = "label20";
            this.label_CountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CountryCode.UseCompatibleTextRendering = true;
            // 
            // comboBox_Brand
            // 
            this.comboBox_Brand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Brand.FormattingEnabled = true;
            this.comboBox_Brand.Location = new System.Drawing.Point(397, 49);
            this.comboBox_Brand.Name = "comboBox_Brand";
            this.comboBox_Brand.Size = new System.Drawing.Size(121, 24);
            this.comboBox_Brand.TabIndex = 5;
            this.comboBox_Brand.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Brand_SelectionChangeCommitted);
            this.comboBox_Brand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Brand_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(529, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 21);
            this.label19.TabIndex = 4;
            this.label19.Text = "نام برند";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // textBox_TaminkonandehBarcode
            // 
            this.textBox_TaminkonandehBarcode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TaminkonandehBarcode.Location = new System.Drawing.Point(10, 16);
            this.textBox_TaminkonandehBarcode.MaxLength = 50;
            this.textBox_TaminkonandehBarcode.Name = "textBox_TaminkonandehBarcode";
            this.textBox_TaminkonandehBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TaminkonandehBarcode.Size = new System.Drawing.Size(180, 26);
            this.textBox_TaminkonandehBarcode.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 19);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 21);
            this.label9.TabIndex = 2;
            this.label9.Text = "بارکد تامین کننده";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // comboBox_Country
            // 
            this.comboBox_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Country.FormattingEnabled = true;
            this.comboBox_Country.Location = new System.Drawing.Point(397, 17);
            this.comboBox_Country.Name = "comboBox_Country";
            this.comboBox_Country.Size = new System.Drawing.Size(121, 24);
            this.comboBox_Country.TabIndex = 1;
            this.comboBox_Country.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Country_SelectionChangeCommitted);
            this.comboBox_Country.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Country_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(524, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "کشور تولید کننده";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // tabPage_SubUOM
            // 
            this.tabPage_SubUOM.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_SubUOM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_SubUOM.Controls.Add(this.panel4);
            this.tabPage_SubUOM.Controls.Add(this.panel3);
            this.tabPage_SubUOM.Location = new System.Drawing.Point(4, 25);
            this.tabPage_SubUOM.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_SubUOM.Name = "tabPage_SubUOM";
            this.tabPage_SubUOM.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_SubUOM.Size = new System.Drawing.Size(430, 176);
            this.tabPage_SubUOM.TabIndex = 3;
            this.tabPage_SubUOM.Text = "سایر واحدها";
            this.tabPage_SubUOM.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 49);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(422, 121);
            this.panel4.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(418, 117);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.button_SubUOMEdit);
            this.panel3.Controls.Add(this.button6);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(2, 2);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(422, 47);
            this.panel3.TabIndex = 2;
            // 
            // button_SubUOMEdit
            // 
            this.button_SubUOMEdit.Location = new System.Drawing.Point(400, 3);
            this.button_SubUOMEdit.Name = "button_SubUOMEdit";
            this.button_SubUOMEdit.Size = new System.Drawing.Size(75, 39);
            this.button_SubUOMEdit.TabIndex = 2;
            this.button_SubUOMEdit.Text = "اصلاح ";
            this.button_SubUOMEdit.UseCompatibleTextRendering = true;
            this.button_SubUOMEdit.UseVisualStyleBackColor = true;
            this.button_SubUOMEdit.Click += new System.EventHandler(this.button_SubUOMEdit_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(322, 3);
            this.button6.Margin = new System.Windows.Forms.Padding(2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(73, 38);
            this.button6.TabIndex = 1;
            this.button6.Text = "حذف";
            this.button6.UseCompatibleTextRendering = true;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(480, 3);
            this.button4.Margin = new System.Windows.Forms.Padding(2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 38);
            this.button4.TabIndex = 0;
            this.button4.Text = "جديد";
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage_SubCode
            // 
            this.tabPage_SubCode.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_SubCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_SubCode.Controls.Add(this.panel6);
            this.tabPage_SubCode.Controls.Add(this.panel5);
            this.tabPage_SubCode.Location = new System.Drawing.Point(4, 25);
            this.tabPage_SubCode.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_SubCode.Name = "tabPage_SubCode";
            this.tabPage_SubCode.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_SubCode.Size = new System.Drawing.Size(430, 176);
            this.tabPage_SubCode.TabIndex = 4;
            this.tabPage_SubCode.Text = "ساير كدها";
            this.tabPage_SubCode.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.dataGridView2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 48);
            this.panel6.Margin = new System.Windows.Forms.Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(422, 122);
            this.panel6.TabIndex = 2;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(418, 118);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseClick);
            this.dataGridView2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseClick);
            this.dataGridView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDoubleClick);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.button14);
            this.panel5.Controls.Add(this.button7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(422, 46);
            this.panel5.TabIndex = 1;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(399, 5);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 34);
            this.button14.TabIndex = 1;
            this.button14.Text = "حذف";
            this.button14.UseCompatibleTextRendering = true;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(479, 5);
            this.button7.Margin = new System.Windows.Forms.Padding(2);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(82, 34);
            this.button7.TabIndex = 0;
            this.button7.Text = "جدید";
            this.button7.UseCompatibleTextRendering = true;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // tabPage_OtherPrice
            // 
            this.tabPage_OtherPrice.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_OtherPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_OtherPrice.Controls.Add(this.panel9);
            this.tabPage_OtherPrice.Controls.Add(this.panel8);
            this.tabPage_OtherPrice.Location = new System.Drawing.Point(4, 25);
            this.tabPage_OtherPrice.Name = "tabPage_OtherPrice";
            this.tabPage_OtherPrice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_OtherPrice.Size = new System.Drawing.Size(430, 176);
            this.tabPage_OtherPrice.TabIndex = 5;
            this.tabPage_OtherPrice.Text = "ساير قيمت ها";
            this.tabPage_OtherPrice.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.dataGridView3);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 49);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(420, 120);
            this.panel9.TabIndex = 1;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToOrderColumns = true;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView3.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(416, 116);
            this.dataGridView3.TabIndex = 1;
            this.dataGridView3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellDoubleClick);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.button10);
            this.panel8.Controls.Add(this.button9);
            this.panel8.Controls.Add(this.button8);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(420, 46);
            this.panel8.TabIndex = 0;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(317, 3);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 35);
            this.button10.TabIndex = 2;
            this.button10.Text = "حذف";
            this.button10.UseCompatibleTextRendering = true;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(398, 3);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 35);
            this.button9.TabIndex = 1;
            this.button9.Text = "اصلاح";
            this.button9.UseCompatibleTextRendering = true;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(479, 3);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 35);
            this.button8.TabIndex = 0;
            this.button8.Text = "جديد";
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(589, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 16);
            this.label16.TabIndex = 2;
            this.label16.Text = "نام كالا :";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightSlateGray;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new System.Drawing.Point(268, 8);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label18.Size = new System.Drawing.Size(317, 47);
            this.label18.TabIndex = 3;
            this.label18.Text = "label18";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.UseCompatibleTextRendering = true;
            this.label18.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 50;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintBarcodeOfSubUOM});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // PrintBarcodeOfSubUOM
            // 
            this.PrintBarcodeOfSubUOM.Name = "PrintBarcodeOfSubUOM";
            this.PrintBarcodeOfSubUOM.Size = new System.Drawing.Size(124, 22);
            this.PrintBarcodeOfSubUOM.Text = "چاپ بارکد";
            this.PrintBarcodeOfSubUOM.Click += new System.EventHandler(this.PrintBarcodeOfSubUOM_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintBarcodeOfSayerCode});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 26);
            // 
            // PrintBarcodeOfSayerCode
            // 
            this.PrintBarcodeOfSayerCode.Name = "PrintBarcodeOfSayerCode";
            this.PrintBarcodeOfSayerCode.Size = new System.Drawing.Size(124, 22);
            this.PrintBarcodeOfSayerCode.Text = "چاپ بارکد";
            this.PrintBarcodeOfSayerCode.Click += new System.EventHandler(this.PrintBarcodeOfSayerCode_Click);
            // 
            // integerUpDown_SectionOfDibal
            // 
            this.integerUpDown_SectionOfDibal.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_SectionOfDibal.Location = new System.Drawing.Point(260, 117);
            this.integerUpDown_SectionOfDibal.Maximum = 99;
            this.integerUpDown_SectionOfDibal.MaxLength = 2;
            this.integerUpDown_SectionOfDibal.Name = "integerUpDown_SectionOfDibal";
            this.integerUpDown_SectionOfDibal.Size = new System.Drawing.Size(84, 33);
            this.integerUpDown_SectionOfDibal.TabIndex = 17;
            this.integerUpDown_SectionOfDibal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.integerUpDown_SectionOfDibal, "بخش ترازو");
            this.integerUpDown_SectionOfDibal.UseCompatibleTextRendering = true;
            // 
            // label_SectionOfDibal
            // 
            this.label_SectionOfDibal.AutoSize = true;
            this.label_SectionOfDibal.Location = new System.Drawing.Point(350, 125);
            this.label_SectionOfDibal.Name = "label_SectionOfDibal";
            this.label_SectionOfDibal.Size = new System.Drawing.Size(35, 21);
            this.label_SectionOfDibal.TabIndex = 18;
            this.label_SectionOfDibal.Text = "بخش";
            this.label_SectionOfDibal.UseCompatibleTextRendering = true;
            // 
            // ProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 692);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "ProductForm";
            this.Text = "ProductForm";
            this.Load += new System.EventHandler(this.ProductForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductForm_KeyDown);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Makan)).EndInit();
            this.uiGroupBox_Makan.ResumeLayout(false);
            this.uiGroupBox_Makan.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox_DIBAL.ResumeLayout(false);
            this.groupBox_DIBAL.PerformLayout();
            this.panel_ProductWithOwnSarfasl.ResumeLayout(false);
            this.panel_ProductWithOwnSarfasl.PerformLayout();
            this.tabPage_Takmili.ResumeLayout(false);
            this.tabPage_Takmili.PerformLayout();
            this.panel_VasetehPorsant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VasetehPorsant)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabPage_SubUOM.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tabPage_SubCode.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.tabPage_OtherPrice.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

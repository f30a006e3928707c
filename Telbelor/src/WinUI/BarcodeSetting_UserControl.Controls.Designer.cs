namespace Telbelor.WinUI
{
    public partial class BarcodeSetting_UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_WithDiscountPriceTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_WithDiscountPriceHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.comboBox_ProductSizeTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_ProductSizeHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_WithDiscountPriceWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductSizeWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductSizeTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_WithDiscountPriceTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductSizeLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_ProductSize = new System.Windows.Forms.TextBox();
            this.numericEditBox_WithDiscountPriceLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_ProductSizeFont = new System.Windows.Forms.Button();
            this.checkBox_ProductSize = new System.Windows.Forms.CheckBox();
            this.textBox_WithDiscountPrice = new System.Windows.Forms.TextBox();
            this.comboBox_ProductColorTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_ProductColorHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_WithDiscountPriceFont = new System.Windows.Forms.Button();
            this.numericEditBox_ProductColorWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductColorTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_WithDiscountPrice = new System.Windows.Forms.CheckBox();
            this.numericEditBox_ProductColorLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_ProductColor = new System.Windows.Forms.TextBox();
            this.button_ProductColorFont = new System.Windows.Forms.Button();
            this.checkBox_ProductColor = new System.Windows.Forms.CheckBox();
            this.comboBox_MainGroupNameTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_MainGroupNameHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_MainGroupNameWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_MainGroupNameTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_MainGroupNameLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_MainGroupName = new System.Windows.Forms.TextBox();
            this.button_MainGroupNameFont = new System.Windows.Forms.Button();
            this.checkBox_MainGroupName = new System.Windows.Forms.CheckBox();
            this.comboBox_SubGroupNameTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_SubGroupNameHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SubGroupNameWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SubGroupNameTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SubGroupNameLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_SubGroupName = new System.Windows.Forms.TextBox();
            this.button__SubGroupNameFont = new System.Windows.Forms.Button();
            this.checkBox_SubGroupName = new System.Windows.Forms.CheckBox();
            this.comboBox_MakanTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_MakanHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_MakanWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_MakanTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_MakanLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_Makan = new System.Windows.Forms.TextBox();
            this.button_MakanFont = new System.Windows.Forms.Button();
            this.checkBox_Makan = new System.Windows.Forms.CheckBox();
            this.comboBox_BarcodeTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_UnitPriceTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_PriceTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductNameTaraz = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductCodeTaraz = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_OnvanTaraz = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_BarcodeHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_BarcodeWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_UnitPriceHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_UnitPriceWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PriceHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PriceWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductNameHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductNameWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductCodeHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductCodeWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_OnvanHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_OnvanWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericEditBox_BarcodeTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_BarcodeLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_UnitPriceTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_UnitPriceLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PriceTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PriceLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductNameTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductNameLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductCodeTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductCodeLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_OnvanTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_OnvanLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_UnitPrice = new System.Windows.Forms.TextBox();
            this.checkBox_Onvan = new System.Windows.Forms.CheckBox();
            this.checkBox_ProductCode = new System.Windows.Forms.CheckBox();
            this.checkBox_ProductName = new System.Windows.Forms.CheckBox();
            this.button_UnitPriceFont = new System.Windows.Forms.Button();
            this.checkBox_Price = new System.Windows.Forms.CheckBox();
            this.button_PriceFont = new System.Windows.Forms.Button();
            this.checkBox_UnitPrice = new System.Windows.Forms.CheckBox();
            this.button_ProductNameFont = new System.Windows.Forms.Button();
            this.textBox_Onvan = new System.Windows.Forms.TextBox();
            this.button__ProductCodeFont = new System.Windows.Forms.Button();
            this.textBox__ProductCode = new System.Windows.Forms.TextBox();
            this.button_OnvanFont = new System.Windows.Forms.Button();
            this.textBox_ProductName = new System.Windows.Forms.TextBox();
            this.textBox_Price = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_OnvanValue = new System.Windows.Forms.TextBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_RightMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_LeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_BottomMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_BarcodeType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_BarcodeFontSize = new System.Windows.Forms.ComboBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_FewColumn = new System.Windows.Forms.ComboBox();
            this.numericEditBox_FewRow = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_VerGap = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_HorGap = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericEditBox_LableWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_LableHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_BarcodePrinterName = new System.Windows.Forms.TextBox();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_UnitPriceValue = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_BarcodePaperName = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBox_LableBorder = new System.Windows.Forms.CheckBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_SaveAS = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Preview = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox_TarhPrint = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Default = new System.Windows.Forms.TabPage();
            this.comboBox_ProductFanniCodeTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_ProductFanniCodeHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductFanniCodeWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductFanniCodeTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductFanniCodeLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_ProductFanniCode = new System.Windows.Forms.CheckBox();
            this.comboBox_ProductFanniCodeNumberTaraz = new System.Windows.Forms.ComboBox();
            this.numericEditBox_ProductFanniCodeNumberHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductFanniCodeNumberWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductFanniCodeNumberTopMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_ProductFanniCodeNumberLeftMargin = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_ProductFanniCodeNumber = new System.Windows.Forms.TextBox();
            this.button_ProductFanniCodeNumberFont = new System.Windows.Forms.Button();
            this.checkBox_ProductFanniCodeNumber = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox6.Controls.Add(this.comboBox_ProductFanniCodeNumberTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeNumberHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeNumberWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeNumberTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeNumberLeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_ProductFanniCodeNumber);
            this.uiGroupBox6.Controls.Add(this.button_ProductFanniCodeNumberFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_ProductFanniCodeNumber);
            this.uiGroupBox6.Controls.Add(this.comboBox_ProductFanniCodeTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductFanniCodeLeftMargin);
            this.uiGroupBox6.Controls.Add(this.checkBox_ProductFanniCode);
            this.uiGroupBox6.Controls.Add(this.comboBox_WithDiscountPriceTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_WithDiscountPriceHeight);
            this.uiGroupBox6.Controls.Add(this.comboBox_ProductSizeTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductSizeHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_WithDiscountPriceWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductSizeWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductSizeTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_WithDiscountPriceTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductSizeLeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_ProductSize);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_WithDiscountPriceLeftMargin);
            this.uiGroupBox6.Controls.Add(this.button_ProductSizeFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_ProductSize);
            this.uiGroupBox6.Controls.Add(this.textBox_WithDiscountPrice);
            this.uiGroupBox6.Controls.Add(this.comboBox_ProductColorTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductColorHeight);
            this.uiGroupBox6.Controls.Add(this.button_WithDiscountPriceFont);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductColorWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductColorTopMargin);
            this.uiGroupBox6.Controls.Add(this.checkBox_WithDiscountPrice);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductColorLeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_ProductColor);
            this.uiGroupBox6.Controls.Add(this.button_ProductColorFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_ProductColor);
            this.uiGroupBox6.Controls.Add(this.comboBox_MainGroupNameTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MainGroupNameHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MainGroupNameWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MainGroupNameTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MainGroupNameLeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_MainGroupName);
            this.uiGroupBox6.Controls.Add(this.button_MainGroupNameFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_MainGroupName);
            this.uiGroupBox6.Controls.Add(this.comboBox_SubGroupNameTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SubGroupNameHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SubGroupNameWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SubGroupNameTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_SubGroupNameLeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_SubGroupName);
            this.uiGroupBox6.Controls.Add(this.button__SubGroupNameFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_SubGroupName);
            this.uiGroupBox6.Controls.Add(this.comboBox_MakanTaraz);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MakanHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MakanWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MakanTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_MakanLeftMargin);
            this.uiGroupBox6.Controls.Add(this.textBox_Makan);
            this.uiGroupBox6.Controls.Add(this.button_MakanFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_Makan);
            this.uiGroupBox6.Controls.Add(this.comboBox_BarcodeTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_UnitPriceTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_PriceTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_ProductNameTaraz);
            this.uiGroupBox6.Controls.Add(this.comboBox_ProductCodeTaraz);
            this.uiGroupBox6.Controls.Add(this.label23);
            this.uiGroupBox6.Controls.Add(this.comboBox_OnvanTaraz);
            this.uiGroupBox6.Controls.Add(this.label22);
            this.uiGroupBox6.Controls.Add(this.label7);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_BarcodeHeight);
            this.uiGroupBox6.Controls.Add(this.label1);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_BarcodeWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_UnitPriceHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_UnitPriceWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_PriceHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_PriceWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductNameHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductNameWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductCodeHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductCodeWidth);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_OnvanHeight);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_OnvanWidth);
            this.uiGroupBox6.Controls.Add(this.label20);
            this.uiGroupBox6.Controls.Add(this.label19);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_BarcodeTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_BarcodeLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_UnitPriceTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_UnitPriceLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_PriceTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_PriceLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductNameTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductNameLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductCodeTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_ProductCodeLeftMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_OnvanTopMargin);
            this.uiGroupBox6.Controls.Add(this.numericEditBox_OnvanLeftMargin);
            this.uiGroupBox6.Controls.Add(this.label16);
            this.uiGroupBox6.Controls.Add(this.label15);
            this.uiGroupBox6.Controls.Add(this.textBox_UnitPrice);
            this.uiGroupBox6.Controls.Add(this.checkBox_Onvan);
            this.uiGroupBox6.Controls.Add(this.checkBox_ProductCode);
            this.uiGroupBox6.Controls.Add(this.checkBox_ProductName);
            this.uiGroupBox6.Controls.Add(this.button_UnitPriceFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_Price);
            this.uiGroupBox6.Controls.Add(this.button_PriceFont);
            this.uiGroupBox6.Controls.Add(this.checkBox_UnitPrice);
            this.uiGroupBox6.Controls.Add(this.button_ProductNameFont);
            this.uiGroupBox6.Controls.Add(this.textBox_Onvan);
            this.uiGroupBox6.Controls.Add(this.button__ProductCodeFont);
            this.uiGroupBox6.Controls.Add(this.textBox__ProductCode);
            this.uiGroupBox6.Controls.Add(this.button_OnvanFont);
            this.uiGroupBox6.Controls.Add(this.textBox_ProductName);
            this.uiGroupBox6.Controls.Add(this.textBox_Price);
            this.uiGroupBox6.Location = new System.Drawing.Point(22, 35);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(656, 439);
            this.uiGroupBox6.TabIndex = 32;
            this.uiGroupBox6.Text = "  نمایش / عدم نمایش ";
            this.uiGroupBox6.UseCompatibleTextRendering = true;
            // 
            // comboBox_WithDiscountPriceTaraz
            // 
            this.comboBox_WithDiscountPriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WithDiscountPriceTaraz.FormattingEnabled = true;
            this.comboBox_WithDiscountPriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_WithDiscountPriceTaraz.Location = new System.Drawing.Point(260, 290);
            this.comboBox_WithDiscountPriceTaraz.Name = "comboBox_WithDiscountPriceTaraz";
            this.comboBox_WithDiscountPriceTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_WithDiscountPriceTaraz.TabIndex = 101;
            this.comboBox_WithDiscountPriceTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_WithDiscountPriceTaraz_SelectedIndexChanged);
            // 
            // numericEditBox_WithDiscountPriceHeight
            // 
            this.numericEditBox_WithDiscountPriceHeight.DecimalDigits = 0;
            this.numericEditBox_WithDiscountPriceHeight.Location = new System.Drawing.Point(146, 291);
            this.numericEditBox_WithDiscountPriceHeight.MaxLength = 3;
            this.numericEditBox_WithDiscountPriceHeight.Name = "numericEditBox_WithDiscountPriceHeight";
            this.numericEditBox_WithDiscountPriceHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_WithDiscountPriceHeight.TabIndex = 100;
            this.numericEditBox_WithDiscountPriceHeight.Text = "0";
            this.numericEditBox_WithDiscountPriceHeight.ValueChanged += new System.EventHandler(this.numericEditBox_WithDiscountPriceHeight_ValueChanged);
            // 
            // comboBox_ProductSizeTaraz
            // 
            this.comboBox_ProductSizeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductSizeTaraz.FormattingEnabled = true;
            this.comboBox_ProductSizeTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_ProductSizeTaraz.Location = new System.Drawing.Point(260, 320);
            this.comboBox_ProductSizeTaraz.Name = "comboBox_ProductSizeTaraz";
            this.comboBox_ProductSizeTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ProductSizeTaraz.TabIndex = 93;
            this.comboBox_ProductSizeTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_ProductSizeTaraz_SelectedIndexChanged);
            // 
            // numericEditBox_ProductSizeHeight
            // 
            this.numericEditBox_ProductSizeHeight.DecimalDigits = 0;
            this.numericEditBox_ProductSizeHeight.Location = new System.Drawing.Point(146, 321);
            this.numericEditBox_ProductSizeHeight.MaxLength = 3;
            this.numericEditBox_ProductSizeHeight.Name = "numericEditBox_ProductSizeHeight";
            this.numericEditBox_ProductSizeHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductSizeHeight.TabIndex = 92;
            this.numericEditBox_ProductSizeHeight.Text = "0";
            this.numericEditBox_ProductSizeHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ProductSizeHeight_ValueChanged);
            // 
            // numericEditBox_WithDiscountPriceWidth
            // 
            this.numericEditBox_WithDiscountPriceWidth.DecimalDigits = 0;
            this.numericEditBox_WithDiscountPriceWidth.Location = new System.Drawing.Point(203, 291);
            this.numericEditBox_WithDiscountPriceWidth.MaxLength = 3;
            this.numericEditBox_WithDiscountPriceWidth.Name = "numericEditBox_WithDiscountPriceWidth";
            this.numericEditBox_WithDiscountPriceWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_WithDiscountPriceWidth.TabIndex = 99;
            this.numericEditBox_WithDiscountPriceWidth.Text = "0";
            this.numericEditBox_WithDiscountPriceWidth.ValueChanged += new System.EventHandler(this.numericEditBox_WithDiscountPriceWidth_ValueChanged);
            // 
            // numericEditBox_ProductSizeWidth
            // 
            this.numericEditBox_ProductSizeWidth.DecimalDigits = 0;
            this.numericEditBox_ProductSizeWidth.Location = new System.Drawing.Point(203, 321);
            this.numericEditBox_ProductSizeWidth.MaxLength = 3;
            this.numericEditBox_ProductSizeWidth.Name = "numericEditBox_ProductSizeWidth";
            this.numericEditBox_ProductSizeWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductSizeWidth.TabIndex = 91;
            this.numericEditBox_ProductSizeWidth.Text = "0";
            this.numericEditBox_ProductSizeWidth.ValueChanged += new System.EventHandler(this.numericEditBox_ProductSizeWidth_ValueChanged);
            // 
            // numericEditBox_ProductSizeTopMargin
            // 
            this.numericEditBox_ProductSizeTopMargin.DecimalDigits = 0;
            this.numericEditBox_ProductSizeTopMargin.Location = new System.Drawing.Point(6, 321);
            this.numericEditBox_ProductSizeTopMargin.MaxLength = 3;
            this.numericEditBox_ProductSizeTopMargin.Name = "numericEditBox_ProductSizeTopMargin";
            this.numericEditBox_ProductSizeTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_ProductSizeTopMargin.TabIndex = 90;
            this.numericEditBox_ProductSizeTopMargin.Text = "0";
            this.numericEditBox_ProductSizeTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductSizeTopMargin_ValueChanged);
            // 
            // numericEditBox_WithDiscountPriceTopMargin
            // 
            this.numericEditBox_WithDiscountPriceTopMargin.DecimalDigits = 0;
            this.numericEditBox_WithDiscountPriceTopMargin.Location = new System.Drawing.Point(6, 291);
            this.numericEditBox_WithDiscountPriceTopMargin.MaxLength = 3;
            this.numericEditBox_WithDiscountPriceTopMargin.Name = "numericEditBox_WithDiscountPriceTopMargin";
            this.numericEditBox_WithDiscountPriceTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_WithDiscountPriceTopMargin.TabIndex = 98;
            this.numericEditBox_WithDiscountPriceTopMargin.Text = "0";
            this.numericEditBox_WithDiscountPriceTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_WithDiscountPriceTopMargin_ValueChanged);
            // 
            // numericEditBox_ProductSizeLeftMargin
            // 
            this.numericEditBox_ProductSizeLeftMargin.DecimalDigits = 0;
            this.numericEditBox_ProductSizeLeftMargin.Location = new System.Drawing.Point(77, 321);
            this.numericEditBox_ProductSizeLeftMargin.MaxLength = 3;
            this.numericEditBox_ProductSizeLeftMargin.Name = "numericEditBox_ProductSizeLeftMargin";
            this.numericEditBox_ProductSizeLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_ProductSizeLeftMargin.TabIndex = 89;
            this.numericEditBox_ProductSizeLeftMargin.Text = "0";
            this.numericEditBox_ProductSizeLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductSizeLeftMargin_ValueChanged);
            // 
            // textBox_ProductSize
            // 
            this.textBox_ProductSize.Location = new System.Drawing.Point(412, 321);
            this.textBox_ProductSize.Name = "textBox_ProductSize";
            this.textBox_ProductSize.ReadOnly = true;
            this.textBox_ProductSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductSize.Size = new System.Drawing.Size(126, 23);
            this.textBox_ProductSize.TabIndex = 87;
            // 
            // numericEditBox_WithDiscountPriceLeftMargin
            // 
            this.numericEditBox_WithDiscountPriceLeftMargin.DecimalDigits = 0;
            this.numericEditBox_WithDiscountPriceLeftMargin.Location = new System.Drawing.Point(77, 291);
            this.numericEditBox_WithDiscountPriceLeftMargin.MaxLength = 3;
            this.numericEditBox_WithDiscountPriceLeftMargin.Name = "numericEditBox_WithDiscountPriceLeftMargin";
            this.numericEditBox_WithDiscountPriceLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_WithDiscountPriceLeftMargin.TabIndex = 97;
            this.numericEditBox_WithDiscountPriceLeftMargin.Text = "0";
            this.numericEditBox_WithDiscountPriceLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_WithDiscountPriceLeftMargin_ValueChanged);
            // 
            // button_ProductSizeFont
            // 
            this.button_ProductSizeFont.Location = new System.Drawing.Point(384, 321);
            this.button_ProductSizeFont.Name = "button_ProductSizeFont";
            this.button_ProductSizeFont.Size = new System.Drawing.Size(27, 23);
            this.button_ProductSizeFont.TabIndex = 88;
            this.button_ProductSizeFont.Text = "...";
            this.button_ProductSizeFont.UseCompatibleTextRendering = true;
            this.button_ProductSizeFont.UseVisualStyleBackColor = true;
            this.button_ProductSizeFont.Click += new System.EventHandler(this.button_ProductSizeFont_Click);
            // 
            // checkBox_ProductSize
            // 
            this.checkBox_ProductSize.AutoSize = true;
            this.checkBox_ProductSize.Location = new System.Drawing.Point(597, 321);
            this.checkBox_ProductSize.Name = "checkBox_ProductSize";
            this.checkBox_ProductSize.Size = new System.Drawing.Size(50, 22);
            this.checkBox_ProductSize.TabIndex = 86;
            this.checkBox_ProductSize.Text = "سایز";
            this.checkBox_ProductSize.UseCompatibleTextRendering = true;
            this.checkBox_ProductSize.UseVisualStyleBackColor = true;
            this.checkBox_ProductSize.CheckedChanged += new System.EventHandler(this.checkBox_ProductSize_CheckedChanged);
            // 
            // textBox_WithDiscountPrice
            // 
            this.textBox_WithDiscountPrice.Location = new System.Drawing.Point(412, 291);
            this.textBox_WithDiscountPrice.Name = "textBox_WithDiscountPrice";
            this.textBox_WithDiscountPrice.ReadOnly = true;
            this.textBox_WithDiscountPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_WithDiscountPrice.Size = new System.Drawing.Size(126, 23);
            this.textBox_WithDiscountPrice.TabIndex = 95;
            // 
            // comboBox_ProductColorTaraz
            // 
            this.comboBox_ProductColorTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductColorTaraz.FormattingEnabled = true;
            this.comboBox_ProductColorTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_ProductColorTaraz.Location = new System.Drawing.Point(260, 349);
            this.comboBox_ProductColorTaraz.Name = "comboBox_ProductColorTaraz";
            this.comboBox_ProductColorTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ProductColorTaraz.TabIndex = 85;
            this.comboBox_ProductColorTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_ProductColorTaraz_SelectedIndexChanged);
            // 
            // numericEditBox_ProductColorHeight
            // 
            this.numericEditBox_ProductColorHeight.DecimalDigits = 0;
            this.numericEditBox_ProductColorHeight.Location = new System.Drawing.Point(146, 350);
            this.numericEditBox_ProductColorHeight.MaxLength = 3;
            this.numericEditBox_ProductColorHeight.Name = "numericEditBox_ProductColorHeight";
            this.numericEditBox_ProductColorHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductColorHeight.TabIndex = 84;
            this.numericEditBox_ProductColorHeight.Text = "0";
            this.numericEditBox_ProductColorHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ProductColorHeight_ValueChanged);
            // 
            // button_WithDiscountPriceFont
            // 
            this.button_WithDiscountPriceFont.Location = new System.Drawing.Point(384, 291);
            this.button_WithDiscountPriceFont.Name = "button_WithDiscountPriceFont";
            this.button_WithDiscountPriceFont.Size = new System.Drawing.Size(27, 23);
            this.button_WithDiscountPriceFont.TabIndex = 96;
            this.button_WithDiscountPriceFont.Text = "...";
            this.button_WithDiscountPriceFont.UseCompatibleTextRendering = true;
            this.button_WithDiscountPriceFont.UseVisualStyleBackColor = true;
            this.button_WithDiscountPriceFont.Click += new System.EventHandler(this.button_WithDiscountPriceFont_Click);
            // 
            // numericEditBox_ProductColorWidth
            // 
            this.numericEditBox_ProductColorWidth.DecimalDigits = 0;
            this.numericEditBox_ProductColorWidth.Location = new System.Drawing.Point(203, 350);
            this.numericEditBox_ProductColorWidth.MaxLength = 3;
            this.numericEditBox_ProductColorWidth.Name = "numericEditBox_ProductColorWidth";
            this.numericEditBox_ProductColorWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductColorWidth.TabIndex = 83;
            this.numericEditBox_ProductColorWidth.Text = "0";
            this.numericEditBox_ProductColorWidth.ValueChanged += new System.EventHandler(this.numericEditBox_ProductColorWidth_ValueChanged);
            // 
            // numericEditBox_ProductColorTopMargin
            // 
            this.numericEditBox_ProductColorTopMargin.DecimalDigits = 0;
            this.numericEditBox_ProductColorTopMargin.Location = new System.Drawing.Point(6, 350);
            this.numericEditBox_ProductColorTopMargin.MaxLength = 3;
            this.numericEditBox_ProductColorTopMargin.Name = "numericEditBox_ProductColorTopMargin";
            this.numericEditBox_ProductColorTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_ProductColorTopMargin.TabIndex = 82;
            this.numericEditBox_ProductColorTopMargin.Text = "0";
            this.numericEditBox_ProductColorTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductColorTopMargin_ValueChanged);
            // 
            // checkBox_WithDiscountPrice
            // 
            this.checkBox_WithDiscountPrice.AutoSize = true;
            this.checkBox_WithDiscountPrice.Location = new System.Drawing.Point(541, 293);
            this.checkBox_WithDiscountPrice.Name = "checkBox_WithDiscountPrice";
            this.checkBox_WithDiscountPrice.Size = new System.Drawing.Size(106, 22);
            this.checkBox_WithDiscountPrice.TabIndex = 94;
            this.checkBox_WithDiscountPrice.Text = "قیمت فروشگاه";
            this.checkBox_WithDiscountPrice.UseCompatibleTextRendering = true;
            this.checkBox_WithDiscountPrice.UseVisualStyleBackColor = true;
            this.checkBox_WithDiscountPrice.CheckedChanged += new System.EventHandler(this.checkBox_WithDiscountPrice_CheckedChanged);
            // 
            // numericEditBox_ProductColorLeftMargin
            // 
            this.numericEditBox_ProductColorLeftMargin.DecimalDigits = 0;
            this.numericEditBox_ProductColorLeftMargin.Location = new System.Drawing.Point(77, 350);
            this.numericEditBox_ProductColorLeftMargin.MaxLength = 3;
            this.numericEditBox_ProductColorLeftMargin.Name = "numericEditBox_ProductColorLeftMargin";
            this.numericEditBox_ProductColorLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_ProductColorLeftMargin.TabIndex = 81;
            this.numericEditBox_ProductColorLeftMargin.Text = "0";
            this.numericEditBox_ProductColorLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductColorLeftMargin_ValueChanged);
            // 
            // textBox_ProductColor
            // 
            this.textBox_ProductColor.Location = new System.Drawing.Point(412, 350);
            this.textBox_ProductColor.Name = "textBox_ProductColor";
            this.textBox_ProductColor.ReadOnly = true;
            this.textBox_ProductColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductColor.Size = new System.Drawing.Size(126, 23);
            this.textBox_ProductColor.TabIndex = 79;
            // 
            // button_ProductColorFont
            // 
            this.button_ProductColorFont.Location = new System.Drawing.Point(384, 350);
            this.button_ProductColorFont.Name = "button_ProductColorFont";
            this.button_ProductColorFont.Size = new System.Drawing.Size(27, 23);
            this.button_ProductColorFont.TabIndex = 80;
            this.button_ProductColorFont.Text = "...";
            this.button_ProductColorFont.UseCompatibleTextRendering = true;
            this.button_ProductColorFont.UseVisualStyleBackColor = true;
            this.button_ProductColorFont.Click += new System.EventHandler(this.button_ProductColorFont_Click);
            // 
            // checkBox_ProductColor
            // 
            this.checkBox_ProductColor.AutoSize = true;
            this.checkBox_ProductColor.Location = new System.Drawing.Point(602, 350);
            this.checkBox_ProductColor.Name = "checkBox_ProductColor";
            this.checkBox_ProductColor.Size = new System.Drawing.Size(45, 22);
            this.checkBox_ProductColor.TabIndex = 78;
            this.checkBox_ProductColor.Text = "رنگ";
            this.checkBox_ProductColor.UseCompatibleTextRendering = true;
            this.checkBox_ProductColor.UseVisualStyleBackColor = true;
            this.checkBox_ProductColor.CheckedChanged += new System.EventHandler(this.checkBox_ProductColor_CheckedChanged);
            // 
            // comboBox_MainGroupNameTaraz
            // 
            this.comboBox_MainGroupNameTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroupNameTaraz.FormattingEnabled = true;
            this.comboBox_MainGroupNameTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_MainGroupNameTaraz.Location = new System.Drawing.Point(260, 233);
            this.comboBox_MainGroupNameTaraz.Name = "comboBox_MainGroupNameTaraz";
            this.comboBox_MainGroupNameTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MainGroupNameTaraz.TabIndex = 77;
            this.comboBox_MainGroupNameTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroupNameTaraz_SelectionChangeCommitted);
            // 
            // numericEditBox_MainGroupNameHeight
            // 
            this.numericEditBox_MainGroupNameHeight.DecimalDigits = 0;
            this.numericEditBox_MainGroupNameHeight.Location = new System.Drawing.Point(146, 234);
            this.numericEditBox_MainGroupNameHeight.MaxLength = 3;
            this.numericEditBox_MainGroupNameHeight.Name = "numericEditBox_MainGroupNameHeight";
            this.numericEditBox_MainGroupNameHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_MainGroupNameHeight.TabIndex = 76;
            this.numericEditBox_MainGroupNameHeight.Text = "0";
            this.numericEditBox_MainGroupNameHeight.ValueChanged += new System.EventHandler(this.numericEditBox_MainGroupNameHeight_ValueChanged);
            // 
            // numericEditBox_MainGroupNameWidth
            // 
            this.numericEditBox_MainGroupNameWidth.DecimalDigits = 0;
            this.numericEditBox_MainGroupNameWidth.Location = new System.Drawing.Point(203, 234);
            this.numericEditBox_MainGroupNameWidth.MaxLength = 3;
            this.numericEditBox_MainGroupNameWidth.Name = "numericEditBox_MainGroupNameWidth";
            this.numericEditBox_MainGroupNameWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_MainGroupNameWidth.TabIndex = 75;
            this.numericEditBox_MainGroupNameWidth.Text = "0";
            this.numericEditBox_MainGroupNameWidth.ValueChanged += new System.EventHandler(this.numericEditBox_MainGroupNameWidth_ValueChanged);
            // 
            // numericEditBox_MainGroupNameTopMargin
            // 
            this.numericEditBox_MainGroupNameTopMargin.DecimalDigits = 0;
            this.numericEditBox_MainGroupNameTopMargin.Location = new System.Drawing.Point(6, 234);
            this.numericEditBox_MainGroupNameTopMargin.MaxLength = 3;
            this.numericEditBox_MainGroupNameTopMargin.Name = "numericEditBox_MainGroupNameTopMargin";
            this.numericEditBox_MainGroupNameTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_MainGroupNameTopMargin.TabIndex = 74;
            this.numericEditBox_MainGroupNameTopMargin.Text = "0";
            this.numericEditBox_MainGroupNameTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_MainGroupNameTopMargin_ValueChanged);
            // 
            // numericEditBox_MainGroupNameLeftMargin
            // 
            this.numericEditBox_MainGroupNameLeftMargin.DecimalDigits = 0;
            this.numericEditBox_MainGroupNameLeftMargin.Location = new System.Drawing.Point(77, 234);
            this.numericEditBox_MainGroupNameLeftMargin.MaxLength = 3;
            this.numericEditBox_MainGroupNameLeftMargin.Name = "numericEditBox_MainGroupNameLeftMargin";
            this.numericEditBox_MainGroupNameLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_MainGroupNameLeftMargin.TabIndex = 73;
            this.numericEditBox_MainGroupNameLeftMargin.Text = "0";
            this.numericEditBox_MainGroupNameLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_MainGroupNameLeftMargin_ValueChanged);
            // 
            // textBox_MainGroupName
            // 
            this.textBox_MainGroupName.Location = new System.Drawing.Point(412, 234);
            this.textBox_MainGroupName.Name = "textBox_MainGroupName";
            this.textBox_MainGroupName.ReadOnly = true;
            this.textBox_MainGroupName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MainGroupName.Size = new System.Drawing.Size(126, 23);
            this.textBox_MainGroupName.TabIndex = 71;
            // 
            // button_MainGroupNameFont
            // 
            this.button_MainGroupNameFont.Location = new System.Drawing.Point(384, 234);
            this.button_MainGroupNameFont.Name = "button_MainGroupNameFont";
            this.button_MainGroupNameFont.Size = new System.Drawing.Size(27, 23);
            this.button_MainGroupNameFont.TabIndex = 72;
            this.button_MainGroupNameFont.Text = "...";
            this.button_MainGroupNameFont.UseCompatibleTextRendering = true;
            this.button_MainGroupNameFont.UseVisualStyleBackColor = true;
            this.button_MainGroupNameFont.Click += new System.EventHandler(this.button_MainGroupNameFont_Click);
            // 
            // checkBox_MainGroupName
            // 
            this.checkBox_MainGroupName.AutoSize = true;
            this.checkBox_MainGroupName.Location = new System.Drawing.Point(564, 234);
            this.checkBox_MainGroupName.Name = "checkBox_MainGroupName";
            this.checkBox_MainGroupName.Size = new System.Drawing.Size(83, 22);
            this.checkBox_MainGroupName.TabIndex = 70;
            this.checkBox_MainGroupName.Text = "گروه اصلی";
            this.checkBox_MainGroupName.UseCompatibleTextRendering = true;
            this.checkBox_MainGroupName.UseVisualStyleBackColor = true;
            this.checkBox_MainGroupName.CheckedChanged += new System.EventHandler(this.checkBox_MainGroupName_CheckedChanged);
            // 
            // comboBox_SubGroupNameTaraz
            // 
            this.comboBox_SubGroupNameTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroupNameTaraz.FormattingEnabled = true;
            this.comboBox_SubGroupNameTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_SubGroupNameTaraz.Location = new System.Drawing.Point(260, 206);
            this.comboBox_SubGroupNameTaraz.Name = "comboBox_SubGroupNameTaraz";
            this.comboBox_SubGroupNameTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SubGroupNameTaraz.TabIndex = 69;
            this.comboBox_SubGroupNameTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroupNameTaraz_SelectionChangeCommitted);
            // 
            // numericEditBox_SubGroupNameHeight
            // 
            this.numericEditBox_SubGroupNameHeight.DecimalDigits = 0;
            this.numericEditBox_SubGroupNameHeight.Location = new System.Drawing.Point(146, 207);
            this.numericEditBox_SubGroupNameHeight.MaxLength = 3;
            this.numericEditBox_SubGroupNameHeight.Name = "numericEditBox_SubGroupNameHeight";
            this.numericEditBox_SubGroupNameHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_SubGroupNameHeight.TabIndex = 68;
            this.numericEditBox_SubGroupNameHeight.Text = "0";
            this.numericEditBox_SubGroupNameHeight.ValueChanged += new System.EventHandler(this.numericEditBox_SubGroupNameHeight_ValueChanged);
            // 
            // numericEditBox_SubGroupNameWidth
            // 
            this.numericEditBox_SubGroupNameWidth.DecimalDigits = 0;
            this.numericEditBox_SubGroupNameWidth.Location = new System.Drawing.Point(203, 207);
            this.numericEditBox_SubGroupNameWidth.MaxLength = 3;
            this.numericEditBox_SubGroupNameWidth.Name = "numericEditBox_SubGroupNameWidth";
            this.numericEditBox_SubGroupNameWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_SubGroupNameWidth.TabIndex = 67;
            this.numericEditBox_SubGroupNameWidth.Text = "0";
            this.numericEditBox_SubGroupNameWidth.ValueChanged += new System.EventHandler(this.numericEditBox_SubGroupNameWidth_ValueChanged);
            // 
            // numericEditBox_SubGroupNameTopMargin
            // 
            this.numericEditBox_SubGroupNameTopMargin.DecimalDigits = 0;
            this.numericEditBox_SubGroupNameTopMargin.Location = new System.Drawing.Point(6, 207);
            this.numericEditBox_SubGroupNameTopMargin.MaxLength = 3;
            this.numericEditBox_SubGroupNameTopMargin.Name = "numericEditBox_SubGroupNameTopMargin";
            this.numericEditBox_SubGroupNameTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_SubGroupNameTopMargin.TabIndex = 66;
            this.numericEditBox_SubGroupNameTopMargin.Text = "0";
            this.numericEditBox_SubGroupNameTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_SubGroupNameTopMargin_ValueChanged);
            // 
            // numericEditBox_SubGroupNameLeftMargin
            // 
            this.numericEditBox_SubGroupNameLeftMargin.DecimalDigits = 0;
            this.numericEditBox_SubGroupNameLeftMargin.Location = new System.Drawing.Point(77, 207);
            this.numericEditBox_SubGroupNameLeftMargin.MaxLength = 3;
            this.numericEditBox_SubGroupNameLeftMargin.Name = "numericEditBox_SubGroupNameLeftMargin";
            this.numericEditBox_SubGroupNameLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_SubGroupNameLeftMargin.TabIndex = 65;
            this.numericEditBox_SubGroupNameLeftMargin.Text = "0";
            this.numericEditBox_SubGroupNameLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_SubGroupNameLeftMargin_ValueChanged);
            // 
            // textBox_SubGroupName
            // 
            this.textBox_SubGroupName.Location = new System.Drawing.Point(412, 207);
            this.textBox_SubGroupName.Name = "textBox_SubGroupName";
            this.textBox_SubGroupName.ReadOnly = true;
            this.textBox_SubGroupName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SubGroupName.Size = new System.Drawing.Size(126, 23);
            this.textBox_SubGroupName.TabIndex = 63;
            // 
            // button__SubGroupNameFont
            // 
            this.button__SubGroupNameFont.Location = new System.Drawing.Point(384, 207);
            this.button__SubGroupNameFont.Name = "button__SubGroupNameFont";
            this.button__SubGroupNameFont.Size = new System.Drawing.Size(27, 23);
            this.button__SubGroupNameFont.TabIndex = 64;
            this.button__SubGroupNameFont.Text = "...";
            this.button__SubGroupNameFont.UseCompatibleTextRendering = true;
            this.button__SubGroupNameFont.UseVisualStyleBackColor = true;
            this.button__SubGroupNameFont.Click += new System.EventHandler(this.button__SubGroupNameFont_Click);
            // 
            // checkBox_SubGroupName
            // 
            this.checkBox_SubGroupName.AutoSize = true;
            this.checkBox_SubGroupName.Location = new System.Drawing.Point(564, 207);
            this.checkBox_SubGroupName.Name = "checkBox_SubGroupName";
            this.checkBox_SubGroupName.Size = new System.Drawing.Size(84, 22);
            this.checkBox_SubGroupName.TabIndex = 62;
            this.checkBox_SubGroupName.Text = "گروه فرعی";
            this.checkBox_SubGroupName.UseCompatibleTextRendering = true;
            this.checkBox_SubGroupName.UseVisualStyleBackColor = true;
            this.checkBox_SubGroupName.CheckedChanged += new System.EventHandler(this.checkBox_SubGroupName_CheckedChanged);
            // 
            // comboBox_MakanTaraz
            // 
            this.comboBox_MakanTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MakanTaraz.FormattingEnabled = true;
            this.comboBox_MakanTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_MakanTaraz.Location = new System.Drawing.Point(260, 179);
            this.comboBox_MakanTaraz.Name = "comboBox_MakanTaraz";
            this.comboBox_MakanTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MakanTaraz.TabIndex = 61;
            this.comboBox_MakanTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MakanTaraz_SelectionChangeCommitted);
            // 
            // numericEditBox_MakanHeight
            // 
            this.numericEditBox_MakanHeight.DecimalDigits = 0;
            this.numericEditBox_MakanHeight.Location = new System.Drawing.Point(146, 180);
            this.numericEditBox_MakanHeight.MaxLength = 3;
            this.numericEditBox_MakanHeight.Name = "numericEditBox_MakanHeight";
            this.numericEditBox_MakanHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_MakanHeight.TabIndex = 60;
            this.numericEditBox_MakanHeight.Text = "0";
            this.numericEditBox_MakanHeight.ValueChanged += new System.EventHandler(this.numericEditBox_MakanHeight_ValueChanged);
            this.numericEditBox_MakanHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_MakanWidth
            // 
            this.numericEditBox_MakanWidth.DecimalDigits = 0;
            this.numericEditBox_MakanWidth.Location = new System.Drawing.Point(203, 180);
            this.numericEditBox_MakanWidth.MaxLength = 3;
            this.numericEditBox_MakanWidth.Name = "numericEditBox_MakanWidth";
            this.numericEditBox_MakanWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_MakanWidth.TabIndex = 59;
            this.numericEditBox_MakanWidth.Text = "0";
            this.numericEditBox_MakanWidth.ValueChanged += new System.EventHandler(this.numericEditBox_MakanWidth_ValueChanged);
            this.numericEditBox_MakanWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_MakanTopMargin
            // 
            this.numericEditBox_MakanTopMargin.DecimalDigits = 0;
            this.numericEditBox_MakanTopMargin.Location = new System.Drawing.Point(6, 180);
            this.numericEditBox_MakanTopMargin.MaxLength = 3;
            this.numericEditBox_MakanTopMargin.Name = "numericEditBox_MakanTopMargin";
            this.numericEditBox_MakanTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_MakanTopMargin.TabIndex = 58;
            this.numericEditBox_MakanTopMargin.Text = "0";
            this.numericEditBox_MakanTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_MakanTopMargin_ValueChanged);
            this.numericEditBox_MakanTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_MakanLeftMargin
            // 
            this.numericEditBox_MakanLeftMargin.DecimalDigits = 0;
            this.numericEditBox_MakanLeftMargin.Location = new System.Drawing.Point(77, 180);
            this.numericEditBox_MakanLeftMargin.MaxLength = 3;
            this.numericEditBox_MakanLeftMargin.Name = "numericEditBox_MakanLeftMargin";
            this.numericEditBox_MakanLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_MakanLeftMargin.TabIndex = 57;
            this.numericEditBox_MakanLeftMargin.Text = "0";
            this.numericEditBox_MakanLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_MakanLeftMargin_ValueChanged);
            this.numericEditBox_MakanLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // textBox_Makan
            // 
            this.textBox_Makan.Location = new System.Drawing.Point(412, 180);
            this.textBox_Makan.Name = "textBox_Makan";
            this.textBox_Makan.ReadOnly = true;
            this.textBox_Makan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Makan.Size = new System.Drawing.Size(126, 23);
            this.textBox_Makan.TabIndex = 55;
            // 
            // button_MakanFont
            // 
            this.button_MakanFont.Location = new System.Drawing.Point(384, 180);
            this.button_MakanFont.Name = "button_MakanFont";
            this.button_MakanFont.Size = new System.Drawing.Size(27, 23);
            this.button_MakanFont.TabIndex = 56;
            this.button_MakanFont.Text = "...";
            this.button_MakanFont.UseCompatibleTextRendering = true;
            this.button_MakanFont.UseVisualStyleBackColor = true;
            this.button_MakanFont.Click += new System.EventHandler(this.button_MakanFont_Click);
            // 
            // checkBox_Makan
            // 
            this.checkBox_Makan.AutoSize = true;
            this.checkBox_Makan.Location = new System.Drawing.Point(575, 182);
            this.checkBox_Makan.Name = "checkBox_Makan";
            this.checkBox_Makan.Size = new System.Drawing.Size(73, 22);
            this.checkBox_Makan.TabIndex = 54;
            this.checkBox_Makan.Text = "مکان کالا";
            this.checkBox_Makan.UseCompatibleTextRendering = true;
            this.checkBox_Makan.UseVisualStyleBackColor = true;
            this.checkBox_Makan.CheckedChanged += new System.EventHandler(this.checkBox_Makan_CheckedChanged);
            // 
            // comboBox_BarcodeTaraz
            // 
            this.comboBox_BarcodeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarcodeTaraz.FormattingEnabled = true;
            this.comboBox_BarcodeTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_BarcodeTaraz.Location = new System.Drawing.Point(260, 261);
            this.comboBox_BarcodeTaraz.Name = "comboBox_BarcodeTaraz";
            this.comboBox_BarcodeTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BarcodeTaraz.TabIndex = 53;
            this.comboBox_BarcodeTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_BarcodeTaraz_SelectionChangeCommitted);
            this.comboBox_BarcodeTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_BarcodeTaraz_SelectedIndexChanged);
            // 
            // comboBox_UnitPriceTaraz
            // 
            this.comboBox_UnitPriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UnitPriceTaraz.FormattingEnabled = true;
            this.comboBox_UnitPriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_UnitPriceTaraz.Location = new System.Drawing.Point(260, 152);
            this.comboBox_UnitPriceTaraz.Name = "comboBox_UnitPriceTaraz";
            this.comboBox_UnitPriceTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_UnitPriceTaraz.TabIndex = 52;
            this.comboBox_UnitPriceTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_UnitPriceTaraz_SelectionChangeCommitted);
            this.comboBox_UnitPriceTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_UnitPriceTaraz_SelectedIndexChanged);
            // 
            // comboBox_PriceTaraz
            // 
            this.comboBox_PriceTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriceTaraz.FormattingEnabled = true;
            this.comboBox_PriceTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_PriceTaraz.Location = new System.Drawing.Point(260, 125);
            this.comboBox_PriceTaraz.Name = "comboBox_PriceTaraz";
            this.comboBox_PriceTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_PriceTaraz.TabIndex = 51;
            this.comboBox_PriceTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_PriceTaraz_SelectionChangeCommitted);
            this.comboBox_PriceTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_PriceTaraz_SelectedIndexChanged);
            // 
            // comboBox_ProductNameTaraz
            // 
            this.comboBox_ProductNameTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductNameTaraz.FormattingEnabled = true;
            this.comboBox_ProductNameTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_ProductNameTaraz.Location = new System.Drawing.Point(260, 98);
            this.comboBox_ProductNameTaraz.Name = "comboBox_ProductNameTaraz";
            this.comboBox_ProductNameTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ProductNameTaraz.TabIndex = 50;
            this.comboBox_ProductNameTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductNameTaraz_SelectionChangeCommitted);
            this.comboBox_ProductNameTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_ProductNameTaraz_SelectedIndexChanged);
            // 
            // comboBox_ProductCodeTaraz
            // 
            this.comboBox_ProductCodeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductCodeTaraz.FormattingEnabled = true;
            this.comboBox_ProductCodeTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_ProductCodeTaraz.Location = new System.Drawing.Point(260, 72);
            this.comboBox_ProductCodeTaraz.Name = "comboBox_ProductCodeTaraz";
            this.comboBox_ProductCodeTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ProductCodeTaraz.TabIndex = 49;
            this.comboBox_ProductCodeTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ProductCodeTaraz_SelectionChangeCommitted);
            this.comboBox_ProductCodeTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new System.Drawing.Point(53, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 21);
            this.label23.TabIndex = 48;
            this.label23.Text = "فاصله";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // comboBox_OnvanTaraz
            // 
            this.comboBox_OnvanTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OnvanTaraz.FormattingEnabled = true;
            this.comboBox_OnvanTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_OnvanTaraz.Location = new System.Drawing.Point(260, 46);
            this.comboBox_OnvanTaraz.Name = "comboBox_OnvanTaraz";
            this.comboBox_OnvanTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_OnvanTaraz.TabIndex = 47;
            this.comboBox_OnvanTaraz.SelectionChangeCommitted += new System.EventHandler(this.comboBox_OnvanTaraz_SelectionChangeCommitted);
            this.comboBox_OnvanTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_OnvanTaraz_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new System.Drawing.Point(282, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 21);
            this.label22.TabIndex = 46;
            this.label22.Text = "جهت نمایش";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(390, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 21);
            this.label7.TabIndex = 45;
            this.label7.Text = "فونت";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_BarcodeHeight
            // 
            this.numericEditBox_BarcodeHeight.DecimalDigits = 0;
            this.numericEditBox_BarcodeHeight.Location = new System.Drawing.Point(147, 262);
            this.numericEditBox_BarcodeHeight.MaxLength = 3;
            this.numericEditBox_BarcodeHeight.Name = "numericEditBox_BarcodeHeight";
            this.numericEditBox_BarcodeHeight.Size = new System.Drawing.Size(50, 23);
            this.numericEditBox_BarcodeHeight.TabIndex = 33;
            this.numericEditBox_BarcodeHeight.Text = "0";
            this.numericEditBox_BarcodeHeight.UseCompatibleTextRendering = true;
            this.numericEditBox_BarcodeHeight.ValueChanged += new System.EventHandler(this.numericEditBox_BarcodeHeight_ValueChanged);
            this.numericEditBox_BarcodeHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(602, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 21);
            this.label1.TabIndex = 44;
            this.label1.Text = "بارکد";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_BarcodeWidth
            // 
            this.numericEditBox_BarcodeWidth.DecimalDigits = 0;
            this.numericEditBox_BarcodeWidth.Location = new System.Drawing.Point(203, 262);
            this.numericEditBox_BarcodeWidth.MaxLength = 3;
            this.numericEditBox_BarcodeWidth.Name = "numericEditBox_BarcodeWidth";
            this.numericEditBox_BarcodeWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_BarcodeWidth.TabIndex = 32;
            this.numericEditBox_BarcodeWidth.Text = "0";
            this.numericEditBox_BarcodeWidth.UseCompatibleTextRendering = true;
            this.numericEditBox_BarcodeWidth.ValueChanged += new System.EventHandler(this.numericEditBox_BarcodeWidth_ValueChanged);
            this.numericEditBox_BarcodeWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_UnitPriceHeight
            // 
            this.numericEditBox_UnitPriceHeight.DecimalDigits = 0;
            this.numericEditBox_UnitPriceHeight.Location = new System.Drawing.Point(146, 153);
            this.numericEditBox_UnitPriceHeight.MaxLength = 3;
            this.numericEditBox_UnitPriceHeight.Name = "numericEditBox_UnitPriceHeight";
            this.numericEditBox_UnitPriceHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_UnitPriceHeight.TabIndex = 42;
            this.numericEditBox_UnitPriceHeight.Text = "0";
            this.numericEditBox_UnitPriceHeight.ValueChanged += new System.EventHandler(this.numericEditBox_UnitPriceHeight_ValueChanged);
            this.numericEditBox_UnitPriceHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_UnitPriceWidth
            // 
            this.numericEditBox_UnitPriceWidth.DecimalDigits = 0;
            this.numericEditBox_UnitPriceWidth.Location = new System.Drawing.Point(203, 153);
            this.numericEditBox_UnitPriceWidth.MaxLength = 3;
            this.numericEditBox_UnitPriceWidth.Name = "numericEditBox_UnitPriceWidth";
            this.numericEditBox_UnitPriceWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_UnitPriceWidth.TabIndex = 41;
            this.numericEditBox_UnitPriceWidth.Text = "0";
            this.numericEditBox_UnitPriceWidth.ValueChanged += new System.EventHandler(this.numericEditBox_UnitPriceWidth_ValueChanged);
            this.numericEditBox_UnitPriceWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_PriceHeight
            // 
            this.numericEditBox_PriceHeight.DecimalDigits = 0;
            this.numericEditBox_PriceHeight.Location = new System.Drawing.Point(146, 126);
            this.numericEditBox_PriceHeight.MaxLength = 3;
            this.numericEditBox_PriceHeight.Name = "numericEditBox_PriceHeight";
            this.numericEditBox_PriceHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_PriceHeight.TabIndex = 40;
            this.numericEditBox_PriceHeight.Text = "0";
            this.numericEditBox_PriceHeight.ValueChanged += new System.EventHandler(this.numericEditBox_PriceHeight_ValueChanged);
            this.numericEditBox_PriceHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_PriceWidth
            // 
            this.numericEditBox_PriceWidth.DecimalDigits = 0;
            this.numericEditBox_PriceWidth.Location = new System.Drawing.Point(203, 126);
            this.numericEditBox_PriceWidth.MaxLength = 3;
            this.numericEditBox_PriceWidth.Name = "numericEditBox_PriceWidth";
            this.numericEditBox_PriceWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_PriceWidth.TabIndex = 39;
            this.numericEditBox_PriceWidth.Text = "0";
            this.numericEditBox_PriceWidth.ValueChanged += new System.EventHandler(this.numericEditBox_PriceWidth_ValueChanged);
            this.numericEditBox_PriceWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductNameHeight
            // 
            this.numericEditBox_ProductNameHeight.DecimalDigits = 0;
            this.numericEditBox_ProductNameHeight.Location = new System.Drawing.Point(146, 99);
            this.numericEditBox_ProductNameHeight.MaxLength = 3;
            this.numericEditBox_ProductNameHeight.Name = "numericEditBox_ProductNameHeight";
            this.numericEditBox_ProductNameHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductNameHeight.TabIndex = 38;
            this.numericEditBox_ProductNameHeight.Text = "0";
            this.numericEditBox_ProductNameHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ProductNameHeight_ValueChanged);
            this.numericEditBox_ProductNameHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductNameWidth
            // 
            this.numericEditBox_ProductNameWidth.DecimalDigits = 0;
            this.numericEditBox_ProductNameWidth.Location = new System.Drawing.Point(203, 99);
            this.numericEditBox_ProductNameWidth.MaxLength = 3;
            this.numericEditBox_ProductNameWidth.Name = "numericEditBox_ProductNameWidth";
            this.numericEditBox_ProductNameWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductNameWidth.TabIndex = 37;
            this.numericEditBox_ProductNameWidth.Text = "0";
            this.numericEditBox_ProductNameWidth.ValueChanged += new System.EventHandler(this.numericEditBox_ProductNameWidth_ValueChanged);
            this.numericEditBox_ProductNameWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductCodeHeight
            // 
            this.numericEditBox_ProductCodeHeight.DecimalDigits = 0;
            this.numericEditBox_ProductCodeHeight.Location = new System.Drawing.Point(146, 73);
            this.numericEditBox_ProductCodeHeight.MaxLength = 3;
            this.numericEditBox_ProductCodeHeight.Name = "numericEditBox_ProductCodeHeight";
            this.numericEditBox_ProductCodeHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductCodeHeight.TabIndex = 36;
            this.numericEditBox_ProductCodeHeight.Text = "0";
            this.numericEditBox_ProductCodeHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ProductCodeHeight_ValueChanged);
            this.numericEditBox_ProductCodeHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductCodeWidth
            // 
            this.numericEditBox_ProductCodeWidth.DecimalDigits = 0;
            this.numericEditBox_ProductCodeWidth.Location = new System.Drawing.Point(203, 73);
            this.numericEditBox_ProductCodeWidth.MaxLength = 3;
            this.numericEditBox_ProductCodeWidth.Name = "numericEditBox_ProductCodeWidth";
            this.numericEditBox_ProductCodeWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductCodeWidth.TabIndex = 35;
            this.numericEditBox_ProductCodeWidth.Text = "0";
            this.numericEditBox_ProductCodeWidth.ValueChanged += new System.EventHandler(this.numericEditBox_ProductCodeWidth_ValueChanged);
            this.numericEditBox_ProductCodeWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_OnvanHeight
            // 
            this.numericEditBox_OnvanHeight.DecimalDigits = 0;
            this.numericEditBox_OnvanHeight.Location = new System.Drawing.Point(146, 47);
            this.numericEditBox_OnvanHeight.MaxLength = 3;
            this.numericEditBox_OnvanHeight.Name = "numericEditBox_OnvanHeight";
            this.numericEditBox_OnvanHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_OnvanHeight.TabIndex = 34;
            this.numericEditBox_OnvanHeight.Text = "0";
            this.numericEditBox_OnvanHeight.ValueChanged += new System.EventHandler(this.numericEditBox_OnvanHeight_ValueChanged);
            this.numericEditBox_OnvanHeight.Click += new System.EventHandler(this.numericEditBox2_Click);
            this.numericEditBox_OnvanHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_OnvanWidth
            // 
            this.numericEditBox_OnvanWidth.DecimalDigits = 0;
            this.numericEditBox_OnvanWidth.Location = new System.Drawing.Point(203, 47);
            this.numericEditBox_OnvanWidth.MaxLength = 3;
            this.numericEditBox_OnvanWidth.Name = "numericEditBox_OnvanWidth";
            this.numericEditBox_OnvanWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_OnvanWidth.TabIndex = 33;
            this.numericEditBox_OnvanWidth.Text = "0";
            this.numericEditBox_OnvanWidth.ValueChanged += new System.EventHandler(this.numericEditBox_OnvanWidth_ValueChanged);
            this.numericEditBox_OnvanWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(158, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 21);
            this.label20.TabIndex = 32;
            this.label20.Text = "ارتفاع";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label19.Location = new System.Drawing.Point(208, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 21);
            this.label19.TabIndex = 31;
            this.label19.Text = "عرض";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_BarcodeTopMargin
            // 
            this.numericEditBox_BarcodeTopMargin.DecimalDigits = 0;
            this.numericEditBox_BarcodeTopMargin.Location = new System.Drawing.Point(6, 262);
            this.numericEditBox_BarcodeTopMargin.MaxLength = 3;
            this.numericEditBox_BarcodeTopMargin.Name = "numericEditBox_BarcodeTopMargin";
            this.numericEditBox_BarcodeTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_BarcodeTopMargin.TabIndex = 30;
            this.numericEditBox_BarcodeTopMargin.Text = "0";
            this.numericEditBox_BarcodeTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_BarcodeTopMargin_ValueChanged);
            this.numericEditBox_BarcodeTopMargin.Click += new System.EventHandler(this.numericEditBox_BarcodeTopMargin_Click);
            this.numericEditBox_BarcodeTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_BarcodeLeftMargin
            // 
            this.numericEditBox_BarcodeLeftMargin.DecimalDigits = 0;
            this.numericEditBox_BarcodeLeftMargin.Location = new System.Drawing.Point(77, 262);
            this.numericEditBox_BarcodeLeftMargin.MaxLength = 3;
            this.numericEditBox_BarcodeLeftMargin.Name = "numericEditBox_BarcodeLeftMargin";
            this.numericEditBox_BarcodeLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_BarcodeLeftMargin.TabIndex = 29;
            this.numericEditBox_BarcodeLeftMargin.Text = "0";
            this.numericEditBox_BarcodeLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_BarcodeLeftMargin_ValueChanged);
            this.numericEditBox_BarcodeLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_UnitPriceTopMargin
            // 
            this.numericEditBox_UnitPriceTopMargin.DecimalDigits = 0;
            this.numericEditBox_UnitPriceTopMargin.Location = new System.Drawing.Point(6, 153);
            this.numericEditBox_UnitPriceTopMargin.MaxLength = 3;
            this.numericEditBox_UnitPriceTopMargin.Name = "numericEditBox_UnitPriceTopMargin";
            this.numericEditBox_UnitPriceTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_UnitPriceTopMargin.TabIndex = 26;
            this.numericEditBox_UnitPriceTopMargin.Text = "0";
            this.numericEditBox_UnitPriceTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_UnitPriceTopMargin_ValueChanged);
            this.numericEditBox_UnitPriceTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_UnitPriceLeftMargin
            // 
            this.numericEditBox_UnitPriceLeftMargin.DecimalDigits = 0;
            this.numericEditBox_UnitPriceLeftMargin.Location = new System.Drawing.Point(77, 153);
            this.numericEditBox_UnitPriceLeftMargin.MaxLength = 3;
            this.numericEditBox_UnitPriceLeftMargin.Name = "numericEditBox_UnitPriceLeftMargin";
            this.numericEditBox_UnitPriceLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_UnitPriceLeftMargin.TabIndex = 25;
            this.numericEditBox_UnitPriceLeftMargin.Text = "0";
            this.numericEditBox_UnitPriceLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_UnitPriceLeftMargin_ValueChanged);
            this.numericEditBox_UnitPriceLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_PriceTopMargin
            // 
            this.numericEditBox_PriceTopMargin.DecimalDigits = 0;
            this.numericEditBox_PriceTopMargin.Location = new System.Drawing.Point(6, 126);
            this.numericEditBox_PriceTopMargin.MaxLength = 3;
            this.numericEditBox_PriceTopMargin.Name = "numericEditBox_PriceTopMargin";
            this.numericEditBox_PriceTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_PriceTopMargin.TabIndex = 24;
            this.numericEditBox_PriceTopMargin.Text = "0";
            this.numericEditBox_PriceTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_PriceTopMargin_ValueChanged);
            this.numericEditBox_PriceTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_PriceLeftMargin
            // 
            this.numericEditBox_PriceLeftMargin.DecimalDigits = 0;
            this.numericEditBox_PriceLeftMargin.Location = new System.Drawing.Point(77, 126);
            this.numericEditBox_PriceLeftMargin.MaxLength = 3;
            this.numericEditBox_PriceLeftMargin.Name = "numericEditBox_PriceLeftMargin";
            this.numericEditBox_PriceLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_PriceLeftMargin.TabIndex = 23;
            this.numericEditBox_PriceLeftMargin.Text = "0";
            this.numericEditBox_PriceLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_PriceLeftMargin_ValueChanged);
            this.numericEditBox_PriceLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductNameTopMargin
            // 
            this.numericEditBox_ProductNameTopMargin.DecimalDigits = 0;
            this.numericEditBox_ProductNameTopMargin.Location = new System.Drawing.Point(6, 99);
            this.numericEditBox_ProductNameTopMargin.MaxLength = 3;
            this.numericEditBox_ProductNameTopMargin.Name = "numericEditBox_ProductNameTopMargin";
            this.numericEditBox_ProductNameTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_ProductNameTopMargin.TabIndex = 22;
            this.numericEditBox_ProductNameTopMargin.Text = "0";
            this.numericEditBox_ProductNameTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductNameTopMargin_ValueChanged);
            this.numericEditBox_ProductNameTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductNameLeftMargin
            // 
            this.numericEditBox_ProductNameLeftMargin.DecimalDigits = 0;
            this.numericEditBox_ProductNameLeftMargin.Location = new System.Drawing.Point(77, 99);
            this.numericEditBox_ProductNameLeftMargin.MaxLength = 3;
            this.numericEditBox_ProductNameLeftMargin.Name = "numericEditBox_ProductNameLeftMargin";
            this.numericEditBox_ProductNameLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_ProductNameLeftMargin.TabIndex = 21;
            this.numericEditBox_ProductNameLeftMargin.Text = "0";
            this.numericEditBox_ProductNameLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductNameLeftMargin_ValueChanged);
            this.numericEditBox_ProductNameLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductCodeTopMargin
            // 
            this.numericEditBox_ProductCodeTopMargin.DecimalDigits = 0;
            this.numericEditBox_ProductCodeTopMargin.Location = new System.Drawing.Point(6, 73);
            this.numericEditBox_ProductCodeTopMargin.MaxLength = 3;
            this.numericEditBox_ProductCodeTopMargin.Name = "numericEditBox_ProductCodeTopMargin";
            this.numericEditBox_ProductCodeTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_ProductCodeTopMargin.TabIndex = 20;
            this.numericEditBox_ProductCodeTopMargin.Text = "0";
            this.numericEditBox_ProductCodeTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductCodeTopMargin_ValueChanged);
            this.numericEditBox_ProductCodeTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_ProductCodeLeftMargin
            // 
            this.numericEditBox_ProductCodeLeftMargin.DecimalDigits = 0;
            this.numericEditBox_ProductCodeLeftMargin.Location = new System.Drawing.Point(77, 73);
            this.numericEditBox_ProductCodeLeftMargin.MaxLength = 3;
            this.numericEditBox_ProductCodeLeftMargin.Name = "numericEditBox_ProductCodeLeftMargin";
            this.numericEditBox_ProductCodeLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_ProductCodeLeftMargin.TabIndex = 19;
            this.numericEditBox_ProductCodeLeftMargin.Text = "0";
            this.numericEditBox_ProductCodeLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductCodeLeftMargin_ValueChanged);
            this.numericEditBox_ProductCodeLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_OnvanTopMargin
            // 
            this.numericEditBox_OnvanTopMargin.DecimalDigits = 0;
            this.numericEditBox_OnvanTopMargin.Location = new System.Drawing.Point(6, 47);
            this.numericEditBox_OnvanTopMargin.MaxLength = 3;
            this.numericEditBox_OnvanTopMargin.Name = "numericEditBox_OnvanTopMargin";
            this.numericEditBox_OnvanTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_OnvanTopMargin.TabIndex = 18;
            this.numericEditBox_OnvanTopMargin.Text = "0";
            this.numericEditBox_OnvanTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_OnvanTopMargin_ValueChanged);
            this.numericEditBox_OnvanTopMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_OnvanLeftMargin
            // 
            this.numericEditBox_OnvanLeftMargin.DecimalDigits = 0;
            this.numericEditBox_OnvanLeftMargin.Location = new System.Drawing.Point(77, 47);
            this.numericEditBox_OnvanLeftMargin.MaxLength = 3;
            this.numericEditBox_OnvanLeftMargin.Name = "numericEditBox_OnvanLeftMargin";
            this.numericEditBox_OnvanLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_OnvanLeftMargin.TabIndex = 17;
            this.numericEditBox_OnvanLeftMargin.Text = "0";
            this.numericEditBox_OnvanLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_OnvanLeftMargin_ValueChanged);
            this.numericEditBox_OnvanLeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(15, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 21);
            this.label16.TabIndex = 16;
            this.label16.Text = "از بالا";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(88, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 21);
            this.label15.TabIndex = 15;
            this.label15.Text = "از چپ";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // textBox_UnitPrice
            // 
            this.textBox_UnitPrice.Location = new System.Drawing.Point(412, 153);
            this.textBox_UnitPrice.Name = "textBox_UnitPrice";
            this.textBox_UnitPrice.ReadOnly = true;
            this.textBox_UnitPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_UnitPrice.Size = new System.Drawing.Size(126, 23);
            this.textBox_UnitPrice.TabIndex = 9;
            // 
            // checkBox_Onvan
            // 
            this.checkBox_Onvan.AutoSize = true;
            this.checkBox_Onvan.Location = new System.Drawing.Point(544, 48);
            this.checkBox_Onvan.Name = "checkBox_Onvan";
            this.checkBox_Onvan.Size = new System.Drawing.Size(104, 22);
            this.checkBox_Onvan.TabIndex = 0;
            this.checkBox_Onvan.Text = "متن بالای لیبل";
            this.checkBox_Onvan.UseCompatibleTextRendering = true;
            this.checkBox_Onvan.UseVisualStyleBackColor = true;
            this.checkBox_Onvan.CheckedChanged += new System.EventHandler(this.checkBox_Onvan_CheckedChanged);
            // 
            // checkBox_ProductCode
            // 
            this.checkBox_ProductCode.AutoSize = true;
            this.checkBox_ProductCode.Location = new System.Drawing.Point(588, 74);
            this.checkBox_ProductCode.Name = "checkBox_ProductCode";
            this.checkBox_ProductCode.Size = new System.Drawing.Size(60, 22);
            this.checkBox_ProductCode.TabIndex = 1;
            this.checkBox_ProductCode.Text = "کد کالا";
            this.checkBox_ProductCode.UseCompatibleTextRendering = true;
            this.checkBox_ProductCode.UseVisualStyleBackColor = true;
            this.checkBox_ProductCode.CheckedChanged += new System.EventHandler(this.checkBox_ProductCode_CheckedChanged);
            // 
            // checkBox_ProductName
            // 
            this.checkBox_ProductName.AutoSize = true;
            this.checkBox_ProductName.Location = new System.Drawing.Point(586, 100);
            this.checkBox_ProductName.Name = "checkBox_ProductName";
            this.checkBox_ProductName.Size = new System.Drawing.Size(62, 22);
            this.checkBox_ProductName.TabIndex = 2;
            this.checkBox_ProductName.Text = "نام کالا";
            this.checkBox_ProductName.UseCompatibleTextRendering = true;
            this.checkBox_ProductName.UseVisualStyleBackColor = true;
            this.checkBox_ProductName.CheckedChanged += new System.EventHandler(this.checkBox_ProductName_CheckedChanged);
            // 
            // button_UnitPriceFont
            // 
            this.button_UnitPriceFont.Location = new System.Drawing.Point(384, 153);
            this.button_UnitPriceFont.Name = "button_UnitPriceFont";
            this.button_UnitPriceFont.Size = new System.Drawing.Size(27, 23);
            this.button_UnitPriceFont.TabIndex = 14;
            this.button_UnitPriceFont.Text = "...";
            this.button_UnitPriceFont.UseCompatibleTextRendering = true;
            this.button_UnitPriceFont.UseVisualStyleBackColor = true;
            this.button_UnitPriceFont.Click += new System.EventHandler(this.button_UnitPriceFont_Click);
            // 
            // checkBox_Price
            // 
            this.checkBox_Price.AutoSize = true;
            this.checkBox_Price.Location = new System.Drawing.Point(571, 127);
            this.checkBox_Price.Name = "checkBox_Price";
            this.checkBox_Price.Size = new System.Drawing.Size(77, 22);
            this.checkBox_Price.TabIndex = 3;
            this.checkBox_Price.Text = "قیمت کالا";
            this.checkBox_Price.UseCompatibleTextRendering = true;
            this.checkBox_Price.UseVisualStyleBackColor = true;
            this.checkBox_Price.CheckedChanged += new System.EventHandler(this.checkBox_Price_CheckedChanged);
            // 
            // button_PriceFont
            // 
            this.button_PriceFont.Location = new System.Drawing.Point(384, 126);
            this.button_PriceFont.Name = "button_PriceFont";
            this.button_PriceFont.Size = new System.Drawing.Size(27, 23);
            this.button_PriceFont.TabIndex = 13;
            this.button_PriceFont.Text = "...";
            this.button_PriceFont.UseCompatibleTextRendering = true;
            this.button_PriceFont.UseVisualStyleBackColor = true;
            this.button_PriceFont.Click += new System.EventHandler(this.button_PriceFont_Click);
            // 
            // checkBox_UnitPrice
            // 
            this.checkBox_UnitPrice.AutoSize = true;
            this.checkBox_UnitPrice.Location = new System.Drawing.Point(564, 154);
            this.checkBox_UnitPrice.Name = "checkBox_UnitPrice";
            this.checkBox_UnitPrice.Size = new System.Drawing.Size(84, 22);
            this.checkBox_UnitPrice.TabIndex = 4;
            this.checkBox_UnitPrice.Text = "واحد قیمت";
            this.checkBox_UnitPrice.UseCompatibleTextRendering = true;
            this.checkBox_UnitPrice.UseVisualStyleBackColor = true;
            this.checkBox_UnitPrice.CheckedChanged += new System.EventHandler(this.checkBox_UnitPrice_CheckedChanged);
            // 
            // button_ProductNameFont
            // 
            this.button_ProductNameFont.Location = new System.Drawing.Point(384, 99);
            this.button_ProductNameFont.Name = "button_ProductNameFont";
            this.button_ProductNameFont.Size = new System.Drawing.Size(27, 23);
            this.button_ProductNameFont.TabIndex = 12;
            this.button_ProductNameFont.Text = "...";
            this.button_ProductNameFont.UseCompatibleTextRendering = true;
            this.button_ProductNameFont.UseVisualStyleBackColor = true;
            this.button_ProductNameFont.Click += new System.EventHandler(this.button_ProductNameFont_Click);
            // 
            // textBox_Onvan
            // 
            this.textBox_Onvan.Location = new System.Drawing.Point(412, 47);
            this.textBox_Onvan.Name = "textBox_Onvan";
            this.textBox_Onvan.ReadOnly = true;
            this.textBox_Onvan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Onvan.Size = new System.Drawing.Size(126, 23);
            this.textBox_Onvan.TabIndex = 5;
            // 
            // button__ProductCodeFont
            // 
            this.button__ProductCodeFont.Location = new System.Drawing.Point(384, 73);
            this.button__ProductCodeFont.Name = "button__ProductCodeFont";
            this.button__ProductCodeFont.Size = new System.Drawing.Size(27, 23);
            this.button__ProductCodeFont.TabIndex = 11;
            this.button__ProductCodeFont.Text = "...";
            this.button__ProductCodeFont.UseCompatibleTextRendering = true;
            this.button__ProductCodeFont.UseVisualStyleBackColor = true;
            this.button__ProductCodeFont.Click += new System.EventHandler(this.button__ProductCodeFont_Click);
            // 
            // textBox__ProductCode
            // 
            this.textBox__ProductCode.Location = new System.Drawing.Point(412, 73);
            this.textBox__ProductCode.Name = "textBox__ProductCode";
            this.textBox__ProductCode.ReadOnly = true;
            this.textBox__ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox__ProductCode.Size = new System.Drawing.Size(126, 23);
            this.textBox__ProductCode.TabIndex = 6;
            // 
            // button_OnvanFont
            // 
            this.button_OnvanFont.Location = new System.Drawing.Point(384, 48);
            this.button_OnvanFont.Name = "button_OnvanFont";
            this.button_OnvanFont.Size = new System.Drawing.Size(27, 22);
            this.button_OnvanFont.TabIndex = 10;
            this.button_OnvanFont.Text = "...";
            this.button_OnvanFont.UseCompatibleTextRendering = true;
            this.button_OnvanFont.UseVisualStyleBackColor = true;
            this.button_OnvanFont.Click += new System.EventHandler(this.button_OnvanFont_Click);
            // 
            // textBox_ProductName
            // 
            this.textBox_ProductName.Location = new System.Drawing.Point(412, 99);
            this.textBox_ProductName.Name = "textBox_ProductName";
            this.textBox_ProductName.ReadOnly = true;
            this.textBox_ProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductName.Size = new System.Drawing.Size(126, 23);
            this.textBox_ProductName.TabIndex = 7;
            // 
            // textBox_Price
            // 
            this.textBox_Price.Location = new System.Drawing.Point(412, 126);
            this.textBox_Price.Name = "textBox_Price";
            this.textBox_Price.ReadOnly = true;
            this.textBox_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Price.Size = new System.Drawing.Size(126, 23);
            this.textBox_Price.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(218, 657);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 21);
            this.label14.TabIndex = 16;
            this.label14.Text = "متن بالای لیبل";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // textBox_OnvanValue
            // 
            this.textBox_OnvanValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_OnvanValue.Location = new System.Drawing.Point(28, 655);
            this.textBox_OnvanValue.MaxLength = 100;
            this.textBox_OnvanValue.Name = "textBox_OnvanValue";
            this.textBox_OnvanValue.Size = new System.Drawing.Size(174, 23);
            this.textBox_OnvanValue.TabIndex = 15;
            this.textBox_OnvanValue.TextChanged += new System.EventHandler(this.textBox_OnvanValue_TextChanged);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox7.Controls.Add(this.numericEditBox_RightMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_LeftMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_BottomMargin);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_TopMargin);
            this.uiGroupBox7.Controls.Add(this.label12);
            this.uiGroupBox7.Controls.Add(this.label11);
            this.uiGroupBox7.Controls.Add(this.label10);
            this.uiGroupBox7.Controls.Add(this.label9);
            this.uiGroupBox7.Location = new System.Drawing.Point(304, 562);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(374, 80);
            this.uiGroupBox7.TabIndex = 36;
            this.uiGroupBox7.Text = "حاشیه  کاغذ   ";
            this.uiGroupBox7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_RightMargin
            // 
            this.numericEditBox_RightMargin.DecimalDigits = 0;
            this.numericEditBox_RightMargin.Location = new System.Drawing.Point(48, 41);
            this.numericEditBox_RightMargin.MaxLength = 2;
            this.numericEditBox_RightMargin.Name = "numericEditBox_RightMargin";
            this.numericEditBox_RightMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_RightMargin.TabIndex = 7;
            this.numericEditBox_RightMargin.Text = "0";
            this.numericEditBox_RightMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_RightMargin.ValueChanged += new System.EventHandler(this.numericEditBox_RightMargin_ValueChanged);
            this.numericEditBox_RightMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_LeftMargin
            // 
            this.numericEditBox_LeftMargin.DecimalDigits = 0;
            this.numericEditBox_LeftMargin.Location = new System.Drawing.Point(48, 15);
            this.numericEditBox_LeftMargin.MaxLength = 2;
            this.numericEditBox_LeftMargin.Name = "numericEditBox_LeftMargin";
            this.numericEditBox_LeftMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_LeftMargin.TabIndex = 6;
            this.numericEditBox_LeftMargin.Text = "0";
            this.numericEditBox_LeftMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_LeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_LeftMargin_ValueChanged);
            this.numericEditBox_LeftMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_BottomMargin
            // 
            this.numericEditBox_BottomMargin.DecimalDigits = 0;
            this.numericEditBox_BottomMargin.Location = new System.Drawing.Point(194, 41);
            this.numericEditBox_BottomMargin.MaxLength = 2;
            this.numericEditBox_BottomMargin.Name = "numericEditBox_BottomMargin";
            this.numericEditBox_BottomMargin.Size = new System.Drawing.Size(39, 23);
            this.numericEditBox_BottomMargin.TabIndex = 5;
            this.numericEditBox_BottomMargin.Text = "0";
            this.numericEditBox_BottomMargin.UseCompatibleTextRendering = true;
            this.numericEditBox_BottomMargin.ValueChanged += new System.EventHandler(this.numericEditBox_BottomMargin_ValueChanged);
            this.numericEditBox_BottomMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_TopMargin
            // 
            this.numericEditBox_TopMargin.DecimalDigits = 0;
            this.numericEditBox_TopMargin.Location = new System.Drawing.Point(194, 12);
            this.numericEditBox_TopMargin.MaxLength = 2;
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
            this.label12.Location = new System.Drawing.Point(108, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 21);
            this.label12.TabIndex = 3;
            this.label12.Text = "راست";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(108, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 21);
            this.label11.TabIndex = 2;
            this.label11.Text = "چپ";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(238, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 21);
            this.label10.TabIndex = 1;
            this.label10.Text = "پایین";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(238, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "بالا";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox5.Controls.Add(this.comboBox_BarcodeType);
            this.uiGroupBox5.Controls.Add(this.label5);
            this.uiGroupBox5.Controls.Add(this.label17);
            this.uiGroupBox5.Controls.Add(this.comboBox_BarcodeFontSize);
            this.uiGroupBox5.Location = new System.Drawing.Point(304, 480);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(374, 58);
            this.uiGroupBox5.TabIndex = 35;
            this.uiGroupBox5.Text = "  بارکد  ";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // comboBox_BarcodeType
            // 
            this.comboBox_BarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarcodeType.FormattingEnabled = true;
            this.comboBox_BarcodeType.Items.AddRange(new object[] {
            "Code128C",
            "Code128B",
            "EAN-13"});
            this.comboBox_BarcodeType.Location = new System.Drawing.Point(194, 22);
            this.comboBox_BarcodeType.Name = "comboBox_BarcodeType";
            this.comboBox_BarcodeType.Size = new System.Drawing.Size(108, 24);
            this.comboBox_BarcodeType.TabIndex = 29;
            this.comboBox_BarcodeType.SelectedIndexChanged += new System.EventHandler(this.comboBox_BarcodeType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(308, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 21);
            this.label5.TabIndex = 28;
            this.label5.Text = "نوع بارکد";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(89, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 21);
            this.label17.TabIndex = 27;
            this.label17.Text = "سایز بارکد";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // comboBox_BarcodeFontSize
            // 
            this.comboBox_BarcodeFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarcodeFontSize.FormattingEnabled = true;
            this.comboBox_BarcodeFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.comboBox_BarcodeFontSize.Location = new System.Drawing.Point(6, 22);
            this.comboBox_BarcodeFontSize.Name = "comboBox_BarcodeFontSize";
            this.comboBox_BarcodeFontSize.Size = new System.Drawing.Size(81, 24);
            this.comboBox_BarcodeFontSize.TabIndex = 28;
            this.comboBox_BarcodeFontSize.SelectedIndexChanged += new System.EventHandler(this.comboBox_BarcodeFontSize_SelectedIndexChanged);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox4.Controls.Add(this.comboBox_FewColumn);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_FewRow);
            this.uiGroupBox4.Controls.Add(this.label3);
            this.uiGroupBox4.Controls.Add(this.label4);
            this.uiGroupBox4.Location = new System.Drawing.Point(22, 480);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(272, 58);
            this.uiGroupBox4.TabIndex = 34;
            this.uiGroupBox4.Text = "  تعداد چاپ  ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // comboBox_FewColumn
            // 
            this.comboBox_FewColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FewColumn.FormattingEnabled = true;
            this.comboBox_FewColumn.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_FewColumn.Location = new System.Drawing.Point(124, 17);
            this.comboBox_FewColumn.Name = "comboBox_FewColumn";
            this.comboBox_FewColumn.Size = new System.Drawing.Size(64, 24);
            this.comboBox_FewColumn.TabIndex = 8;
            this.comboBox_FewColumn.SelectedIndexChanged += new System.EventHandler(this.comboBox_FewColumn_SelectedIndexChanged);
            // 
            // numericEditBox_FewRow
            // 
            this.numericEditBox_FewRow.DecimalDigits = 0;
            this.numericEditBox_FewRow.Location = new System.Drawing.Point(6, 18);
            this.numericEditBox_FewRow.MaxLength = 3;
            this.numericEditBox_FewRow.Name = "numericEditBox_FewRow";
            this.numericEditBox_FewRow.Size = new System.Drawing.Size(43, 23);
            this.numericEditBox_FewRow.TabIndex = 22;
            this.numericEditBox_FewRow.Text = "0";
            this.numericEditBox_FewRow.UseCompatibleTextRendering = true;
            this.numericEditBox_FewRow.ValueChanged += new System.EventHandler(this.numericEditBox_FewRow_ValueChanged);
            this.numericEditBox_FewRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 21);
            this.label3.TabIndex = 17;
            this.label3.Text = "تعداد ستون";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 21);
            this.label4.TabIndex = 18;
            this.label4.Text = "تعداد ردیف";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.numericEditBox_VerGap);
            this.uiGroupBox3.Controls.Add(this.label21);
            this.uiGroupBox3.Controls.Add(this.label6);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_HorGap);
            this.uiGroupBox3.Controls.Add(this.label8);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_LableWidth);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_LableHeight);
            this.uiGroupBox3.Location = new System.Drawing.Point(22, 562);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(272, 80);
            this.uiGroupBox3.TabIndex = 33;
            this.uiGroupBox3.Text = "  لیبل   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_VerGap
            // 
            this.numericEditBox_VerGap.DecimalDigits = 0;
            this.numericEditBox_VerGap.Location = new System.Drawing.Point(6, 45);
            this.numericEditBox_VerGap.MaxLength = 3;
            this.numericEditBox_VerGap.Name = "numericEditBox_VerGap";
            this.numericEditBox_VerGap.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_VerGap.TabIndex = 26;
            this.numericEditBox_VerGap.Text = "0";
            this.numericEditBox_VerGap.UseCompatibleTextRendering = true;
            this.numericEditBox_VerGap.ValueChanged += new System.EventHandler(this.numericEditBox_VerGap_ValueChanged);
            this.numericEditBox_VerGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(77, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 21);
            this.label21.TabIndex = 25;
            this.label21.Text = "Gap عمودی";
            this.toolTip1.SetToolTip(this.label21, "فاصله بین دو لیبل");
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(228, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 21);
            this.label6.TabIndex = 24;
            this.label6.Text = "ارتفاع";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 21);
            this.label2.TabIndex = 23;
            this.label2.Text = "عرض";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HorGap
            // 
            this.numericEditBox_HorGap.DecimalDigits = 0;
            this.numericEditBox_HorGap.Location = new System.Drawing.Point(6, 15);
            this.numericEditBox_HorGap.MaxLength = 3;
            this.numericEditBox_HorGap.Name = "numericEditBox_HorGap";
            this.numericEditBox_HorGap.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_HorGap.TabIndex = 22;
            this.numericEditBox_HorGap.Text = "0";
            this.numericEditBox_HorGap.UseCompatibleTextRendering = true;
            this.numericEditBox_HorGap.ValueChanged += new System.EventHandler(this.numericEditBox_Gap_ValueChanged);
            this.numericEditBox_HorGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(77, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 21);
            this.label8.TabIndex = 21;
            this.label8.Text = "Gap افقی";
            this.toolTip1.SetToolTip(this.label8, "فاصله بین دو لیبل");
            this.label8.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_LableWidth
            // 
            this.numericEditBox_LableWidth.DecimalDigits = 0;
            this.numericEditBox_LableWidth.Location = new System.Drawing.Point(165, 21);
            this.numericEditBox_LableWidth.MaxLength = 3;
            this.numericEditBox_LableWidth.Name = "numericEditBox_LableWidth";
            this.numericEditBox_LableWidth.Size = new System.Drawing.Size(57, 23);
            this.numericEditBox_LableWidth.TabIndex = 19;
            this.numericEditBox_LableWidth.Text = "0";
            this.numericEditBox_LableWidth.UseCompatibleTextRendering = true;
            this.numericEditBox_LableWidth.ValueChanged += new System.EventHandler(this.numericEditBox_LableWidth_ValueChanged);
            this.numericEditBox_LableWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // numericEditBox_LableHeight
            // 
            this.numericEditBox_LableHeight.DecimalDigits = 0;
            this.numericEditBox_LableHeight.Location = new System.Drawing.Point(165, 50);
            this.numericEditBox_LableHeight.MaxLength = 3;
            this.numericEditBox_LableHeight.Name = "numericEditBox_LableHeight";
            this.numericEditBox_LableHeight.Size = new System.Drawing.Size(57, 23);
            this.numericEditBox_LableHeight.TabIndex = 20;
            this.numericEditBox_LableHeight.Text = "0";
            this.numericEditBox_LableHeight.UseCompatibleTextRendering = true;
            this.numericEditBox_LableHeight.ValueChanged += new System.EventHandler(this.numericEditBox_LableHeight_ValueChanged);
            this.numericEditBox_LableHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_TopMargin_KeyPress);
            // 
            // textBox_BarcodePrinterName
            // 
            this.textBox_BarcodePrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_BarcodePrinterName.Location = new System.Drawing.Point(330, 655);
            this.textBox_BarcodePrinterName.Name = "textBox_BarcodePrinterName";
            this.textBox_BarcodePrinterName.ReadOnly = true;
            this.textBox_BarcodePrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BarcodePrinterName.Size = new System.Drawing.Size(185, 23);
            this.textBox_BarcodePrinterName.TabIndex = 38;
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PrinterSetting.Location = new System.Drawing.Point(330, 709);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(185, 34);
            this.button_PrinterSetting.TabIndex = 37;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(568, 657);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 21);
            this.label13.TabIndex = 36;
            this.label13.Text = "چاپگر چاپ بارکد ";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 853);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(691, 22);
            this.statusStrip1.TabIndex = 39;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(235, 17);
            this.toolStripStatusLabel1.Text = "   توجه : اندازه ها بر حسب میلیمتر میباشند .";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(216, 683);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 21);
            this.label18.TabIndex = 40;
            this.label18.Text = "واحد قیمت";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // textBox_UnitPriceValue
            // 
            this.textBox_UnitPriceValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_UnitPriceValue.Location = new System.Drawing.Point(95, 681);
            this.textBox_UnitPriceValue.MaxLength = 20;
            this.textBox_UnitPriceValue.Name = "textBox_UnitPriceValue";
            this.textBox_UnitPriceValue.Size = new System.Drawing.Size(107, 23);
            this.textBox_UnitPriceValue.TabIndex = 41;
            this.textBox_UnitPriceValue.TextChanged += new System.EventHandler(this.textBox_UnitPriceValue_TextChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(601, 683);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 21);
            this.label24.TabIndex = 42;
            this.label24.Text = "نام کاغذ";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // textBox_BarcodePaperName
            // 
            this.textBox_BarcodePaperName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_BarcodePaperName.Location = new System.Drawing.Point(330, 681);
            this.textBox_BarcodePaperName.Name = "textBox_BarcodePaperName";
            this.textBox_BarcodePaperName.ReadOnly = true;
            this.textBox_BarcodePaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BarcodePaperName.Size = new System.Drawing.Size(185, 23);
            this.textBox_BarcodePaperName.TabIndex = 43;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(22, 541);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(650, 25);
            this.label25.TabIndex = 44;
            this.label25.Text = "label25";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.UseCompatibleTextRendering = true;
            // 
            // checkBox_LableBorder
            // 
            this.checkBox_LableBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_LableBorder.AutoSize = true;
            this.checkBox_LableBorder.Location = new System.Drawing.Point(191, 716);
            this.checkBox_LableBorder.Name = "checkBox_LableBorder";
            this.checkBox_LableBorder.Size = new System.Drawing.Size(93, 22);
            this.checkBox_LableBorder.TabIndex = 45;
            this.checkBox_LableBorder.Text = "کادر دور لیبل";
            this.checkBox_LableBorder.UseCompatibleTextRendering = true;
            this.checkBox_LableBorder.UseVisualStyleBackColor = true;
            this.checkBox_LableBorder.CheckedChanged += new System.EventHandler(this.checkBox_LableBorder_CheckedChanged);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(564, 22);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(86, 34);
            this.button_Save.TabIndex = 46;
            this.button_Save.Text = "ذخیره";
            this.button_Save.UseCompatibleTextRendering = true;
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_SaveAS
            // 
            this.button_SaveAS.Location = new System.Drawing.Point(422, 22);
            this.button_SaveAS.Name = "button_SaveAS";
            this.button_SaveAS.Size = new System.Drawing.Size(136, 34);
            this.button_SaveAS.TabIndex = 47;
            this.button_SaveAS.Text = "ذخیره با نام جدید";
            this.button_SaveAS.UseCompatibleTextRendering = true;
            this.button_SaveAS.UseVisualStyleBackColor = true;
            this.button_SaveAS.Click += new System.EventHandler(this.button_SaveAS_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(282, 22);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(137, 34);
            this.button_Edit.TabIndex = 48;
            this.button_Edit.Text = "اصلاح عنوان";
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(140, 22);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(136, 34);
            this.button_Delete.TabIndex = 49;
            this.button_Delete.Text = "حذف عنوان";
            this.button_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.SkyBlue;
            this.uiGroupBox1.Controls.Add(this.button_Preview);
            this.uiGroupBox1.Controls.Add(this.button_Delete);
            this.uiGroupBox1.Controls.Add(this.button_Edit);
            this.uiGroupBox1.Controls.Add(this.button_Save);
            this.uiGroupBox1.Controls.Add(this.button_SaveAS);
            this.uiGroupBox1.Location = new System.Drawing.Point(22, 749);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(656, 66);
            this.uiGroupBox1.TabIndex = 54;
            this.uiGroupBox1.Text = "ذخیره و بازیابی طرح   ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Preview
            // 
            this.button_Preview.Location = new System.Drawing.Point(22, 22);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(112, 34);
            this.button_Preview.TabIndex = 58;
            this.button_Preview.Text = "پیش نمایش";
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(603, 823);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 21);
            this.label26.TabIndex = 56;
            this.label26.Text = "طرح پرینت";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TarhPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TarhPrint.FormattingEnabled = true;
            this.comboBox_TarhPrint.Location = new System.Drawing.Point(455, 820);
            this.comboBox_TarhPrint.Name = "comboBox_TarhPrint";
            this.comboBox_TarhPrint.Size = new System.Drawing.Size(142, 24);
            this.comboBox_TarhPrint.TabIndex = 57;
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Default);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(691, 29);
            this.tabControl1.TabIndex = 58;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Default.Name = "tabPage_Default";
            this.tabPage_Default.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Default.Size = new System.Drawing.Size(683, 0);
            this.tabPage_Default.TabIndex = 0;
            this.tabPage_Default.Text = "پیش فرض";
            this.tabPage_Default.UseVisualStyleBackColor = true;
            // 
            // comboBox_ProductFanniCodeTaraz
            // 
            this.comboBox_ProductFanniCodeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductFanniCodeTaraz.FormattingEnabled = true;
            this.comboBox_ProductFanniCodeTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_ProductFanniCodeTaraz.Location = new System.Drawing.Point(260, 379);
            this.comboBox_ProductFanniCodeTaraz.Name = "comboBox_ProductFanniCodeTaraz";
            this.comboBox_ProductFanniCodeTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ProductFanniCodeTaraz.TabIndex = 109;
            this.comboBox_ProductFanniCodeTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_ProductFanniCodeTaraz_SelectedIndexChanged);
            // 
            // numericEditBox_ProductFanniCodeHeight
            // 
            this.numericEditBox_ProductFanniCodeHeight.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeHeight.Location = new System.Drawing.Point(146, 380);
            this.numericEditBox_ProductFanniCodeHeight.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeHeight.Name = "numericEditBox_ProductFanniCodeHeight";
            this.numericEditBox_ProductFanniCodeHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductFanniCodeHeight.TabIndex = 108;
            this.numericEditBox_ProductFanniCodeHeight.Text = "0";
            this.numericEditBox_ProductFanniCodeHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeHeight_ValueChanged);
            // 
            // numericEditBox_ProductFanniCodeWidth
            // 
            this.numericEditBox_ProductFanniCodeWidth.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeWidth.Location = new System.Drawing.Point(203, 380);
            this.numericEditBox_ProductFanniCodeWidth.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeWidth.Name = "numericEditBox_ProductFanniCodeWidth";
            this.numericEditBox_ProductFanniCodeWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductFanniCodeWidth.TabIndex = 107;
            this.numericEditBox_ProductFanniCodeWidth.Text = "0";
            this.numericEditBox_ProductFanniCodeWidth.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeWidth_ValueChanged);
            // 
            // numericEditBox_ProductFanniCodeTopMargin
            // 
            this.numericEditBox_ProductFanniCodeTopMargin.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeTopMargin.Location = new System.Drawing.Point(6, 380);
            this.numericEditBox_ProductFanniCodeTopMargin.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeTopMargin.Name = "numericEditBox_ProductFanniCodeTopMargin";
            this.numericEditBox_ProductFanniCodeTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_ProductFanniCodeTopMargin.TabIndex = 106;
            this.numericEditBox_ProductFanniCodeTopMargin.Text = "0";
            this.numericEditBox_ProductFanniCodeTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeTopMargin_ValueChanged);
            // 
            // numericEditBox_ProductFanniCodeLeftMargin
            // 
            this.numericEditBox_ProductFanniCodeLeftMargin.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeLeftMargin.Location = new System.Drawing.Point(77, 380);
            this.numericEditBox_ProductFanniCodeLeftMargin.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeLeftMargin.Name = "numericEditBox_ProductFanniCodeLeftMargin";
            this.numericEditBox_ProductFanniCodeLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_ProductFanniCodeLeftMargin.TabIndex = 105;
            this.numericEditBox_ProductFanniCodeLeftMargin.Text = "0";
            this.numericEditBox_ProductFanniCodeLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeLeftMargin_ValueChanged);
            // 
            // checkBox_ProductFanniCode
            // 
            this.checkBox_ProductFanniCode.AutoSize = true;
            this.checkBox_ProductFanniCode.Location = new System.Drawing.Point(529, 381);
            this.checkBox_ProductFanniCode.Name = "checkBox_ProductFanniCode";
            this.checkBox_ProductFanniCode.Size = new System.Drawing.Size(118, 22);
            this.checkBox_ProductFanniCode.TabIndex = 102;
            this.checkBox_ProductFanniCode.Text = "بارکد کد فنی کالا";
            this.checkBox_ProductFanniCode.UseCompatibleTextRendering = true;
            this.checkBox_ProductFanniCode.UseVisualStyleBackColor = true;
            this.checkBox_ProductFanniCode.CheckedChanged += new System.EventHandler(this.checkBox_ProductFanniCode_CheckedChanged);
            // 
            // comboBox_ProductFanniCodeNumberTaraz
            // 
            this.comboBox_ProductFanniCodeNumberTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductFanniCodeNumberTaraz.FormattingEnabled = true;
            this.comboBox_ProductFanniCodeNumberTaraz.Items.AddRange(new object[] {
            "راست چین",
            "وسط چین",
            "چپ چین"});
            this.comboBox_ProductFanniCodeNumberTaraz.Location = new System.Drawing.Point(260, 409);
            this.comboBox_ProductFanniCodeNumberTaraz.Name = "comboBox_ProductFanniCodeNumberTaraz";
            this.comboBox_ProductFanniCodeNumberTaraz.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ProductFanniCodeNumberTaraz.TabIndex = 117;
            this.comboBox_ProductFanniCodeNumberTaraz.SelectedIndexChanged += new System.EventHandler(this.comboBox_ProductFanniCodeNumberTaraz_SelectedIndexChanged);
            // 
            // numericEditBox_ProductFanniCodeNumberHeight
            // 
            this.numericEditBox_ProductFanniCodeNumberHeight.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeNumberHeight.Location = new System.Drawing.Point(146, 410);
            this.numericEditBox_ProductFanniCodeNumberHeight.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeNumberHeight.Name = "numericEditBox_ProductFanniCodeNumberHeight";
            this.numericEditBox_ProductFanniCodeNumberHeight.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductFanniCodeNumberHeight.TabIndex = 116;
            this.numericEditBox_ProductFanniCodeNumberHeight.Text = "0";
            this.numericEditBox_ProductFanniCodeNumberHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeNumberHeight_ValueChanged);
            // 
            // numericEditBox_ProductFanniCodeNumberWidth
            // 
            this.numericEditBox_ProductFanniCodeNumberWidth.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeNumberWidth.Location = new System.Drawing.Point(203, 410);
            this.numericEditBox_ProductFanniCodeNumberWidth.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeNumberWidth.Name = "numericEditBox_ProductFanniCodeNumberWidth";
            this.numericEditBox_ProductFanniCodeNumberWidth.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_ProductFanniCodeNumberWidth.TabIndex = 115;
            this.numericEditBox_ProductFanniCodeNumberWidth.Text = "0";
            this.numericEditBox_ProductFanniCodeNumberWidth.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeNumberWidth_ValueChanged);
            // 
            // numericEditBox_ProductFanniCodeNumberTopMargin
            // 
            this.numericEditBox_ProductFanniCodeNumberTopMargin.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeNumberTopMargin.Location = new System.Drawing.Point(6, 410);
            this.numericEditBox_ProductFanniCodeNumberTopMargin.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeNumberTopMargin.Name = "numericEditBox_ProductFanniCodeNumberTopMargin";
            this.numericEditBox_ProductFanniCodeNumberTopMargin.Size = new System.Drawing.Size(64, 23);
            this.numericEditBox_ProductFanniCodeNumberTopMargin.TabIndex = 114;
            this.numericEditBox_ProductFanniCodeNumberTopMargin.Text = "0";
            this.numericEditBox_ProductFanniCodeNumberTopMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeNumberTopMargin_ValueChanged);
            // 
            // numericEditBox_ProductFanniCodeNumberLeftMargin
            // 
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.DecimalDigits = 0;
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.Location = new System.Drawing.Point(77, 410);
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.MaxLength = 3;
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.Name = "numericEditBox_ProductFanniCodeNumberLeftMargin";
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.Size = new System.Drawing.Size(63, 23);
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.TabIndex = 113;
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.Text = "0";
            this.numericEditBox_ProductFanniCodeNumberLeftMargin.ValueChanged += new System.EventHandler(this.numericEditBox_ProductFanniCodeNumberLeftMargin_ValueChanged);
            // 
            // textBox_ProductFanniCodeNumber
            // 
            this.textBox_ProductFanniCodeNumber.Location = new System.Drawing.Point(412, 410);
            this.textBox_ProductFanniCodeNumber.Name = "textBox_ProductFanniCodeNumber";
            this.textBox_ProductFanniCodeNumber.ReadOnly = true;
            this.textBox_ProductFanniCodeNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductFanniCodeNumber.Size = new System.Drawing.Size(126, 23);
            this.textBox_ProductFanniCodeNumber.TabIndex = 111;
            // 
            // button_ProductFanniCodeNumberFont
            // 
            this.button_ProductFanniCodeNumberFont.Location = new System.Drawing.Point(384, 410);
            this.button_ProductFanniCodeNumberFont.Name = "button_ProductFanniCodeNumberFont";
            this.button_ProductFanniCodeNumberFont.Size = new System.Drawing.Size(27, 23);
            this.button_ProductFanniCodeNumberFont.TabIndex = 112;
            this.button_ProductFanniCodeNumberFont.Text = "...";
            this.button_ProductFanniCodeNumberFont.UseCompatibleTextRendering = true;
            this.button_ProductFanniCodeNumberFont.UseVisualStyleBackColor = true;
            this.button_ProductFanniCodeNumberFont.Click += new System.EventHandler(this.button_ProductFanniCodeNumberFont_Click);
            // 
            // checkBox_ProductFanniCodeNumber
            // 
            this.checkBox_ProductFanniCodeNumber.AutoSize = true;
            this.checkBox_ProductFanniCodeNumber.Location = new System.Drawing.Point(559, 411);
            this.checkBox_ProductFanniCodeNumber.Name = "checkBox_ProductFanniCodeNumber";
            this.checkBox_ProductFanniCodeNumber.Size = new System.Drawing.Size(88, 22);
            this.checkBox_ProductFanniCodeNumber.TabIndex = 110;
            this.checkBox_ProductFanniCodeNumber.Text = "کد فنی کالا";
            this.checkBox_ProductFanniCodeNumber.UseCompatibleTextRendering = true;
            this.checkBox_ProductFanniCodeNumber.UseVisualStyleBackColor = true;
            this.checkBox_ProductFanniCodeNumber.CheckedChanged += new System.EventHandler(this.checkBox_ProductFanniCodeNumber_CheckedChanged);
            // 
            // BarcodeSetting_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.comboBox_TarhPrint);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.checkBox_LableBorder);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textBox_BarcodePaperName);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textBox_UnitPriceValue);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox_BarcodePrinterName);
            this.Controls.Add(this.textBox_OnvanValue);
            this.Controls.Add(this.uiGroupBox7);
            this.Controls.Add(this.button_PrinterSetting);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.uiGroupBox5);
            this.Controls.Add(this.uiGroupBox4);
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox6);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BarcodeSetting_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(691, 875);
            this.Load += new System.EventHandler(this.BarcodeSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.CheckBox checkBox_LableBorder;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_BarcodePaperName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_UnitPriceValue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_BarcodePrinterName;
        private System.Windows.Forms.TextBox textBox_OnvanValue;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.Button button_PrinterSetting;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BarcodeHeight;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BarcodeWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_UnitPriceHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_UnitPriceWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductNameHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductNameWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductCodeHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductCodeWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_OnvanHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_OnvanWidth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BarcodeTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BarcodeLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_UnitPriceTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_UnitPriceLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductNameTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductNameLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductCodeTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductCodeLeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_OnvanTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_OnvanLeftMargin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_UnitPrice;
        private System.Windows.Forms.CheckBox checkBox_Onvan;
        private System.Windows.Forms.CheckBox checkBox_ProductCode;
        private System.Windows.Forms.CheckBox checkBox_ProductName;
        private System.Windows.Forms.Button button_UnitPriceFont;
        private System.Windows.Forms.CheckBox checkBox_Price;
        private System.Windows.Forms.Button button_PriceFont;
        private System.Windows.Forms.CheckBox checkBox_UnitPrice;
        private System.Windows.Forms.Button button_ProductNameFont;
        private System.Windows.Forms.TextBox textBox_Onvan;
        private System.Windows.Forms.Button button__ProductCodeFont;
        private System.Windows.Forms.TextBox textBox__ProductCode;
        private System.Windows.Forms.Button button_OnvanFont;
        private System.Windows.Forms.TextBox textBox_ProductName;
        private System.Windows.Forms.TextBox textBox_Price;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox_OnvanTaraz;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_RightMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LeftMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BottomMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TopMargin;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_BarcodeType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_BarcodeFontSize;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.ComboBox comboBox_FewColumn;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewRow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_VerGap;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HorGap;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LableWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LableHeight;
        private System.Windows.Forms.ComboBox comboBox_MakanTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MakanHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MakanWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MakanTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MakanLeftMargin;
        private System.Windows.Forms.TextBox textBox_Makan;
        private System.Windows.Forms.Button button_MakanFont;
        private System.Windows.Forms.CheckBox checkBox_Makan;
        private System.Windows.Forms.ComboBox comboBox_BarcodeTaraz;
        private System.Windows.Forms.ComboBox comboBox_UnitPriceTaraz;
        private System.Windows.Forms.ComboBox comboBox_PriceTaraz;
        private System.Windows.Forms.ComboBox comboBox_ProductNameTaraz;
        private System.Windows.Forms.ComboBox comboBox_ProductCodeTaraz;
        private System.Windows.Forms.ComboBox comboBox_MainGroupNameTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MainGroupNameHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MainGroupNameWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MainGroupNameTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MainGroupNameLeftMargin;
        private System.Windows.Forms.TextBox textBox_MainGroupName;
        private System.Windows.Forms.Button button_MainGroupNameFont;
        private System.Windows.Forms.CheckBox checkBox_MainGroupName;
        private System.Windows.Forms.ComboBox comboBox_SubGroupNameTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SubGroupNameHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SubGroupNameWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SubGroupNameTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SubGroupNameLeftMargin;
        private System.Windows.Forms.TextBox textBox_SubGroupName;
        private System.Windows.Forms.Button button__SubGroupNameFont;
        private System.Windows.Forms.CheckBox checkBox_SubGroupName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_SaveAS;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_Delete;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.ComboBox comboBox_ProductColorTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductColorHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductColorWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductColorTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductColorLeftMargin;
        private System.Windows.Forms.TextBox textBox_ProductColor;
        private System.Windows.Forms.Button button_ProductColorFont;
        private System.Windows.Forms.CheckBox checkBox_ProductColor;
        private System.Windows.Forms.ComboBox comboBox_WithDiscountPriceTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_WithDiscountPriceHeight;
        private System.Windows.Forms.ComboBox comboBox_ProductSizeTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductSizeHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_WithDiscountPriceWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductSizeWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductSizeTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_WithDiscountPriceTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductSizeLeftMargin;
        private System.Windows.Forms.TextBox textBox_ProductSize;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_WithDiscountPriceLeftMargin;
        private System.Windows.Forms.Button button_ProductSizeFont;
        private System.Windows.Forms.CheckBox checkBox_ProductSize;
        private System.Windows.Forms.TextBox textBox_WithDiscountPrice;
        private System.Windows.Forms.Button button_WithDiscountPriceFont;
        private System.Windows.Forms.CheckBox checkBox_WithDiscountPrice;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBox_TarhPrint;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Default;
        private System.Windows.Forms.ComboBox comboBox_ProductFanniCodeTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeLeftMargin;
        private System.Windows.Forms.CheckBox checkBox_ProductFanniCode;
        private System.Windows.Forms.ComboBox comboBox_ProductFanniCodeNumberTaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeNumberHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeNumberWidth;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeNumberTopMargin;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ProductFanniCodeNumberLeftMargin;
        private System.Windows.Forms.TextBox textBox_ProductFanniCodeNumber;
        private System.Windows.Forms.Button button_ProductFanniCodeNumberFont;
        private System.Windows.Forms.CheckBox checkBox_ProductFanniCodeNumber;
    }
}

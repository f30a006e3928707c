namespace Telbelor.WinUI.Forms
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FasliKhariForooshForm : BaseForm1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_AmalkardYear = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox_DorehName = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Zemestan = new System.Windows.Forms.RadioButton();
            this.radioButton_Paeez = new System.Windows.Forms.RadioButton();
            this.radioButton_Tabestan = new System.Windows.Forms.RadioButton();
            this.radioButton_Bahar = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox_ReportType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_TotalPriceTo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_TotalPriceFrom = new System.Windows.Forms.TextBox();
            this.textBox_BarKharidOrBarForoshToNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_BarKharidOrBarForoshFromNumber = new System.Windows.Forms.TextBox();
            this.textBox_KharidOrForoshToNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_KharidOrForoshFromNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_TotalPrice = new System.Windows.Forms.CheckBox();
            this.checkBox_BarKharidOrBarForosh = new System.Windows.Forms.CheckBox();
            this.checkBox_KharidOrForosh = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceDate = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.numericEditBox_HadeNesabDolati = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_DontTransforWithoutMelliCode = new System.Windows.Forms.CheckBox();
            this.checkBox_RedColorForBargashti = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.radioButton_BandeB = new System.Windows.Forms.RadioButton();
            this.label_Band = new System.Windows.Forms.Label();
            this.radioButton_BandeAlef = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_NewEconomicNoField = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_OldEconomicNoField = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox_SabteNam = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_CityName = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_ShahrCode = new System.Windows.Forms.TextBox();
            this.comboBox_EdareKolName = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_NationalCodeField = new System.Windows.Forms.TextBox();
            this.label_NationalCodeField = new System.Windows.Forms.Label();
            this.textBox_RegistrationNoField = new System.Windows.Forms.TextBox();
            this.label_RegistrationNoField = new System.Windows.Forms.Label();
            this.comboBox_TaxPayerTypeField = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox_Tabeiyat = new System.Windows.Forms.ComboBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox_PostalCodeField = new System.Windows.Forms.TextBox();
            this.textBox_FaxNoField = new System.Windows.Forms.TextBox();
            this.textBox_MobileNo = new System.Windows.Forms.TextBox();
            this.textBox_TelNoField = new System.Windows.Forms.TextBox();
            this.textBox_MoadyName = new System.Windows.Forms.TextBox();
            this.textBox_CompanyNameField = new System.Windows.Forms.TextBox();
            this.label_Tabeiat = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label_MoadyName = new System.Windows.Forms.Label();
            this.label_CompanyNameField = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_TTMSFilePath = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button_TTMSFilePath = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.تهیهگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportFasli = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportCustomerNoEconomicCode = new System.Windows.Forms.ToolStripMenuItem();
            this.انتقالاطلاعاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TransferKharid = new System.Windows.Forms.ToolStripMenuItem();
            this.TransferForosh = new System.Windows.Forms.ToolStripMenuItem();
            this.TransferCustomerNoEconomicCode = new System.Windows.Forms.ToolStripMenuItem();
            this.TransferSahebeNarmafzar = new System.Windows.Forms.ToolStripMenuItem();
            this.TransferAllInfomation = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DorehName)).BeginInit();
            this.uiGroupBox_DorehName.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Controls.Add(this.button_TTMSFilePath);
            this.uiGroupBox1.Controls.Add(this.label26);
            this.uiGroupBox1.Controls.Add(this.textBox_TTMSFilePath);
            this.uiGroupBox1.Controls.Add(this.label19);
            this.uiGroupBox1.Controls.Add(this.panel5);
            this.uiGroupBox1.Controls.Add(this.panel4);
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.menuStrip1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(776, 663);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 722);
            this.uiGroupBox2.Size = new System.Drawing.Size(776, 67);
            this.uiGroupBox2.Visible = false;
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انتقال اطلاعات  F12";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تهیه گزارش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_AmalkardYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.uiGroupBox_DorehName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 51);
            this.panel1.TabIndex = 0;
            // 
            // textBox_AmalkardYear
            // 
            this.textBox_AmalkardYear.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmalkardYear.Location = new System.Drawing.Point(3, 3);
            this.textBox_AmalkardYear.MaxLength = 10;
            this.textBox_AmalkardYear.Name = "textBox_AmalkardYear";
            this.textBox_AmalkardYear.Size = new System.Drawing.Size(73, 33);
            this.textBox_AmalkardYear.TabIndex = 12;
            this.textBox_AmalkardYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_AmalkardYear.Validated += new System.EventHandler(this.textBox_AmalkardYear_Validated);
            this.textBox_AmalkardYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AmalkardYear_KeyDown);
            this.textBox_AmalkardYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AmalkardYear_KeyPress);
            this.textBox_AmalkardYear.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_AmalkardYear_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "سال :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_DorehName
            // 
            this.uiGroupBox_DorehName.Controls.Add(this.radioButton_Zemestan);
            this.uiGroupBox_DorehName.Controls.Add(this.radioButton_Paeez);
            this.uiGroupBox_DorehName.Controls.Add(this.radioButton_Tabestan);
            this.uiGroupBox_DorehName.Controls.Add(this.radioButton_Bahar);
            this.uiGroupBox_DorehName.Location = new System.Drawing.Point(242, 3);
            this.uiGroupBox_DorehName.Name = "uiGroupBox_DorehName";
            this.uiGroupBox_DorehName.Size = new System.Drawing.Size(517, 42);
            this.uiGroupBox_DorehName.TabIndex = 0;
            this.uiGroupBox_DorehName.Text = "نام دوره   ";
            this.uiGroupBox_DorehName.UseCompatibleTextRendering = true;
            // 
            // radioButton_Zemestan
            // 
            this.radioButton_Zemestan.AutoSize = true;
            this.radioButton_Zemestan.Location = new System.Drawing.Point(79, 14);
            this.radioButton_Zemestan.Name = "radioButton_Zemestan";
            this.radioButton_Zemestan.Size = new System.Drawing.Size(66, 22);
            this.radioButton_Zemestan.TabIndex = 3;
            this.radioButton_Zemestan.Text = "زمستان";
            this.radioButton_Zemestan.UseCompatibleTextRendering = true;
            this.radioButton_Zemestan.UseVisualStyleBackColor = true;
            this.radioButton_Zemestan.CheckedChanged += new System.EventHandler(this.radioButton_Zemestan_CheckedChanged);
            // 
            // radioButton_Paeez
            // 
            this.radioButton_Paeez.AutoSize = true;
            this.radioButton_Paeez.Location = new System.Drawing.Point(204, 14);
            this.radioButton_Paeez.Name = "radioButton_Paeez";
            this.radioButton_Paeez.Size = new System.Drawing.Size(45, 22);
            this.radioButton_Paeez.TabIndex = 2;
            this.radioButton_Paeez.Text = "پاییز";
            this.radioButton_Paeez.UseCompatibleTextRendering = true;
            this.radioButton_Paeez.UseVisualStyleBackColor = true;
            this.radioButton_Paeez.CheckedChanged += new System.EventHandler(this.radioButton_Paeez_CheckedChanged);
            // 
            // radioButton_Tabestan
            // 
            this.radioButton_Tabestan.AutoSize = true;
            this.radioButton_Tabestan.Location = new System.Drawing.Point(291, 14);
            this.radioButton_Tabestan.Name = "radioButton_Tabestan";
            this.radioButton_Tabestan.Size = new System.Drawing.Size(66, 22);
            this.radioButton_Tabestan.TabIndex = 1;
            this.radioButton_Tabestan.Text = "تابستان";
            this.radioButton_Tabestan.UseCompatibleTextRendering = true;
            this.radioButton_Tabestan.UseVisualStyleBackColor = true;
            this.radioButton_Tabestan.CheckedChanged += new System.EventHandler(this.radioButton_Tabestan_CheckedChanged);
            // 
            // radioButton_Bahar
            // 
            this.radioButton_Bahar.AutoSize = true;
            this.radioButton_Bahar.Checked = true;
            this.radioButton_Bahar.Location = new System.Drawing.Point(395, 14);
            this.radioButton_Bahar.Name = "radioButton_Bahar";
            this.radioButton_Bahar.Size = new System.Drawing.Size(43, 22);
            this.radioButton_Bahar.TabIndex = 0;
            this.radioButton_Bahar.TabStop = true;
            this.radioButton_Bahar.Text = "بهار";
            this.radioButton_Bahar.UseCompatibleTextRendering = true;
            this.radioButton_Bahar.UseVisualStyleBackColor = true;
            this.radioButton_Bahar.CheckedChanged += new System.EventHandler(this.radioButton_Bahar_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.comboBox_ReportType);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBox_Customer);
            this.panel2.Controls.Add(this.checkBox_Customer);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 34);
            this.panel2.TabIndex = 1;
            // 
            // comboBox_ReportType
            // 
            this.comboBox_ReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReportType.FormattingEnabled = true;
            this.comboBox_ReportType.Items.AddRange(new object[] {
            "خرید",
            "فروش"});
            this.comboBox_ReportType.Location = new System.Drawing.Point(7, 3);
            this.comboBox_ReportType.Name = "comboBox_ReportType";
            this.comboBox_ReportType.Size = new System.Drawing.Size(169, 24);
            this.comboBox_ReportType.TabIndex = 3;
            this.comboBox_ReportType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ReportType_SelectionChangeCommitted);
            this.comboBox_ReportType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReportType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(182, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "نوع گزارش ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(485, 4);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(169, 24);
            this.comboBox_Customer.TabIndex = 1;
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(660, 6);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Customer.TabIndex = 0;
            this.checkBox_Customer.Text = "طرف حساب";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.maskedEditBox_FromDate);
            this.panel3.Controls.Add(this.maskedEditBox_ToDate);
            this.panel3.Controls.Add(this.textBox_TotalPriceTo);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.textBox_TotalPriceFrom);
            this.panel3.Controls.Add(this.textBox_BarKharidOrBarForoshToNumber);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.textBox_BarKharidOrBarForoshFromNumber);
            this.panel3.Controls.Add(this.textBox_KharidOrForoshToNumber);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textBox_KharidOrForoshFromNumber);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.checkBox_TotalPrice);
            this.panel3.Controls.Add(this.checkBox_BarKharidOrBarForosh);
            this.panel3.Controls.Add(this.checkBox_KharidOrForosh);
            this.panel3.Controls.Add(this.checkBox_InvoiceDate);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 114);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(770, 67);
            this.panel3.TabIndex = 2;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(542, 2);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 28);
            this.maskedEditBox_FromDate.TabIndex = 29;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            this.maskedEditBox_FromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_FromDate_KeyDown);
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold);
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(381, 2);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 28);
            this.maskedEditBox_ToDate.TabIndex = 28;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            this.maskedEditBox_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_ToDate_KeyDown);
            // 
            // textBox_TotalPriceTo
            // 
            this.textBox_TotalPriceTo.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TotalPriceTo.Location = new System.Drawing.Point(381, 32);
            this.textBox_TotalPriceTo.MaxLength = 13;
            this.textBox_TotalPriceTo.Name = "textBox_TotalPriceTo";
            this.textBox_TotalPriceTo.Size = new System.Drawing.Size(100, 27);
            this.textBox_TotalPriceTo.TabIndex = 27;
            this.textBox_TotalPriceTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_TotalPriceTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TotalPriceTo_KeyDown);
            this.textBox_TotalPriceTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TotalPriceTo_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(644, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 21);
            this.label9.TabIndex = 26;
            this.label9.Text = "از";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(489, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 21);
            this.label10.TabIndex = 25;
            this.label10.Text = "تا";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // textBox_TotalPriceFrom
            // 
            this.textBox_TotalPriceFrom.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TotalPriceFrom.Location = new System.Drawing.Point(542, 32);
            this.textBox_TotalPriceFrom.MaxLength = 13;
            this.textBox_TotalPriceFrom.Name = "textBox_TotalPriceFrom";
            this.textBox_TotalPriceFrom.Size = new System.Drawing.Size(100, 27);
            this.textBox_TotalPriceFrom.TabIndex = 24;
            this.textBox_TotalPriceFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_TotalPriceFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TotalPriceFrom_KeyDown);
            this.textBox_TotalPriceFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TotalPriceFrom_KeyPress);
            // 
            // textBox_BarKharidOrBarForoshToNumber
            // 
            this.textBox_BarKharidOrBarForoshToNumber.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BarKharidOrBarForoshToNumber.Location = new System.Drawing.Point(3, 32);
            this.textBox_BarKharidOrBarForoshToNumber.MaxLength = 10;
            this.textBox_BarKharidOrBarForoshToNumber.Name = "textBox_BarKharidOrBarForoshToNumber";
            this.textBox_BarKharidOrBarForoshToNumber.Size = new System.Drawing.Size(61, 27);
            this.textBox_BarKharidOrBarForoshToNumber.TabIndex = 23;
            this.textBox_BarKharidOrBarForoshToNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BarKharidOrBarForoshToNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BarKharidOrBarForoshToNumber_KeyDown);
            this.textBox_BarKharidOrBarForoshToNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BarKharidOrBarForoshToNumber_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 21);
            this.label7.TabIndex = 22;
            this.label7.Text = "از شماره";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(70, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 21);
            this.label8.TabIndex = 21;
            this.label8.Text = "تا شماره";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // textBox_BarKharidOrBarForoshFromNumber
            // 
            this.textBox_BarKharidOrBarForoshFromNumber.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BarKharidOrBarForoshFromNumber.Location = new System.Drawing.Point(129, 32);
            this.textBox_BarKharidOrBarForoshFromNumber.MaxLength = 10;
            this.textBox_BarKharidOrBarForoshFromNumber.Name = "textBox_BarKharidOrBarForoshFromNumber";
            this.textBox_BarKharidOrBarForoshFromNumber.Size = new System.Drawing.Size(61, 27);
            this.textBox_BarKharidOrBarForoshFromNumber.TabIndex = 20;
            this.textBox_BarKharidOrBarForoshFromNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BarKharidOrBarForoshFromNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BarKharidOrBarForoshFromNumber_KeyDown);
            this.textBox_BarKharidOrBarForoshFromNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BarKharidOrBarForoshFromNumber_KeyPress);
            // 
            // textBox_KharidOrForoshToNumber
            // 
            this.textBox_KharidOrForoshToNumber.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_KharidOrForoshToNumber.Location = new System.Drawing.Point(3, 3);
            this.textBox_KharidOrForoshToNumber.MaxLength = 10;
            this.textBox_KharidOrForoshToNumber.Name = "textBox_KharidOrForoshToNumber";
            this.textBox_KharidOrForoshToNumber.Size = new System.Drawing.Size(61, 27);
            this.textBox_KharidOrForoshToNumber.TabIndex = 19;
            this.textBox_KharidOrForoshToNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_KharidOrForoshToNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KharidOrForoshToNumber_KeyDown);
            this.textBox_KharidOrForoshToNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KharidOrForoshToNumber_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(194, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 21);
            this.label6.TabIndex = 18;
            this.label6.Text = "از شماره";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(70, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 21);
            this.label5.TabIndex = 17;
            this.label5.Text = "تا شماره";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_KharidOrForoshFromNumber
            // 
            this.textBox_KharidOrForoshFromNumber.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_KharidOrForoshFromNumber.Location = new System.Drawing.Point(129, 3);
            this.textBox_KharidOrForoshFromNumber.MaxLength = 10;
            this.textBox_KharidOrForoshFromNumber.Name = "textBox_KharidOrForoshFromNumber";
            this.textBox_KharidOrForoshFromNumber.Size = new System.Drawing.Size(61, 27);
            this.textBox_KharidOrForoshFromNumber.TabIndex = 13;
            this.textBox_KharidOrForoshFromNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_KharidOrForoshFromNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KharidOrForoshFromNumber_KeyDown);
            this.textBox_KharidOrForoshFromNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KharidOrForoshFromNumber_KeyPress);
            this.textBox_KharidOrForoshFromNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_KharidOrForoshFromNumber_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(644, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 21);
            this.label4.TabIndex = 16;
            this.label4.Text = "از تاریخ";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(485, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "تا تاریخ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // checkBox_TotalPrice
            // 
            this.checkBox_TotalPrice.AutoSize = true;
            this.checkBox_TotalPrice.Location = new System.Drawing.Point(672, 35);
            this.checkBox_TotalPrice.Name = "checkBox_TotalPrice";
            this.checkBox_TotalPrice.Size = new System.Drawing.Size(80, 22);
            this.checkBox_TotalPrice.TabIndex = 4;
            this.checkBox_TotalPrice.Text = "جمع مبالغ";
            this.checkBox_TotalPrice.UseCompatibleTextRendering = true;
            this.checkBox_TotalPrice.UseVisualStyleBackColor = true;
            this.checkBox_TotalPrice.CheckedChanged += new System.EventHandler(this.checkBox_TotalPrice_CheckedChanged);
            // 
            // checkBox_BarKharidOrBarForosh
            // 
            this.checkBox_BarKharidOrBarForosh.AutoSize = true;
            this.checkBox_BarKharidOrBarForosh.Location = new System.Drawing.Point(258, 34);
            this.checkBox_BarKharidOrBarForosh.Name = "checkBox_BarKharidOrBarForosh";
            this.checkBox_BarKharidOrBarForosh.Size = new System.Drawing.Size(108, 22);
            this.checkBox_BarKharidOrBarForosh.TabIndex = 3;
            this.checkBox_BarKharidOrBarForosh.Text = "برگشت از خرید";
            this.checkBox_BarKharidOrBarForosh.UseCompatibleTextRendering = true;
            this.checkBox_BarKharidOrBarForosh.UseVisualStyleBackColor = true;
            this.checkBox_BarKharidOrBarForosh.CheckedChanged += new System.EventHandler(this.checkBox_BarKharidOrBarForosh_CheckedChanged);
            // 
            // checkBox_KharidOrForosh
            // 
            this.checkBox_KharidOrForosh.AutoSize = true;
            this.checkBox_KharidOrForosh.Location = new System.Drawing.Point(317, 5);
            this.checkBox_KharidOrForosh.Name = "checkBox_KharidOrForosh";
            this.checkBox_KharidOrForosh.Size = new System.Drawing.Size(49, 22);
            this.checkBox_KharidOrForosh.TabIndex = 2;
            this.checkBox_KharidOrForosh.Text = "خرید";
            this.checkBox_KharidOrForosh.UseCompatibleTextRendering = true;
            this.checkBox_KharidOrForosh.UseVisualStyleBackColor = true;
            this.checkBox_KharidOrForosh.CheckedChanged += new System.EventHandler(this.checkBox_KharidOrForosh_CheckedChanged);
            // 
            // checkBox_InvoiceDate
            // 
            this.checkBox_InvoiceDate.AutoSize = true;
            this.checkBox_InvoiceDate.Location = new System.Drawing.Point(703, 4);
            this.checkBox_InvoiceDate.Name = "checkBox_InvoiceDate";
            this.checkBox_InvoiceDate.Size = new System.Drawing.Size(49, 22);
            this.checkBox_InvoiceDate.TabIndex = 1;
            this.checkBox_InvoiceDate.Text = "تاریخ";
            this.checkBox_InvoiceDate.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceDate.UseVisualStyleBackColor = true;
            this.checkBox_InvoiceDate.CheckedChanged += new System.EventHandler(this.checkBox_InvoiceDate_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.numericEditBox_HadeNesabDolati);
            this.panel4.Controls.Add(this.checkBox_DontTransforWithoutMelliCode);
            this.panel4.Controls.Add(this.checkBox_RedColorForBargashti);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 181);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(770, 49);
            this.panel4.TabIndex = 29;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Lime;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(158, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 21);
            this.label11.TabIndex = 4;
            this.label11.Text = "حد نصاب معاملات ";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HadeNesabDolati
            // 
            this.numericEditBox_HadeNesabDolati.ButtonFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_HadeNesabDolati.DecimalDigits = 0;
            this.numericEditBox_HadeNesabDolati.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_HadeNesabDolati.Location = new System.Drawing.Point(7, 7);
            this.numericEditBox_HadeNesabDolati.MaxLength = 13;
            this.numericEditBox_HadeNesabDolati.Name = "numericEditBox_HadeNesabDolati";
            this.numericEditBox_HadeNesabDolati.Size = new System.Drawing.Size(145, 33);
            this.numericEditBox_HadeNesabDolati.TabIndex = 31;
            this.numericEditBox_HadeNesabDolati.Text = "0";
            this.numericEditBox_HadeNesabDolati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_HadeNesabDolati_KeyPress);
            // 
            // checkBox_DontTransforWithoutMelliCode
            // 
            this.checkBox_DontTransforWithoutMelliCode.AutoSize = true;
            this.checkBox_DontTransforWithoutMelliCode.Location = new System.Drawing.Point(312, 22);
            this.checkBox_DontTransforWithoutMelliCode.Name = "checkBox_DontTransforWithoutMelliCode";
            this.checkBox_DontTransforWithoutMelliCode.Size = new System.Drawing.Size(440, 22);
            this.checkBox_DontTransforWithoutMelliCode.TabIndex = 30;
            this.checkBox_DontTransforWithoutMelliCode.Text = "عدم نمایش و انتقال اطلاعات اشخاص فاقد (کد/شناسه) ملی و کد اقتصادی";
            this.checkBox_DontTransforWithoutMelliCode.UseCompatibleTextRendering = true;
            this.checkBox_DontTransforWithoutMelliCode.UseVisualStyleBackColor = true;
            // 
            // checkBox_RedColorForBargashti
            // 
            this.checkBox_RedColorForBargashti.AutoSize = true;
            this.checkBox_RedColorForBargashti.Location = new System.Drawing.Point(410, 3);
            this.checkBox_RedColorForBargashti.Name = "checkBox_RedColorForBargashti";
            this.checkBox_RedColorForBargashti.Size = new System.Drawing.Size(342, 22);
            this.checkBox_RedColorForBargashti.TabIndex = 29;
            this.checkBox_RedColorForBargashti.Text = "سطرهای مربوط به برگشتی با رنگ قرمز نمایش داده شود";
            this.checkBox_RedColorForBargashti.UseCompatibleTextRendering = true;
            this.checkBox_RedColorForBargashti.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.tabControl1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 230);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(770, 338);
            this.panel5.TabIndex = 30;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(766, 334);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.radioButton_BandeB);
            this.tabPage1.Controls.Add(this.label_Band);
            this.tabPage1.Controls.Add(this.radioButton_BandeAlef);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.textBox_UserName);
            this.tabPage1.Controls.Add(this.label_UserName);
            this.tabPage1.Controls.Add(this.textBox_NewEconomicNoField);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.textBox_OldEconomicNoField);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.comboBox_SabteNam);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.comboBox_CityName);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.textBox_ShahrCode);
            this.tabPage1.Controls.Add(this.comboBox_EdareKolName);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.textBox_NationalCodeField);
            this.tabPage1.Controls.Add(this.label_NationalCodeField);
            this.tabPage1.Controls.Add(this.textBox_RegistrationNoField);
            this.tabPage1.Controls.Add(this.label_RegistrationNoField);
            this.tabPage1.Controls.Add(this.comboBox_TaxPayerTypeField);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.comboBox_Tabeiyat);
            this.tabPage1.Controls.Add(this.textBox_Address);
            this.tabPage1.Controls.Add(this.textBox_PostalCodeField);
            this.tabPage1.Controls.Add(this.textBox_FaxNoField);
            this.tabPage1.Controls.Add(this.textBox_MobileNo);
            this.tabPage1.Controls.Add(this.textBox_TelNoField);
            this.tabPage1.Controls.Add(this.textBox_MoadyName);
            this.tabPage1.Controls.Add(this.textBox_CompanyNameField);
            this.tabPage1.Controls.Add(this.label_Tabeiat);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label_MoadyName);
            this.tabPage1.Controls.Add(this.label_CompanyNameField);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(758, 305);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "مشخصات صاحب نرم افزار   ";
            // 
            // radioButton_BandeB
            // 
            this.radioButton_BandeB.AutoSize = true;
            this.radioButton_BandeB.Location = new System.Drawing.Point(326, 105);
            this.radioButton_BandeB.Name = "radioButton_BandeB";
            this.radioButton_BandeB.Size = new System.Drawing.Size(34, 22);
            this.radioButton_BandeB.TabIndex = 2;
            this.radioButton_BandeB.Text = "ب";
            this.radioButton_BandeB.UseCompatibleTextRendering = true;
            this.radioButton_BandeB.UseVisualStyleBackColor = true;
            // 
            // label_Band
            // 
            this.label_Band.AutoSize = true;
            this.label_Band.Location = new System.Drawing.Point(515, 106);
            this.label_Band.Name = "label_Band";
            this.label_Band.Size = new System.Drawing.Size(69, 21);
            this.label_Band.TabIndex = 85;
            this.label_Band.Text = "مشمول بند";
            this.label_Band.UseCompatibleTextRendering = true;
            // 
            // radioButton_BandeAlef
            // 
            this.radioButton_BandeAlef.AutoSize = true;
            this.radioButton_BandeAlef.Checked = true;
            this.radioButton_BandeAlef.Location = new System.Drawing.Point(418, 105);
            this.radioButton_BandeAlef.Name = "radioButton_BandeAlef";
            this.radioButton_BandeAlef.Size = new System.Drawing.Size(42, 22);
            this.radioButton_BandeAlef.TabIndex = 1;
            this.radioButton_BandeAlef.TabStop = true;
            this.radioButton_BandeAlef.Text = "الف";
            this.radioButton_BandeAlef.UseCompatibleTextRendering = true;
            this.radioButton_BandeAlef.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Lime;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(6, 279);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(740, 20);
            this.label16.TabIndex = 84;
            this.label16.Text = "لطفا از فرم حاضر یک نسخه پرینت تهیه و همراه سی دی حاوی فایل اکسس با مهر و امضا به اداره اطلاعات و خدمات مربوطه تحویل داده و رسید تهیه نمایید .";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(4, 253);
            this.textBox_UserName.MaxLength = 25;
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_UserName.Size = new System.Drawing.Size(198, 23);
            this.textBox_UserName.TabIndex = 83;
            this.textBox_UserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UserName_KeyDown);
            // 
            // label_UserName
            // 
            this.label_UserName.AutoSize = true;
            this.label_UserName.Location = new System.Drawing.Point(206, 254);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(66, 21);
            this.label_UserName.TabIndex = 82;
            this.label_UserName.Text = "کد رهگیری";
            this.label_UserName.UseCompatibleTextRendering = true;
            // 
            // textBox_NewEconomicNoField
            // 
            this.textBox_NewEconomicNoField.Location = new System.Drawing.Point(4, 227);
            this.textBox_NewEconomicNoField.MaxLength = 20;
            this.textBox_NewEconomicNoField.Name = "textBox_NewEconomicNoField";
            this.textBox_NewEconomicNoField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_NewEconomicNoField.Size = new System.Drawing.Size(198, 23);
            this.textBox_NewEconomicNoField.TabIndex = 81;
            this.textBox_NewEconomicNoField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NewEconomicNoField_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(206, 228);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 21);
            this.label17.TabIndex = 80;
            this.label17.Text = "کد اقتصادی جدید";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // textBox_OldEconomicNoField
            // 
            this.textBox_OldEconomicNoField.Location = new System.Drawing.Point(318, 227);
            this.textBox_OldEconomicNoField.MaxLength = 16;
            this.textBox_OldEconomicNoField.Name = "textBox_OldEconomicNoField";
            this.textBox_OldEconomicNoField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_OldEconomicNoField.Size = new System.Drawing.Size(193, 23);
            this.textBox_OldEconomicNoField.TabIndex = 79;
            this.textBox_OldEconomicNoField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_OldEconomicNoField_KeyDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(515, 228);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 21);
            this.label33.TabIndex = 78;
            this.label33.Text = "کد اقتصادی پیشین";
            this.label33.UseCompatibleTextRendering = true;
            // 
            // comboBox_SabteNam
            // 
            this.comboBox_SabteNam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SabteNam.FormattingEnabled = true;
            this.comboBox_SabteNam.Items.AddRange(new object[] {
            "نام کاربری دارم",
            "کد رهگیری دارم",
            "پیش ثبت نام کد اقتصادی نکرده ام"});
            this.comboBox_SabteNam.Location = new System.Drawing.Point(318, 252);
            this.comboBox_SabteNam.Name = "comboBox_SabteNam";
            this.comboBox_SabteNam.Size = new System.Drawing.Size(193, 24);
            this.comboBox_SabteNam.TabIndex = 77;
            this.comboBox_SabteNam.SelectedIndexChanged += new System.EventHandler(this.comboBox_SabteNam_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(515, 254);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(161, 21);
            this.label32.TabIndex = 76;
            this.label32.Text = "وضعیت ثبت نام کد اقتصادی ";
            this.label32.UseCompatibleTextRendering = true;
            // 
            // comboBox_CityName
            // 
            this.comboBox_CityName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CityName.FormattingEnabled = true;
            this.comboBox_CityName.Location = new System.Drawing.Point(318, 154);
            this.comboBox_CityName.Name = "comboBox_CityName";
            this.comboBox_CityName.Size = new System.Drawing.Size(193, 24);
            this.comboBox_CityName.TabIndex = 75;
            this.comboBox_CityName.MouseHover += new System.EventHandler(this.comboBox_CityName_MouseHover);
            this.comboBox_CityName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CityName_SelectionChangeCommitted);
            this.comboBox_CityName.SelectedIndexChanged += new System.EventHandler(this.comboBox_CityName_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(515, 156);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(51, 21);
            this.label27.TabIndex = 74;
            this.label27.Text = "نام شهر";
            this.label27.UseCompatibleTextRendering = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(206, 156);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 21);
            this.label34.TabIndex = 73;
            this.label34.Text = "کد شهر";
            this.label34.UseCompatibleTextRendering = true;
            // 
            // textBox_ShahrCode
            // 
            this.textBox_ShahrCode.Location = new System.Drawing.Point(4, 155);
            this.textBox_ShahrCode.Name = "textBox_ShahrCode";
            this.textBox_ShahrCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ShahrCode.Size = new System.Drawing.Size(198, 23);
            this.textBox_ShahrCode.TabIndex = 72;
            this.textBox_ShahrCode.TextChanged += new System.EventHandler(this.textBox_ShahrCode_TextChanged);
            this.textBox_ShahrCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ShahrCode_KeyDown);
            // 
            // comboBox_EdareKolName
            // 
            this.comboBox_EdareKolName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EdareKolName.FormattingEnabled = true;
            this.comboBox_EdareKolName.Location = new System.Drawing.Point(318, 129);
            this.comboBox_EdareKolName.Name = "comboBox_EdareKolName";
            this.comboBox_EdareKolName.Size = new System.Drawing.Size(193, 24);
            this.comboBox_EdareKolName.TabIndex = 71;
            this.comboBox_EdareKolName.MouseHover += new System.EventHandler(this.comboBox_EdareKolName_MouseHover);
            this.comboBox_EdareKolName.SelectionChangeCommitted += new System.EventHandler(this.comboBox_EdareKolName_SelectionChangeCommitted);
            this.comboBox_EdareKolName.SelectedIndexChanged += new System.EventHandler(this.comboBox_EdareKolName_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(515, 131);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(119, 21);
            this.label31.TabIndex = 70;
            this.label31.Text = "اداره کل امور مالیاتی";
            this.label31.UseCompatibleTextRendering = true;
            // 
            // textBox_NationalCodeField
            // 
            this.textBox_NationalCodeField.Location = new System.Drawing.Point(4, 80);
            this.textBox_NationalCodeField.MaxLength = 11;
            this.textBox_NationalCodeField.Name = "textBox_NationalCodeField";
            this.textBox_NationalCodeField.Size = new System.Drawing.Size(198, 23);
            this.textBox_NationalCodeField.TabIndex = 69;
            this.textBox_NationalCodeField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NationalCodeField_KeyDown);
            // 
            // label_NationalCodeField
            // 
            this.label_NationalCodeField.AutoSize = true;
            this.label_NationalCodeField.Location = new System.Drawing.Point(206, 81);
            this.label_NationalCodeField.Name = "label_NationalCodeField";
            this.label_NationalCodeField.Size = new System.Drawing.Size(76, 21);
            this.label_NationalCodeField.TabIndex = 68;
            this.label_NationalCodeField.Text = "شناسه ملی";
            this.label_NationalCodeField.UseCompatibleTextRendering = true;
            // 
            // textBox_RegistrationNoField
            // 
            this.textBox_RegistrationNoField.Location = new System.Drawing.Point(318, 80);
            this.textBox_RegistrationNoField.MaxLength = 13;
            this.textBox_RegistrationNoField.Name = "textBox_RegistrationNoField";
            this.textBox_RegistrationNoField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RegistrationNoField.Size = new System.Drawing.Size(193, 23);
            this.textBox_RegistrationNoField.TabIndex = 67;
            this.textBox_RegistrationNoField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RegistrationNoField_KeyDown);
            // 
            // label_RegistrationNoField
            // 
            this.label_RegistrationNoField.AutoSize = true;
            this.label_RegistrationNoField.Location = new System.Drawing.Point(515, 81);
            this.label_RegistrationNoField.Name = "label_RegistrationNoField";
            this.label_RegistrationNoField.Size = new System.Drawing.Size(66, 21);
            this.label_RegistrationNoField.TabIndex = 66;
            this.label_RegistrationNoField.Text = "شماره ثبت";
            this.label_RegistrationNoField.UseCompatibleTextRendering = true;
            // 
            // comboBox_TaxPayerTypeField
            // 
            this.comboBox_TaxPayerTypeField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TaxPayerTypeField.FormattingEnabled = true;
            this.comboBox_TaxPayerTypeField.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی غیر دولتی",
            "حقوقی دولتی وزارت خانه ها و سازمانها"});
            this.comboBox_TaxPayerTypeField.Location = new System.Drawing.Point(278, 4);
            this.comboBox_TaxPayerTypeField.Name = "comboBox_TaxPayerTypeField";
            this.comboBox_TaxPayerTypeField.Size = new System.Drawing.Size(233, 24);
            this.comboBox_TaxPayerTypeField.TabIndex = 64;
            this.comboBox_TaxPayerTypeField.SelectedIndexChanged += new System.EventHandler(this.comboBox_TaxPayerTypeField_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(515, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 21);
            this.label28.TabIndex = 63;
            this.label28.Text = "نوع شخص";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // comboBox_Tabeiyat
            // 
            this.comboBox_Tabeiyat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tabeiyat.FormattingEnabled = true;
            this.comboBox_Tabeiyat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.comboBox_Tabeiyat.Location = new System.Drawing.Point(4, 4);
            this.comboBox_Tabeiyat.Name = "comboBox_Tabeiyat";
            this.comboBox_Tabeiyat.Size = new System.Drawing.Size(198, 24);
            this.comboBox_Tabeiyat.TabIndex = 62;
            this.comboBox_Tabeiyat.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tabeiyat_SelectedIndexChanged);
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(4, 179);
            this.textBox_Address.MaxLength = 70;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(507, 23);
            this.textBox_Address.TabIndex = 52;
            this.textBox_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Address_KeyDown);
            // 
            // textBox_PostalCodeField
            // 
            this.textBox_PostalCodeField.Location = new System.Drawing.Point(318, 203);
            this.textBox_PostalCodeField.MaxLength = 10;
            this.textBox_PostalCodeField.Name = "textBox_PostalCodeField";
            this.textBox_PostalCodeField.Size = new System.Drawing.Size(193, 23);
            this.textBox_PostalCodeField.TabIndex = 46;
            this.textBox_PostalCodeField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PostalCodeField_KeyDown);
            // 
            // textBox_FaxNoField
            // 
            this.textBox_FaxNoField.Location = new System.Drawing.Point(4, 130);
            this.textBox_FaxNoField.MaxLength = 50;
            this.textBox_FaxNoField.Name = "textBox_FaxNoField";
            this.textBox_FaxNoField.Size = new System.Drawing.Size(198, 23);
            this.textBox_FaxNoField.TabIndex = 45;
            this.textBox_FaxNoField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_FaxNoField_KeyDown);
            // 
            // textBox_MobileNo
            // 
            this.textBox_MobileNo.Location = new System.Drawing.Point(4, 105);
            this.textBox_MobileNo.MaxLength = 11;
            this.textBox_MobileNo.Name = "textBox_MobileNo";
            this.textBox_MobileNo.Size = new System.Drawing.Size(198, 23);
            this.textBox_MobileNo.TabIndex = 43;
            this.textBox_MobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MobileNo_KeyDown);
            // 
            // textBox_TelNoField
            // 
            this.textBox_TelNoField.Location = new System.Drawing.Point(4, 203);
            this.textBox_TelNoField.MaxLength = 50;
            this.textBox_TelNoField.Name = "textBox_TelNoField";
            this.textBox_TelNoField.Size = new System.Drawing.Size(198, 23);
            this.textBox_TelNoField.TabIndex = 42;
            this.textBox_TelNoField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TelNoField_KeyDown);
            // 
            // textBox_MoadyName
            // 
            this.textBox_MoadyName.Location = new System.Drawing.Point(4, 55);
            this.textBox_MoadyName.MaxLength = 250;
            this.textBox_MoadyName.Name = "textBox_MoadyName";
            this.textBox_MoadyName.Size = new System.Drawing.Size(507, 23);
            this.textBox_MoadyName.TabIndex = 41;
            this.textBox_MoadyName.TextChanged += new System.EventHandler(this.textBox_MoadyName_TextChanged);
            this.textBox_MoadyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MoadyName_KeyDown);
            // 
            // textBox_CompanyNameField
            // 
            this.textBox_CompanyNameField.Location = new System.Drawing.Point(4, 30);
            this.textBox_CompanyNameField.MaxLength = 255;
            this.textBox_CompanyNameField.Name = "textBox_CompanyNameField";
            this.textBox_CompanyNameField.Size = new System.Drawing.Size(507, 23);
            this.textBox_CompanyNameField.TabIndex = 40;
            this.textBox_CompanyNameField.TextChanged += new System.EventHandler(this.textBox_CompanyNameField_TextChanged);
            this.textBox_CompanyNameField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CompanyNameField_KeyDown);
            // 
            // label_Tabeiat
            // 
            this.label_Tabeiat.AutoSize = true;
            this.label_Tabeiat.Location = new System.Drawing.Point(206, 7);
            this.label_Tabeiat.Name = "label_Tabeiat";
            this.label_Tabeiat.Size = new System.Drawing.Size(40, 21);
            this.label_Tabeiat.TabIndex = 38;
            this.label_Tabeiat.Text = "تابعیت";
            this.label_Tabeiat.UseCompatibleTextRendering = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(515, 204);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 21);
            this.label24.TabIndex = 34;
            this.label24.Text = "کد پستی";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(206, 131);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 21);
            this.label25.TabIndex = 33;
            this.label25.Text = "فکس";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(515, 180);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 21);
            this.label18.TabIndex = 32;
            this.label18.Text = "نشانی";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(206, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 21);
            this.label15.TabIndex = 29;
            this.label15.Text = "همراه";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(206, 204);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 21);
            this.label14.TabIndex = 28;
            this.label14.Text = "تلفن";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // label_MoadyName
            // 
            this.label_MoadyName.AutoSize = true;
            this.label_MoadyName.Location = new System.Drawing.Point(515, 58);
            this.label_MoadyName.Name = "label_MoadyName";
            this.label_MoadyName.Size = new System.Drawing.Size(166, 21);
            this.label_MoadyName.TabIndex = 27;
            this.label_MoadyName.Text = "نام و نام خانوادگی مدیر عامل";
            this.label_MoadyName.UseCompatibleTextRendering = true;
            // 
            // label_CompanyNameField
            // 
            this.label_CompanyNameField.AutoSize = true;
            this.label_CompanyNameField.Location = new System.Drawing.Point(515, 33);
            this.label_CompanyNameField.Name = "label_CompanyNameField";
            this.label_CompanyNameField.Size = new System.Drawing.Size(159, 21);
            this.label_CompanyNameField.TabIndex = 26;
            this.label_CompanyNameField.Text = "نام شخص حقوقی(شرکت )";
            this.label_CompanyNameField.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(439, 595);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(319, 21);
            this.label19.TabIndex = 34;
            this.label19.Text = "مسیر بانک اطلاعاتی جهت ساخت دیسکت اداره دارایی :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // textBox_TTMSFilePath
            // 
            this.textBox_TTMSFilePath.Location = new System.Drawing.Point(39, 592);
            this.textBox_TTMSFilePath.Name = "textBox_TTMSFilePath";
            this.textBox_TTMSFilePath.ReadOnly = true;
            this.textBox_TTMSFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TTMSFilePath.Size = new System.Drawing.Size(404, 23);
            this.textBox_TTMSFilePath.TabIndex = 53;
            this.textBox_TTMSFilePath.Text = "D:\\";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Lime;
            this.label26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.Location = new System.Drawing.Point(18, 620);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(728, 36);
            this.label26.TabIndex = 54;
            this.label26.Text = "توجه : اطلاعات منتقل شده به دیسکت و نمایش داده شده در گزارش ، در بازه زمانی انتخا" +
    "بی می باشد . لذا برای دوره های 3 ماهه شرط تاریخ را می بایست وارد نمایید .";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // button_TTMSFilePath
            // 
            this.button_TTMSFilePath.Location = new System.Drawing.Point(6, 592);
            this.button_TTMSFilePath.Name = "button_TTMSFilePath";
            this.button_TTMSFilePath.Size = new System.Drawing.Size(28, 23);
            this.button_TTMSFilePath.TabIndex = 56;
            this.button_TTMSFilePath.Text = "...";
            this.button_TTMSFilePath.UseCompatibleTextRendering = true;
            this.button_TTMSFilePath.UseVisualStyleBackColor = true;
            this.button_TTMSFilePath.Click += new System.EventHandler(this.button_TTMSFilePath_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تهیهگزارشToolStripMenuItem,
            this.انتقالاطلاعاتToolStripMenuItem,
            this.Exit});
            this.menuStrip1.Location = new System.Drawing.Point(3, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(770, 27);
            this.menuStrip1.TabIndex = 57;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // تهیهگزارشToolStripMenuItem
            // 
            this.تهیهگزارشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReportFasli,
            this.ReportCustomerNoEconomicCode});
            this.تهیهگزارشToolStripMenuItem.Name = "تهیهگزارشToolStripMenuItem";
            this.تهیهگزارشToolStripMenuItem.Size = new System.Drawing.Size(98, 23);
            this.تهیهگزارشToolStripMenuItem.Text = "تهیه گزارش";
            // 
            // ReportFasli
            // 
            this.ReportFasli.Name = "ReportFasli";
            this.ReportFasli.Size = new System.Drawing.Size(303, 24);
            this.ReportFasli.Text = "گزارش فصلی";
            this.ReportFasli.Click += new System.EventHandler(this.ReportFasli_Click);
            // 
            // ReportCustomerNoEconomicCode
            // 
            this.ReportCustomerNoEconomicCode.Name = "ReportCustomerNoEconomicCode";
            this.ReportCustomerNoEconomicCode.Size = new System.Drawing.Size(303, 24);
            this.ReportCustomerNoEconomicCode.Text = "اسامی خریداران فاقد کد اقتصادی";
            this.ReportCustomerNoEconomicCode.Click += new System.EventHandler(this.ReportCustomerNoEconomicCode_Click);
            // 
            // انتقالاطلاعاتToolStripMenuItem
            // 
            this.انتقالاطلاعاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TransferKharid,
            this.TransferForosh,
            this.TransferCustomerNoEconomicCode,
            this.TransferSahebeNarmafzar,
            this.TransferAllInfomation});
            this.انتقالاطلاعاتToolStripMenuItem.Name = "انتقالاطلاعاتToolStripMenuItem";
            this.انتقالاطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(116, 23);
            this.انتقالاطلاعاتToolStripMenuItem.Text = "انتقال اطلاعات";
            // 
            // TransferKharid
            // 
            this.TransferKharid.Name = "TransferKharid";
            this.TransferKharid.Size = new System.Drawing.Size(345, 24);
            this.TransferKharid.Text = "انتقال فاکتورهای خرید";
            this.TransferKharid.Click += new System.EventHandler(this.TransferKharid_Click);
            // 
            // TransferForosh
            // 
            this.TransferForosh.Name = "TransferForosh";
            this.TransferForosh.Size = new System.Drawing.Size(345, 24);
            this.TransferForosh.Text = "انتقال فاکتورهای فروش";
            this.TransferForosh.Click += new System.EventHandler(this.TransferForosh_Click);
            // 
            // TransferCustomerNoEconomicCode
            // 
            this.TransferCustomerNoEconomicCode.Name = "TransferCustomerNoEconomicCode";
            this.TransferCustomerNoEconomicCode.Size = new System.Drawing.Size(345, 24);
            this.TransferCustomerNoEconomicCode.Text = "انتقال اسامی خریداران فاقد کد اقتصادی";
            this.TransferCustomerNoEconomicCode.Click += new System.EventHandler(this.TransferCustomerNoEconomicCode_Click);
            // 
            // TransferSahebeNarmafzar
            // 
            this.TransferSahebeNarmafzar.Name = "TransferSahebeNarmafzar";
            this.TransferSahebeNarmafzar.Size = new System.Drawing.Size(345, 24);
            this.TransferSahebeNarmafzar.Text = "انتقال اطلاعات صاحب نرم افزار";
            this.TransferSahebeNarmafzar.Click += new System.EventHandler(this.TransferSahebeNarmafzar_Click);
            // 
            // TransferAllInfomation
            // 
            this.TransferAllInfomation.Name = "TransferAllInfomation";
            this.TransferAllInfomation.Size = new System.Drawing.Size(345, 24);
            this.TransferAllInfomation.Text = "انتقال کلی اطلاعات";
            this.TransferAllInfomation.Click += new System.EventHandler(this.TransferAllInfomation_Click);
            // 
            // Exit
            // 
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(56, 23);
            this.Exit.Text = "خروج";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Lime;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(17, 570);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(738, 20);
            this.label12.TabIndex = 85;
            this.label12.Text = "نکته : لطفا برای هر دوره از فایل اکسس خالی TTMS.MDB استفاده نمایید . بانک خالی در س" +
    "ی دی تیسان موجود می باشد .";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // FasliKhariForooshForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 789);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FasliKhariForooshForm";
            this.Text = "گزارش فصلی خرید و فروش";
            this.Load += new System.EventHandler(this.FasliKhariForooshForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DorehName)).EndInit();
            this.uiGroupBox_DorehName.ResumeLayout(false);
            this.uiGroupBox_DorehName.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

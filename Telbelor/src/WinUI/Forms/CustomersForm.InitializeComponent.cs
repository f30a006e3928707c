/*
 * Builds the customer editing form: six tabs of controls, their layout, fonts and event wiring to
 * this class's handlers.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using System.Media;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : BaseForm1
    {
        /// <summary>
        /// Layout stays suspended and BeginInit calls stay open until every control is added, then
        /// resume together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            comboBox_City = new System.Windows.Forms.ComboBox();
            comboBox_State = new System.Windows.Forms.ComboBox();
            label_City = new System.Windows.Forms.Label();
            label_State = new System.Windows.Forms.Label();
            comboBox_Region = new System.Windows.Forms.ComboBox();
            label_Region = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            textBox_Job = new System.Windows.Forms.TextBox();
            textBox_CodePosti = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel_UseBedBesCode = new System.Windows.Forms.Panel();
            uiGroupBox_Bes = new Janus.Windows.EditControls.UIGroupBox();
            textBox_MoienCodeBes = new System.Windows.Forms.TextBox();
            textBox_TafziliCodeBes = new System.Windows.Forms.TextBox();
            comboBox_MoienBes = new System.Windows.Forms.ComboBox();
            label_MoienCodeBesTXT = new System.Windows.Forms.Label();
            label_TafziliCodeBesTXT = new System.Windows.Forms.Label();
            uiGroupBox_Bed = new Janus.Windows.EditControls.UIGroupBox();
            textBox_MoienCodeBed = new System.Windows.Forms.TextBox();
            textBox_TafziliCodeBed = new System.Windows.Forms.TextBox();
            comboBox_MoienBed = new System.Windows.Forms.ComboBox();
            label_MoienCodeBedTXT = new System.Windows.Forms.Label();
            label_TafziliCodeBedTXT = new System.Windows.Forms.Label();
            checkBox_BesCode = new System.Windows.Forms.CheckBox();
            checkBox_BedCode = new System.Windows.Forms.CheckBox();
            maskedEditBox_ContactDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            textBox_ConnectCustTel = new System.Windows.Forms.TextBox();
            textBox_ConnectCustMobile = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            textBox_ConnectCustName = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            textBox12 = new System.Windows.Forms.TextBox();
            textBox11 = new System.Windows.Forms.TextBox();
            textBox_OfficeMobile = new System.Windows.Forms.TextBox();
            textBox_FaxNo = new System.Windows.Forms.TextBox();
            textBox_OfficeTel = new System.Windows.Forms.TextBox();
            textBox_NationCode = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label_CodeMelli = new System.Windows.Forms.Label();
            textBox_Address = new System.Windows.Forms.TextBox();
            textBox_EconomicCode = new System.Windows.Forms.TextBox();
            textBox_AliasName = new System.Windows.Forms.TextBox();
            textBox_LastName = new System.Windows.Forms.TextBox();
            textBox_FirstName = new System.Windows.Forms.TextBox();
            textBox_CustomerCode = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label_LastName = new System.Windows.Forms.Label();
            label_FirstName = new System.Windows.Forms.Label();
            label_CustomerCode = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            textBox_PercentDiscount = new System.Windows.Forms.TextBox();
            uiGroupBox_Mali = new Janus.Windows.EditControls.UIGroupBox();
            numericEditBox_HaddeEtebar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            checkBox_NoNesieh = new System.Windows.Forms.CheckBox();
            label_MohlatTasviyeh = new System.Windows.Forms.Label();
            label_Rooz = new System.Windows.Forms.Label();
            label_HaddeEtebar = new System.Windows.Forms.Label();
            numericEditBox_SumDiscount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            numericEditBox_MohlatTasviyeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            checkBox_NoInvoice = new System.Windows.Forms.CheckBox();
            label_SumDiscount = new System.Windows.Forms.Label();
            checkBox_NotAlowNesieh = new System.Windows.Forms.CheckBox();
            uiGroupBox_Ramz = new Janus.Windows.EditControls.UIGroupBox();
            checkBox_IsActiveRamz = new System.Windows.Forms.CheckBox();
            label25 = new System.Windows.Forms.Label();
            textBox_RamzValue = new System.Windows.Forms.TextBox();
            button_NewRamz = new System.Windows.Forms.Button();
            uiGroupBox_Sms = new Janus.Windows.EditControls.UIGroupBox();
            checkBox_SmsToMobileJanebi = new System.Windows.Forms.CheckBox();
            checkBox_SMSTankYou = new System.Windows.Forms.CheckBox();
            checkBox_Sms = new System.Windows.Forms.CheckBox();
            label_DarsadTakhfif = new System.Windows.Forms.Label();
            numericEditBox5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            button1 = new System.Windows.Forms.Button();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            comboBox_ForoshandehType = new System.Windows.Forms.ComboBox();
            comboBox_KharidarType = new System.Windows.Forms.ComboBox();
            label27 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            uiGroupBox_Melliayat = new Janus.Windows.EditControls.UIGroupBox();
            radioButton_Khareji = new System.Windows.Forms.RadioButton();
            radioButton_Irani = new System.Windows.Forms.RadioButton();
            uiGroupBox_ShakhsType = new Janus.Windows.EditControls.UIGroupBox();
            radioButton_ShakhsHoghoghiDolati = new System.Windows.Forms.RadioButton();
            radioButton_ShakhsHoghoghi = new System.Windows.Forms.RadioButton();
            radioButton_ShakhsHaghighi = new System.Windows.Forms.RadioButton();
            comboBox_Malek = new System.Windows.Forms.ComboBox();
            textBox_MalekTel = new System.Windows.Forms.TextBox();
            label_MalekTel = new System.Windows.Forms.Label();
            label_MalekName = new System.Windows.Forms.Label();
            checkBox_Malek = new System.Windows.Forms.CheckBox();
            checkBox_Saken = new System.Windows.Forms.CheckBox();
            uiGroupBox_Vaseteh = new Janus.Windows.EditControls.UIGroupBox();
            label_VasetehGroupTXT = new System.Windows.Forms.Label();
            comboBox_VasetehGroup = new System.Windows.Forms.ComboBox();
            label_VasetehGroupCode = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            textBox_VasetehPorsant = new System.Windows.Forms.TextBox();
            label_VasetehName = new System.Windows.Forms.Label();
            checkBox_PriceByLastKharid = new System.Windows.Forms.CheckBox();
            textBox_SahmVaseteh = new System.Windows.Forms.TextBox();
            comboBox_ForoshType = new System.Windows.Forms.ComboBox();
            checkBox_BlackList = new System.Windows.Forms.CheckBox();
            label_DarsadPorsant = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            label_NoeForosh = new System.Windows.Forms.Label();
            comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            uiGroupBox_PrintInSpeedInvoice = new Janus.Windows.EditControls.UIGroupBox();
            checkBox_PrintAddress = new System.Windows.Forms.CheckBox();
            checkBox_PrintTel = new System.Windows.Forms.CheckBox();
            checkBox_IsActive = new System.Windows.Forms.CheckBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            tabPage4 = new System.Windows.Forms.TabPage();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            panel_BankAccount = new System.Windows.Forms.Panel();
            button_DeleteBankAccount = new System.Windows.Forms.Button();
            button_EditBankAccount = new System.Windows.Forms.Button();
            button_NewBankAccount = new System.Windows.Forms.Button();
            tabPage5 = new System.Windows.Forms.TabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel7 = new System.Windows.Forms.Panel();
            button12 = new System.Windows.Forms.Button();
            button11 = new System.Windows.Forms.Button();
            textBox_Mobile3 = new System.Windows.Forms.TextBox();
            label_MasirCode = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            textBox_Mobile2 = new System.Windows.Forms.TextBox();
            comboBox_Masir = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label_Masir = new System.Windows.Forms.Label();
            uiGroupBox_Pakhsh = new Janus.Windows.EditControls.UIGroupBox();
            comboBox_PakhshZone = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            comboBox_CustomerGroup = new System.Windows.Forms.ComboBox();
            label_CustomerGroupCode = new System.Windows.Forms.Label();
            label_PakhshZoneCode = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            comboBox_CustomerWorkType = new System.Windows.Forms.ComboBox();
            label36 = new System.Windows.Forms.Label();
            label_CustomerWorkTypeCode = new System.Windows.Forms.Label();
            label_RegionPakhshCode = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            comboBox_RegionPakhsh = new System.Windows.Forms.ComboBox();
            comboBox_CustomerWork = new System.Windows.Forms.ComboBox();
            label34 = new System.Windows.Forms.Label();
            label_CustomerWorkCode = new System.Windows.Forms.Label();
            label_PakhshCenterCode = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            comboBox_PakhshCenter = new System.Windows.Forms.ComboBox();
            textBox_Reserve4 = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            textBox_Reserve2 = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            textBox_Reserve3 = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            textBox_Reserve1 = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            checkBox_ShowRamz = new System.Windows.Forms.CheckBox();
            label_RemoteOrderRamz = new System.Windows.Forms.Label();
            textBox_RemoteOrderRamz = new System.Windows.Forms.TextBox();
            textBox24 = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            tabPage_RFID = new System.Windows.Forms.TabPage();
            uiGroupBox_RFID = new Janus.Windows.EditControls.UIGroupBox();
            dataGridView_RFID = new System.Windows.Forms.DataGridView();
            panel1 = new System.Windows.Forms.Panel();
            button_DeleteRFID = new System.Windows.Forms.Button();
            button_EditRFID = new System.Windows.Forms.Button();
            button_NewRFID = new System.Windows.Forms.Button();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            label30 = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel_UseBedBesCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Bes)).BeginInit();
            uiGroupBox_Bes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Bed)).BeginInit();
            uiGroupBox_Bed.SuspendLayout();
            groupBox1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Mali)).BeginInit();
            uiGroupBox_Mali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Ramz)).BeginInit();
            uiGroupBox_Ramz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Sms)).BeginInit();
            uiGroupBox_Sms.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Melliayat)).BeginInit();
            uiGroupBox_Melliayat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_ShakhsType)).BeginInit();
            uiGroupBox_ShakhsType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Vaseteh)).BeginInit();
            uiGroupBox_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_PrintInSpeedInvoice)).BeginInit();
            uiGroupBox_PrintInSpeedInvoice.SuspendLayout();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            panel_BankAccount.SuspendLayout();
            tabPage5.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Pakhsh)).BeginInit();
            uiGroupBox_Pakhsh.SuspendLayout();
            tabPage_RFID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_RFID)).BeginInit();
            uiGroupBox_RFID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_RFID)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(tabControl1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new System.Drawing.Size(682, 582);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Controls.Add(label30);
            uiGroupBox2.Location = new System.Drawing.Point(0, 641);
            uiGroupBox2.Size = new System.Drawing.Size(682, 67);
            uiGroupBox2.Click += new System.EventHandler(uiGroupBox2_Click);
            uiGroupBox2.Controls.SetChildIndex(label30, 0);
            uiGroupBox2.Controls.SetChildIndex(uiButton2, 0);
            uiGroupBox2.Controls.SetChildIndex(uiButton1, 0);
            // 
            // uiButton2
            // 
            uiButton2.Location = new System.Drawing.Point(125, 10);
            uiButton2.Size = new System.Drawing.Size(132, 46);
            uiButton2.Click += new System.EventHandler(uiButton2_Click);
            // 
            // uiButton1
            // 
            uiButton1.Location = new System.Drawing.Point(11, 10);
            uiButton1.Size = new System.Drawing.Size(109, 46);
            uiButton1.Text = "ذخيره و جديد F3 ";
            uiButton1.Click += new System.EventHandler(uiButton1_Click);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage_RFID);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            tabControl1.Location = new System.Drawing.Point(3, 2);
            tabControl1.Margin = new System.Windows.Forms.Padding(2);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(676, 577);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPage1.Controls.Add(comboBox_City);
            tabPage1.Controls.Add(comboBox_State);
            tabPage1.Controls.Add(label_City);
            tabPage1.Controls.Add(label_State);
            tabPage1.Controls.Add(comboBox_Region);
            tabPage1.Controls.Add(label_Region);
            tabPage1.Controls.Add(label17);
            tabPage1.Controls.Add(textBox_Job);
            tabPage1.Controls.Add(textBox_CodePosti);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(panel_UseBedBesCode);
            tabPage1.Controls.Add(maskedEditBox_ContactDate);
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Controls.Add(textBox12);
            tabPage1.Controls.Add(textBox11);
            tabPage1.Controls.Add(textBox_OfficeMobile);
            tabPage1.Controls.Add(textBox_FaxNo);
            tabPage1.Controls.Add(textBox_OfficeTel);
            tabPage1.Controls.Add(textBox_NationCode);
            tabPage1.Controls.Add(label13);
            tabPage1.Controls.Add(label12);
            tabPage1.Controls.Add(label11);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(label9);
            tabPage1.Controls.Add(label_CodeMelli);
            tabPage1.Controls.Add(textBox_Address);
            tabPage1.Controls.Add(textBox_EconomicCode);
            tabPage1.Controls.Add(textBox_AliasName);
            tabPage1.Controls.Add(textBox_LastName);
            tabPage1.Controls.Add(textBox_FirstName);
            tabPage1.Controls.Add(textBox_CustomerCode);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(label_LastName);
            tabPage1.Controls.Add(label_FirstName);
            tabPage1.Controls.Add(label_CustomerCode);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Margin = new System.Windows.Forms.Padding(2);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(2);
            tabPage1.Size = new System.Drawing.Size(668, 548);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "مشخصات شخصي";
            // 
            // comboBox_City
            // 
            comboBox_City.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_City.DropDownWidth = 250;
            comboBox_City.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            comboBox_City.FormattingEnabled = true;
            comboBox_City.Location = new System.Drawing.Point(9, 311);
            comboBox_City.Name = "comboBox_City";
            comboBox_City.Size = new System.Drawing.Size(212, 34);
            comboBox_City.TabIndex = 49;
            comboBox_City.MouseHover += new System.EventHandler(comboBox_City_MouseHover);
            // 
            // comboBox_State
            // 
            comboBox_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_State.DropDownWidth = 250;
            comboBox_State.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            comboBox_State.FormattingEnabled = true;
            comboBox_State.Location = new System.Drawing.Point(324, 311);
            comboBox_State.Name = "comboBox_State";
            comboBox_State.Size = new System.Drawing.Size(212, 34);
            comboBox_State.TabIndex = 48;
            comboBox_State.MouseHover += new System.EventHandler(comboBox_State_MouseHover);
            comboBox_State.SelectionChangeCommitted += new System.EventHandler(comboBox_State_SelectionChangeCommitted);
            // 
            // label_City
            // 
            label_City.AutoSize = true;
            label_City.Location = new System.Drawing.Point(269, 318);
            label_City.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_City.Name = "label_City";
            label_City.Size = new System.Drawing.Size(31, 21);
            label_City.TabIndex = 47;
            label_City.Text = "شهر";
            label_City.UseCompatibleTextRendering = true;
            // 
            // label_State
            // 
            label_State.AutoSize = true;
            label_State.Location = new System.Drawing.Point(544, 318);
            label_State.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_State.Name = "label_State";
            label_State.Size = new System.Drawing.Size(39, 21);
            label_State.TabIndex = 46;
            label_State.Text = "استان";
            label_State.UseCompatibleTextRendering = true;
            // 
            // comboBox_Region
            // 
            comboBox_Region.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Region.DropDownWidth = 250;
            comboBox_Region.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            comboBox_Region.FormattingEnabled = true;
            comboBox_Region.Location = new System.Drawing.Point(9, 2);
            comboBox_Region.Name = "comboBox_Region";
            comboBox_Region.Size = new System.Drawing.Size(212, 34);
            comboBox_Region.TabIndex = 43;
            comboBox_Region.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_Region_KeyPress);
            comboBox_Region.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_Region_KeyDown);
            // 
            // label_Region
            // 
            label_Region.AutoSize = true;
            label_Region.Location = new System.Drawing.Point(229, 8);
            label_Region.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_Region.Name = "label_Region";
            label_Region.Size = new System.Drawing.Size(40, 21);
            label_Region.TabIndex = 42;
            label_Region.Text = "منطقه";
            label_Region.UseCompatibleTextRendering = true;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(527, 218);
            label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(34, 21);
            label17.TabIndex = 41;
            label17.Text = "شغل";
            label17.UseCompatibleTextRendering = true;
            // 
            // textBox_Job
            // 
            textBox_Job.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_Job.Location = new System.Drawing.Point(340, 213);
            textBox_Job.Margin = new System.Windows.Forms.Padding(2);
            textBox_Job.MaxLength = 100;
            textBox_Job.Name = "textBox_Job";
            textBox_Job.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBox_Job.Size = new System.Drawing.Size(183, 33);
            textBox_Job.TabIndex = 40;
            textBox_Job.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_Job_KeyDown);
            // 
            // textBox_CodePosti
            // 
            textBox_CodePosti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CodePosti.Location = new System.Drawing.Point(9, 38);
            textBox_CodePosti.Margin = new System.Windows.Forms.Padding(2);
            textBox_CodePosti.MaxLength = 15;
            textBox_CodePosti.Name = "textBox_CodePosti";
            textBox_CodePosti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CodePosti.Size = new System.Drawing.Size(212, 33);
            textBox_CodePosti.TabIndex = 39;
            textBox_CodePosti.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_CodePosti_KeyDown);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(229, 42);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 21);
            label1.TabIndex = 38;
            label1.Text = "كد پستی";
            label1.UseCompatibleTextRendering = true;
            // 
            // panel_UseBedBesCode
            // 
            panel_UseBedBesCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel_UseBedBesCode.Controls.Add(uiGroupBox_Bes);
            panel_UseBedBesCode.Controls.Add(uiGroupBox_Bed);
            panel_UseBedBesCode.Controls.Add(checkBox_BesCode);
            panel_UseBedBesCode.Controls.Add(checkBox_BedCode);
            panel_UseBedBesCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_UseBedBesCode.Location = new System.Drawing.Point(2, 402);
            panel_UseBedBesCode.Name = "panel_UseBedBesCode";
            panel_UseBedBesCode.Size = new System.Drawing.Size(660, 140);
            panel_UseBedBesCode.TabIndex = 36;
            // 
            // uiGroupBox_Bes
            // 
            uiGroupBox_Bes.Controls.Add(textBox_MoienCodeBes);
            uiGroupBox_Bes.Controls.Add(textBox_TafziliCodeBes);
            uiGroupBox_Bes.Controls.Add(comboBox_MoienBes);
            uiGroupBox_Bes.Controls.Add(label_MoienCodeBesTXT);
            uiGroupBox_Bes.Controls.Add(label_TafziliCodeBesTXT);
            uiGroupBox_Bes.Location = new System.Drawing.Point(3, 26);
            uiGroupBox_Bes.Name = "uiGroupBox_Bes";
            uiGroupBox_Bes.Size = new System.Drawing.Size(300, 110);
            uiGroupBox_Bes.TabIndex = 13;
            // 
            // textBox_MoienCodeBes
            // 
            textBox_MoienCodeBes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_MoienCodeBes.Location = new System.Drawing.Point(186, 40);
            textBox_MoienCodeBes.MaxLength = 4;
            textBox_MoienCodeBes.Name = "textBox_MoienCodeBes";
            textBox_MoienCodeBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_MoienCodeBes.Size = new System.Drawing.Size(86, 27);
            textBox_MoienCodeBes.TabIndex = 8;
            textBox_MoienCodeBes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_MoienCodeBes_KeyPress);
            // 
            // textBox_TafziliCodeBes
            // 
            textBox_TafziliCodeBes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_TafziliCodeBes.Location = new System.Drawing.Point(109, 72);
            textBox_TafziliCodeBes.MaxLength = 4;
            textBox_TafziliCodeBes.Name = "textBox_TafziliCodeBes";
            textBox_TafziliCodeBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_TafziliCodeBes.Size = new System.Drawing.Size(65, 27);
            textBox_TafziliCodeBes.TabIndex = 7;
            textBox_TafziliCodeBes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_TafziliCodeBes_KeyPress);
            // 
            // comboBox_MoienBes
            // 
            comboBox_MoienBes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_MoienBes.FormattingEnabled = true;
            comboBox_MoienBes.Location = new System.Drawing.Point(14, 43);
            comboBox_MoienBes.Name = "comboBox_MoienBes";
            comboBox_MoienBes.Size = new System.Drawing.Size(160, 24);
            comboBox_MoienBes.TabIndex = 3;
            comboBox_MoienBes.SelectionChangeCommitted += new System.EventHandler(comboBox_MoienBes_SelectionChangeCommitted_1);
            // 
            // label_MoienCodeBesTXT
            // 
            label_MoienCodeBesTXT.AutoSize = true;
            label_MoienCodeBesTXT.Location = new System.Drawing.Point(183, 18);
            label_MoienCodeBesTXT.Name = "label_MoienCodeBesTXT";
            label_MoienCodeBesTXT.Size = new System.Drawing.Size(99, 21);
            label_MoienCodeBesTXT.TabIndex = 1;
            label_MoienCodeBesTXT.Text = "انتخاب کد معین :";
            label_MoienCodeBesTXT.UseCompatibleTextRendering = true;
            // 
            // label_TafziliCodeBesTXT
            // 
            label_TafziliCodeBesTXT.AutoSize = true;
            label_TafziliCodeBesTXT.Location = new System.Drawing.Point(183, 78);
            label_TafziliCodeBesTXT.Name = "label_TafziliCodeBesTXT";
            label_TafziliCodeBesTXT.Size = new System.Drawing.Size(102, 21);
            label_TafziliCodeBesTXT.TabIndex = 4;
            label_TafziliCodeBesTXT.Text = "ورود کد تفضیلی :";
            label_TafziliCodeBesTXT.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Bed
            // 
            uiGroupBox_Bed.Controls.Add(textBox_MoienCodeBed);
            uiGroupBox_Bed.Controls.Add(textBox_TafziliCodeBed);
            uiGroupBox_Bed.Controls.Add(comboBox_MoienBed);
            uiGroupBox_Bed.Controls.Add(label_MoienCodeBedTXT);
            uiGroupBox_Bed.Controls.Add(label_TafziliCodeBedTXT);
            uiGroupBox_Bed.Location = new System.Drawing.Point(319, 26);
            uiGroupBox_Bed.Name = "uiGroupBox_Bed";
            uiGroupBox_Bed.Size = new System.Drawing.Size(300, 107);
            uiGroupBox_Bed.TabIndex = 12;
            // 
            // textBox_MoienCodeBed
            // 
            textBox_MoienCodeBed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_MoienCodeBed.Location = new System.Drawing.Point(184, 33);
            textBox_MoienCodeBed.MaxLength = 4;
            textBox_MoienCodeBed.Name = "textBox_MoienCodeBed";
            textBox_MoienCodeBed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_MoienCodeBed.Size = new System.Drawing.Size(86, 27);
            textBox_MoienCodeBed.TabIndex = 7;
            textBox_MoienCodeBed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_MoienCodeBed_KeyPress);
            // 
            // textBox_TafziliCodeBed
            // 
            textBox_TafziliCodeBed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_TafziliCodeBed.Location = new System.Drawing.Point(95, 66);
            textBox_TafziliCodeBed.MaxLength = 4;
            textBox_TafziliCodeBed.Name = "textBox_TafziliCodeBed";
            textBox_TafziliCodeBed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_TafziliCodeBed.Size = new System.Drawing.Size(71, 27);
            textBox_TafziliCodeBed.TabIndex = 6;
            textBox_TafziliCodeBed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_TafziliCodeBed_KeyPress);
            // 
            // comboBox_MoienBed
            // 
            comboBox_MoienBed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_MoienBed.FormattingEnabled = true;
            comboBox_MoienBed.Location = new System.Drawing.Point(6, 36);
            comboBox_MoienBed.Name = "comboBox_MoienBed";
            comboBox_MoienBed.Size = new System.Drawing.Size(160, 24);
            comboBox_MoienBed.TabIndex = 3;
            comboBox_MoienBed.SelectionChangeCommitted += new System.EventHandler(comboBox_MoienBed_SelectionChangeCommitted_1);
            // 
            // label_MoienCodeBedTXT
            // 
            label_MoienCodeBedTXT.AutoSize = true;
            label_MoienCodeBedTXT.Location = new System.Drawing.Point(181, 12);
            label_MoienCodeBedTXT.Name = "label_MoienCodeBedTXT";
            label_MoienCodeBedTXT.Size = new System.Drawing.Size(99, 21);
            label_MoienCodeBedTXT.TabIndex = 1;
            label_MoienCodeBedTXT.Text = "انتخاب کد معین :";
            label_MoienCodeBedTXT.UseCompatibleTextRendering = true;
            // 
            // label_TafziliCodeBedTXT
            // 
            label_TafziliCodeBedTXT.AutoSize = true;
            label_TafziliCodeBedTXT.Location = new System.Drawing.Point(178, 71);
            label_TafziliCodeBedTXT.Name = "label_TafziliCodeBedTXT";
            label_TafziliCodeBedTXT.Size = new System.Drawing.Size(102, 21);
            label_TafziliCodeBedTXT.TabIndex = 4;
            label_TafziliCodeBedTXT.Text = "ورود کد تفضیلی :";
            label_TafziliCodeBedTXT.UseCompatibleTextRendering = true;
            // 
            // checkBox_BesCode
            // 
            checkBox_BesCode.AutoSize = true;
            checkBox_BesCode.Location = new System.Drawing.Point(177, 1);
            checkBox_BesCode.Name = "checkBox_BesCode";
            checkBox_BesCode.Size = new System.Drawing.Size(126, 22);
            checkBox_BesCode.TabIndex = 0;
            checkBox_BesCode.Text = "ورود کد بستانکاری";
            checkBox_BesCode.UseCompatibleTextRendering = true;
            checkBox_BesCode.UseVisualStyleBackColor = true;
            checkBox_BesCode.CheckedChanged += new System.EventHandler(checkBox_BesCode_CheckedChanged_1);
            // 
            // checkBox_BedCode
            // 
            checkBox_BedCode.AutoSize = true;
            checkBox_BedCode.Location = new System.Drawing.Point(503, 1);
            checkBox_BedCode.Name = "checkBox_BedCode";
            checkBox_BedCode.Size = new System.Drawing.Size(116, 22);
            checkBox_BedCode.TabIndex = 0;
            checkBox_BedCode.Text = "ورود کد بدهکاری";
            checkBox_BedCode.UseCompatibleTextRendering = true;
            checkBox_BedCode.UseVisualStyleBackColor = true;
            checkBox_BedCode.CheckedChanged += new System.EventHandler(checkBox_BedCode_CheckedChanged_1);
            // 
            // maskedEditBox_ContactDate
            // 
            maskedEditBox_ContactDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            maskedEditBox_ContactDate.Location = new System.Drawing.Point(340, 178);
            maskedEditBox_ContactDate.Mask = "0000/00/00";
            maskedEditBox_ContactDate.Name = "maskedEditBox_ContactDate";
            maskedEditBox_ContactDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            maskedEditBox_ContactDate.Size = new System.Drawing.Size(183, 33);
            maskedEditBox_ContactDate.TabIndex = 33;
            maskedEditBox_ContactDate.UseCompatibleTextRendering = true;
            maskedEditBox_ContactDate.Validating += new System.ComponentModel.CancelEventHandler(maskedEditBox1_Validating);
            maskedEditBox_ContactDate.KeyDown += new System.Windows.Forms.KeyEventHandler(maskedEditBox1_KeyDown);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(textBox_ConnectCustTel);
            groupBox1.Controls.Add(textBox_ConnectCustMobile);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(textBox_ConnectCustName);
            groupBox1.Controls.Add(label16);
            groupBox1.Location = new System.Drawing.Point(4, 348);
            groupBox1.Margin = new System.Windows.Forms.Padding(2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(2);
            groupBox1.Size = new System.Drawing.Size(633, 49);
            groupBox1.TabIndex = 32;
            groupBox1.TabStop = false;
            // 
            // textBox_ConnectCustTel
            // 
            textBox_ConnectCustTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_ConnectCustTel.Location = new System.Drawing.Point(177, 11);
            textBox_ConnectCustTel.Margin = new System.Windows.Forms.Padding(2);
            textBox_ConnectCustTel.MaxLength = 20;
            textBox_ConnectCustTel.Name = "textBox_ConnectCustTel";
            textBox_ConnectCustTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_ConnectCustTel.Size = new System.Drawing.Size(124, 33);
            textBox_ConnectCustTel.TabIndex = 30;
            textBox_ConnectCustTel.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox14_KeyDown);
            // 
            // textBox_ConnectCustMobile
            // 
            textBox_ConnectCustMobile.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_ConnectCustMobile.Location = new System.Drawing.Point(5, 11);
            textBox_ConnectCustMobile.Margin = new System.Windows.Forms.Padding(2);
            textBox_ConnectCustMobile.MaxLength = 20;
            textBox_ConnectCustMobile.Name = "textBox_ConnectCustMobile";
            textBox_ConnectCustMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_ConnectCustMobile.Size = new System.Drawing.Size(124, 33);
            textBox_ConnectCustMobile.TabIndex = 31;
            textBox_ConnectCustMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBox_ConnectCustMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox15_KeyDown);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(537, 15);
            label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(87, 21);
            label14.TabIndex = 26;
            label14.Text = "نام طرف تماس";
            label14.UseCompatibleTextRendering = true;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(305, 20);
            label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(30, 21);
            label15.TabIndex = 27;
            label15.Text = "تلفن";
            label15.UseCompatibleTextRendering = true;
            // 
            // textBox_ConnectCustName
            // 
            textBox_ConnectCustName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_ConnectCustName.Location = new System.Drawing.Point(349, 13);
            textBox_ConnectCustName.Margin = new System.Windows.Forms.Padding(2);
            textBox_ConnectCustName.MaxLength = 50;
            textBox_ConnectCustName.Name = "textBox_ConnectCustName";
            textBox_ConnectCustName.Size = new System.Drawing.Size(183, 33);
            textBox_ConnectCustName.TabIndex = 29;
            textBox_ConnectCustName.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox13_KeyDown);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(132, 15);
            label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(37, 21);
            label16.TabIndex = 28;
            label16.Text = "همراه";
            label16.UseCompatibleTextRendering = true;
            // 
            // textBox12
            // 
            textBox12.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox12.Location = new System.Drawing.Point(9, 244);
            textBox12.Margin = new System.Windows.Forms.Padding(2);
            textBox12.MaxLength = 50;
            textBox12.Name = "textBox12";
            textBox12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox12.Size = new System.Drawing.Size(212, 26);
            textBox12.TabIndex = 25;
            textBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox12_KeyDown);
            textBox12.Leave += new System.EventHandler(textBox12_Leave);
            textBox12.Enter += new System.EventHandler(textBox12_Enter);
            // 
            // textBox11
            // 
            textBox11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox11.Location = new System.Drawing.Point(9, 214);
            textBox11.Margin = new System.Windows.Forms.Padding(2);
            textBox11.MaxLength = 50;
            textBox11.Name = "textBox11";
            textBox11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox11.Size = new System.Drawing.Size(212, 26);
            textBox11.TabIndex = 24;
            textBox11.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox11_KeyDown);
            textBox11.Leave += new System.EventHandler(textBox11_Leave);
            textBox11.Enter += new System.EventHandler(textBox11_Enter);
            textBox11.Validating += new System.ComponentModel.CancelEventHandler(textBox11_Validating);
            // 
            // textBox_OfficeMobile
            // 
            textBox_OfficeMobile.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_OfficeMobile.Location = new System.Drawing.Point(9, 178);
            textBox_OfficeMobile.Margin = new System.Windows.Forms.Padding(2);
            textBox_OfficeMobile.MaxLength = 20;
            textBox_OfficeMobile.Name = "textBox_OfficeMobile";
            textBox_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_OfficeMobile.Size = new System.Drawing.Size(212, 33);
            textBox_OfficeMobile.TabIndex = 23;
            textBox_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox10_KeyDown);
            // 
            // textBox_FaxNo
            // 
            textBox_FaxNo.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_FaxNo.Location = new System.Drawing.Point(9, 143);
            textBox_FaxNo.Margin = new System.Windows.Forms.Padding(2);
            textBox_FaxNo.MaxLength = 20;
            textBox_FaxNo.Name = "textBox_FaxNo";
            textBox_FaxNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_FaxNo.Size = new System.Drawing.Size(212, 33);
            textBox_FaxNo.TabIndex = 22;
            textBox_FaxNo.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox9_KeyDown);
            // 
            // textBox_OfficeTel
            // 
            textBox_OfficeTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_OfficeTel.Location = new System.Drawing.Point(9, 108);
            textBox_OfficeTel.Margin = new System.Windows.Forms.Padding(2);
            textBox_OfficeTel.MaxLength = 20;
            textBox_OfficeTel.Name = "textBox_OfficeTel";
            textBox_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_OfficeTel.Size = new System.Drawing.Size(212, 33);
            textBox_OfficeTel.TabIndex = 21;
            textBox_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox8_KeyDown);
            // 
            // textBox_NationCode
            // 
            textBox_NationCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_NationCode.Location = new System.Drawing.Point(9, 73);
            textBox_NationCode.Margin = new System.Windows.Forms.Padding(2);
            textBox_NationCode.MaxLength = 11;
            textBox_NationCode.Name = "textBox_NationCode";
            textBox_NationCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_NationCode.Size = new System.Drawing.Size(212, 33);
            textBox_NationCode.TabIndex = 20;
            textBox_NationCode.TextChanged += new System.EventHandler(textBox_NationCode_TextChanged);
            textBox_NationCode.Validated += new System.EventHandler(textBox_NationCode_Validated);
            textBox_NationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox7_KeyDown);
            textBox_NationCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_NationCode_KeyPress);
            textBox_NationCode.Validating += new System.ComponentModel.CancelEventHandler(textBox_NationCode_Validating);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(229, 249);
            label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(59, 21);
            label13.TabIndex = 19;
            label13.Text = "وب سايت";
            label13.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(229, 218);
            label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(34, 21);
            label12.TabIndex = 18;
            label12.Text = "ايميل";
            label12.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(229, 180);
            label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(37, 21);
            label11.TabIndex = 17;
            label11.Text = "همراه";
            label11.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(229, 147);
            label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(38, 21);
            label10.TabIndex = 16;
            label10.Text = "فاكس";
            label10.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(229, 113);
            label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(30, 21);
            label9.TabIndex = 15;
            label9.Text = "تلفن";
            label9.UseCompatibleTextRendering = true;
            // 
            // label_CodeMelli
            // 
            label_CodeMelli.AutoSize = true;
            label_CodeMelli.Location = new System.Drawing.Point(229, 80);
            label_CodeMelli.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_CodeMelli.Name = "label_CodeMelli";
            label_CodeMelli.Size = new System.Drawing.Size(48, 21);
            label_CodeMelli.TabIndex = 14;
            label_CodeMelli.Text = "كد ملي";
            label_CodeMelli.UseCompatibleTextRendering = true;
            // 
            // textBox_Address
            // 
            textBox_Address.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_Address.Location = new System.Drawing.Point(9, 275);
            textBox_Address.Margin = new System.Windows.Forms.Padding(2);
            textBox_Address.MaxLength = 500;
            textBox_Address.Name = "textBox_Address";
            textBox_Address.Size = new System.Drawing.Size(527, 33);
            textBox_Address.TabIndex = 13;
            textBox_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox6_KeyDown);
            // 
            // textBox_EconomicCode
            // 
            textBox_EconomicCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_EconomicCode.Location = new System.Drawing.Point(340, 143);
            textBox_EconomicCode.Margin = new System.Windows.Forms.Padding(2);
            textBox_EconomicCode.MaxLength = 15;
            textBox_EconomicCode.Name = "textBox_EconomicCode";
            textBox_EconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_EconomicCode.Size = new System.Drawing.Size(183, 33);
            textBox_EconomicCode.TabIndex = 11;
            textBox_EconomicCode.TextChanged += new System.EventHandler(textBox5_TextChanged);
            textBox_EconomicCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox5_KeyDown);
            // 
            // textBox_AliasName
            // 
            textBox_AliasName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_AliasName.Location = new System.Drawing.Point(340, 108);
            textBox_AliasName.Margin = new System.Windows.Forms.Padding(2);
            textBox_AliasName.MaxLength = 30;
            textBox_AliasName.Name = "textBox_AliasName";
            textBox_AliasName.Size = new System.Drawing.Size(183, 33);
            textBox_AliasName.TabIndex = 10;
            textBox_AliasName.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox4_KeyDown);
            // 
            // textBox_LastName
            // 
            textBox_LastName.BackColor = System.Drawing.SystemColors.Info;
            textBox_LastName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            errorProvider1.SetIconAlignment(textBox_LastName, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            textBox_LastName.Location = new System.Drawing.Point(340, 73);
            textBox_LastName.Margin = new System.Windows.Forms.Padding(2);
            textBox_LastName.MaxLength = 60;
            textBox_LastName.Name = "textBox_LastName";
            textBox_LastName.Size = new System.Drawing.Size(183, 33);
            textBox_LastName.TabIndex = 9;
            textBox_LastName.TextChanged += new System.EventHandler(textBox3_TextChanged);
            textBox_LastName.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox3_KeyDown);
            // 
            // textBox_FirstName
            // 
            textBox_FirstName.BackColor = System.Drawing.SystemColors.Info;
            textBox_FirstName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            errorProvider1.SetIconAlignment(textBox_FirstName, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            textBox_FirstName.Location = new System.Drawing.Point(340, 38);
            textBox_FirstName.Margin = new System.Windows.Forms.Padding(2);
            textBox_FirstName.MaxLength = 60;
            textBox_FirstName.Name = "textBox_FirstName";
            textBox_FirstName.Size = new System.Drawing.Size(183, 33);
            textBox_FirstName.TabIndex = 8;
            textBox_FirstName.TextChanged += new System.EventHandler(textBox2_TextChanged);
            textBox_FirstName.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox2_KeyDown);
            // 
            // textBox_CustomerCode
            // 
            textBox_CustomerCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_CustomerCode.Location = new System.Drawing.Point(340, 3);
            textBox_CustomerCode.Margin = new System.Windows.Forms.Padding(2);
            textBox_CustomerCode.MaxLength = 15;
            textBox_CustomerCode.Name = "textBox_CustomerCode";
            textBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_CustomerCode.Size = new System.Drawing.Size(183, 33);
            textBox_CustomerCode.TabIndex = 7;
            textBox_CustomerCode.TextChanged += new System.EventHandler(textBox_CustomerCode_TextChanged);
            textBox_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1_KeyDown);
            textBox_CustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox1_KeyPress);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(544, 284);
            label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(35, 21);
            label7.TabIndex = 6;
            label7.Text = "آدرس";
            label7.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(527, 182);
            label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(56, 21);
            label6.TabIndex = 5;
            label6.Text = "تاريخ ثبت";
            label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(527, 150);
            label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(68, 21);
            label5.TabIndex = 4;
            label5.Text = "كد اقتصادي";
            label5.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(527, 114);
            label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(66, 21);
            label4.TabIndex = 3;
            label4.Text = "نام مستعار";
            label4.UseCompatibleTextRendering = true;
            // 
            // label_LastName
            // 
            label_LastName.Location = new System.Drawing.Point(527, 71);
            label_LastName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_LastName.Name = "label_LastName";
            label_LastName.Size = new System.Drawing.Size(135, 33);
            label_LastName.TabIndex = 2;
            label_LastName.Text = "نام خانوادگي";
            label_LastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_LastName.UseCompatibleTextRendering = true;
            // 
            // label_FirstName
            // 
            label_FirstName.Location = new System.Drawing.Point(527, 36);
            label_FirstName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_FirstName.Name = "label_FirstName";
            label_FirstName.Size = new System.Drawing.Size(135, 33);
            label_FirstName.TabIndex = 1;
            label_FirstName.Text = "نام";
            label_FirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_FirstName.UseCompatibleTextRendering = true;
            // 
            // label_CustomerCode
            // 
            label_CustomerCode.AutoSize = true;
            label_CustomerCode.Location = new System.Drawing.Point(527, 9);
            label_CustomerCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_CustomerCode.Name = "label_CustomerCode";
            label_CustomerCode.Size = new System.Drawing.Size(65, 21);
            label_CustomerCode.TabIndex = 0;
            label_CustomerCode.Text = "کد اشتراک";
            label_CustomerCode.UseCompatibleTextRendering = true;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.LightSkyBlue;
            tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPage2.Controls.Add(textBox_PercentDiscount);
            tabPage2.Controls.Add(uiGroupBox_Mali);
            tabPage2.Controls.Add(checkBox_NotAlowNesieh);
            tabPage2.Controls.Add(uiGroupBox_Ramz);
            tabPage2.Controls.Add(uiGroupBox_Sms);
            tabPage2.Controls.Add(label_DarsadTakhfif);
            tabPage2.Controls.Add(numericEditBox5);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(label23);
            tabPage2.Controls.Add(label22);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Margin = new System.Windows.Forms.Padding(2);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(2);
            tabPage2.Size = new System.Drawing.Size(668, 548);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "مشخصات مالي";
            // 
            // textBox_PercentDiscount
            // 
            textBox_PercentDiscount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            textBox_PercentDiscount.Location = new System.Drawing.Point(513, 459);
            textBox_PercentDiscount.MaxLength = 5;
            textBox_PercentDiscount.Name = "textBox_PercentDiscount";
            textBox_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_PercentDiscount.Size = new System.Drawing.Size(54, 27);
            textBox_PercentDiscount.TabIndex = 50;
            textBox_PercentDiscount.Validated += new System.EventHandler(textBox_PercentDiscount_Validated);
            textBox_PercentDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_PercentDiscount_KeyDown);
            textBox_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_PercentDiscount_KeyPress);
            textBox_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(textBox_PercentDiscount_Validating);
            // 
            // uiGroupBox_Mali
            // 
            uiGroupBox_Mali.Controls.Add(numericEditBox_HaddeEtebar);
            uiGroupBox_Mali.Controls.Add(checkBox_NoNesieh);
            uiGroupBox_Mali.Controls.Add(label_MohlatTasviyeh);
            uiGroupBox_Mali.Controls.Add(label_Rooz);
            uiGroupBox_Mali.Controls.Add(label_HaddeEtebar);
            uiGroupBox_Mali.Controls.Add(numericEditBox_SumDiscount);
            uiGroupBox_Mali.Controls.Add(numericEditBox_MohlatTasviyeh);
            uiGroupBox_Mali.Controls.Add(checkBox_NoInvoice);
            uiGroupBox_Mali.Controls.Add(label_SumDiscount);
            uiGroupBox_Mali.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox_Mali.Location = new System.Drawing.Point(39, 5);
            uiGroupBox_Mali.Name = "uiGroupBox_Mali";
            uiGroupBox_Mali.Size = new System.Drawing.Size(610, 129);
            uiGroupBox_Mali.TabIndex = 29;
            uiGroupBox_Mali.Text = "مشخصات مالی  ";
            uiGroupBox_Mali.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HaddeEtebar
            // 
            numericEditBox_HaddeEtebar.DecimalDigits = 0;
            numericEditBox_HaddeEtebar.Location = new System.Drawing.Point(234, 25);
            numericEditBox_HaddeEtebar.Margin = new System.Windows.Forms.Padding(2);
            numericEditBox_HaddeEtebar.MaxLength = 13;
            numericEditBox_HaddeEtebar.Name = "numericEditBox_HaddeEtebar";
            numericEditBox_HaddeEtebar.Size = new System.Drawing.Size(130, 23);
            numericEditBox_HaddeEtebar.TabIndex = 17;
            numericEditBox_HaddeEtebar.Text = "0";
            numericEditBox_HaddeEtebar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numericEditBox1_KeyPress);
            numericEditBox_HaddeEtebar.KeyDown += new System.Windows.Forms.KeyEventHandler(numericEditBox3_KeyDown);
            // 
            // checkBox_NoNesieh
            // 
            checkBox_NoNesieh.AutoSize = true;
            checkBox_NoNesieh.Location = new System.Drawing.Point(281, 98);
            checkBox_NoNesieh.Name = "checkBox_NoNesieh";
            checkBox_NoNesieh.Size = new System.Drawing.Size(224, 22);
            checkBox_NoNesieh.TabIndex = 28;
            checkBox_NoNesieh.Text = "به این طرف حساب نسیه داده نشود";
            checkBox_NoNesieh.UseCompatibleTextRendering = true;
            checkBox_NoNesieh.UseVisualStyleBackColor = true;
            checkBox_NoNesieh.CheckedChanged += new System.EventHandler(checkBox_NoNesieh_CheckedChanged);
            // 
            // label_MohlatTasviyeh
            // 
            label_MohlatTasviyeh.AutoSize = true;
            label_MohlatTasviyeh.Location = new System.Drawing.Point(151, 29);
            label_MohlatTasviyeh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_MohlatTasviyeh.Name = "label_MohlatTasviyeh";
            label_MohlatTasviyeh.Size = new System.Drawing.Size(76, 21);
            label_MohlatTasviyeh.TabIndex = 1;
            label_MohlatTasviyeh.Text = "مهلت تسويه";
            label_MohlatTasviyeh.UseCompatibleTextRendering = true;
            // 
            // label_Rooz
            // 
            label_Rooz.AutoSize = true;
            label_Rooz.Location = new System.Drawing.Point(89, 29);
            label_Rooz.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_Rooz.Name = "label_Rooz";
            label_Rooz.Size = new System.Drawing.Size(20, 21);
            label_Rooz.TabIndex = 2;
            label_Rooz.Text = "روز";
            label_Rooz.UseCompatibleTextRendering = true;
            // 
            // label_HaddeEtebar
            // 
            label_HaddeEtebar.AutoSize = true;
            label_HaddeEtebar.Location = new System.Drawing.Point(455, 27);
            label_HaddeEtebar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_HaddeEtebar.Name = "label_HaddeEtebar";
            label_HaddeEtebar.Size = new System.Drawing.Size(50, 21);
            label_HaddeEtebar.TabIndex = 3;
            label_HaddeEtebar.Text = "حداعتبار";
            label_HaddeEtebar.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SumDiscount
            // 
            numericEditBox_SumDiscount.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            numericEditBox_SumDiscount.DecimalDigits = 0;
            numericEditBox_SumDiscount.Location = new System.Drawing.Point(234, 54);
            numericEditBox_SumDiscount.Margin = new System.Windows.Forms.Padding(2);
            numericEditBox_SumDiscount.Name = "numericEditBox_SumDiscount";
            numericEditBox_SumDiscount.ReadOnly = true;
            numericEditBox_SumDiscount.Size = new System.Drawing.Size(130, 23);
            numericEditBox_SumDiscount.TabIndex = 18;
            numericEditBox_SumDiscount.Text = "0";
            numericEditBox_SumDiscount.Visible = false;
            numericEditBox_SumDiscount.Click += new System.EventHandler(numericEditBox4_Click);
            numericEditBox_SumDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(numericEditBox4_KeyDown);
            // 
            // numericEditBox_MohlatTasviyeh
            // 
            numericEditBox_MohlatTasviyeh.Location = new System.Drawing.Point(116, 27);
            numericEditBox_MohlatTasviyeh.Margin = new System.Windows.Forms.Padding(2);
            numericEditBox_MohlatTasviyeh.MaxLength = 3;
            numericEditBox_MohlatTasviyeh.Name = "numericEditBox_MohlatTasviyeh";
            numericEditBox_MohlatTasviyeh.Size = new System.Drawing.Size(34, 23);
            numericEditBox_MohlatTasviyeh.TabIndex = 16;
            numericEditBox_MohlatTasviyeh.Text = "0";
            numericEditBox_MohlatTasviyeh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            numericEditBox_MohlatTasviyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numericEditBox1_KeyPress);
            numericEditBox_MohlatTasviyeh.KeyDown += new System.Windows.Forms.KeyEventHandler(numericEditBox2_KeyDown);
            // 
            // checkBox_NoInvoice
            // 
            checkBox_NoInvoice.AutoSize = true;
            checkBox_NoInvoice.Location = new System.Drawing.Point(124, 78);
            checkBox_NoInvoice.Margin = new System.Windows.Forms.Padding(2);
            checkBox_NoInvoice.Name = "checkBox_NoInvoice";
            checkBox_NoInvoice.Size = new System.Drawing.Size(381, 22);
            checkBox_NoInvoice.TabIndex = 4;
            checkBox_NoInvoice.Text = "عدم صدور فاكتور در صورتيكه مانده بدهي بيش از حد اعتبار باشد ";
            checkBox_NoInvoice.UseCompatibleTextRendering = true;
            checkBox_NoInvoice.UseVisualStyleBackColor = true;
            checkBox_NoInvoice.CheckedChanged += new System.EventHandler(checkBox_NoInvoice_CheckedChanged);
            checkBox_NoInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(checkBox1_KeyDown);
            // 
            // label_SumDiscount
            // 
            label_SumDiscount.AutoSize = true;
            label_SumDiscount.Location = new System.Drawing.Point(388, 52);
            label_SumDiscount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_SumDiscount.Name = "label_SumDiscount";
            label_SumDiscount.Size = new System.Drawing.Size(117, 21);
            label_SumDiscount.TabIndex = 5;
            label_SumDiscount.Text = "جمع تخفيفات تاكنون";
            label_SumDiscount.UseCompatibleTextRendering = true;
            label_SumDiscount.Visible = false;
            // 
            // checkBox_NotAlowNesieh
            // 
            checkBox_NotAlowNesieh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_NotAlowNesieh.AutoSize = true;
            checkBox_NotAlowNesieh.Location = new System.Drawing.Point(32767, 151);
            checkBox_NotAlowNesieh.Name = "checkBox_NotAlowNesieh";
            checkBox_NotAlowNesieh.Size = new System.Drawing.Size(237, 22);
            checkBox_NotAlowNesieh.TabIndex = 22;
            checkBox_NotAlowNesieh.Text = "این طرف حساب اجازه نسیه بردن ندارد";
            checkBox_NotAlowNesieh.UseCompatibleTextRendering = true;
            checkBox_NotAlowNesieh.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_Ramz
            // 
            uiGroupBox_Ramz.Controls.Add(checkBox_IsActiveRamz);
            uiGroupBox_Ramz.Controls.Add(label25);
            uiGroupBox_Ramz.Controls.Add(textBox_RamzValue);
            uiGroupBox_Ramz.Controls.Add(button_NewRamz);
            uiGroupBox_Ramz.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox_Ramz.Location = new System.Drawing.Point(39, 303);
            uiGroupBox_Ramz.Name = "uiGroupBox_Ramz";
            uiGroupBox_Ramz.Size = new System.Drawing.Size(595, 100);
            uiGroupBox_Ramz.TabIndex = 27;
            uiGroupBox_Ramz.Text = "رمز طرف حساب  ";
            uiGroupBox_Ramz.UseCompatibleTextRendering = true;
            uiGroupBox_Ramz.Visible = false;
            // 
            // checkBox_IsActiveRamz
            // 
            checkBox_IsActiveRamz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_IsActiveRamz.AutoSize = true;
            checkBox_IsActiveRamz.Location = new System.Drawing.Point(304, 24);
            checkBox_IsActiveRamz.Name = "checkBox_IsActiveRamz";
            checkBox_IsActiveRamz.Size = new System.Drawing.Size(257, 22);
            checkBox_IsActiveRamz.TabIndex = 21;
            checkBox_IsActiveRamz.Text = "فعال شدن رمز در صورت صدور فاکتور نسیه";
            checkBox_IsActiveRamz.UseCompatibleTextRendering = true;
            checkBox_IsActiveRamz.UseVisualStyleBackColor = true;
            checkBox_IsActiveRamz.CheckedChanged += new System.EventHandler(checkBox_IsActiveRamz_CheckedChanged);
            // 
            // label25
            // 
            label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(32, 24);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(266, 21);
            label25.TabIndex = 23;
            label25.Text = "( رمز فقط از طریق مدیر سیستم اعلام میشود )";
            label25.UseCompatibleTextRendering = true;
            // 
            // textBox_RamzValue
            // 
            textBox_RamzValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBox_RamzValue.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_RamzValue.Location = new System.Drawing.Point(103, 53);
            textBox_RamzValue.Name = "textBox_RamzValue";
            textBox_RamzValue.ReadOnly = true;
            textBox_RamzValue.Size = new System.Drawing.Size(266, 38);
            textBox_RamzValue.TabIndex = 25;
            textBox_RamzValue.Text = "0";
            textBox_RamzValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_NewRamz
            // 
            button_NewRamz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_NewRamz.Location = new System.Drawing.Point(388, 53);
            button_NewRamz.Name = "button_NewRamz";
            button_NewRamz.Size = new System.Drawing.Size(173, 38);
            button_NewRamz.TabIndex = 24;
            button_NewRamz.Text = "صدور رمز جدید طرف حساب";
            button_NewRamz.UseCompatibleTextRendering = true;
            button_NewRamz.UseVisualStyleBackColor = true;
            button_NewRamz.Click += new System.EventHandler(button_NewRamz_Click);
            // 
            // uiGroupBox_Sms
            // 
            uiGroupBox_Sms.Controls.Add(checkBox_SmsToMobileJanebi);
            uiGroupBox_Sms.Controls.Add(checkBox_SMSTankYou);
            uiGroupBox_Sms.Controls.Add(checkBox_Sms);
            uiGroupBox_Sms.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox_Sms.Location = new System.Drawing.Point(39, 212);
            uiGroupBox_Sms.Name = "uiGroupBox_Sms";
            uiGroupBox_Sms.Size = new System.Drawing.Size(595, 85);
            uiGroupBox_Sms.TabIndex = 26;
            uiGroupBox_Sms.Text = "SMS   ";
            uiGroupBox_Sms.UseCompatibleTextRendering = true;
            // 
            // checkBox_SmsToMobileJanebi
            // 
            checkBox_SmsToMobileJanebi.AutoSize = true;
            checkBox_SmsToMobileJanebi.Location = new System.Drawing.Point(202, 38);
            checkBox_SmsToMobileJanebi.Name = "checkBox_SmsToMobileJanebi";
            checkBox_SmsToMobileJanebi.Size = new System.Drawing.Size(359, 22);
            checkBox_SmsToMobileJanebi.TabIndex = 22;
            checkBox_SmsToMobileJanebi.Text = "ارسال  SMS به موبایلهای جانبی  در صورت صدور فاکتور نسیه";
            toolTip1.SetToolTip(checkBox_SmsToMobileJanebi, "در قسمت تنظیمات نرم افزار ، می توانید شماره موبایلهای جانبی را تعریف نمائید .");
            checkBox_SmsToMobileJanebi.UseCompatibleTextRendering = true;
            checkBox_SmsToMobileJanebi.UseVisualStyleBackColor = true;
            // 
            // checkBox_SMSTankYou
            // 
            checkBox_SMSTankYou.AutoSize = true;
            checkBox_SMSTankYou.Location = new System.Drawing.Point(145, 60);
            checkBox_SMSTankYou.Name = "checkBox_SMSTankYou";
            checkBox_SMSTankYou.Size = new System.Drawing.Size(416, 22);
            checkBox_SMSTankYou.TabIndex = 21;
            checkBox_SMSTankYou.Text = "ارسال SMS تشکر به طرف حساب در صورت صدور فاکتور ( نقد یا نسیه )";
            toolTip1.SetToolTip(checkBox_SMSTankYou, "در قسمت تنظیمات نرم افزار ، می توانید متن SMS تشکر را تعریف نمائید .");
            checkBox_SMSTankYou.UseCompatibleTextRendering = true;
            checkBox_SMSTankYou.UseVisualStyleBackColor = true;
            checkBox_SMSTankYou.MouseHover += new System.EventHandler(checkBox7_MouseHover);
            // 
            // checkBox_Sms
            // 
            checkBox_Sms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_Sms.AutoSize = true;
            checkBox_Sms.Location = new System.Drawing.Point(224, 18);
            checkBox_Sms.Name = "checkBox_Sms";
            checkBox_Sms.Size = new System.Drawing.Size(337, 22);
            checkBox_Sms.TabIndex = 20;
            checkBox_Sms.Text = "ارسال  SMS به طرف حساب  در صورت صدور فاکتور نسیه";
            checkBox_Sms.UseCompatibleTextRendering = true;
            checkBox_Sms.UseVisualStyleBackColor = true;
            // 
            // label_DarsadTakhfif
            // 
            label_DarsadTakhfif.AutoSize = true;
            label_DarsadTakhfif.Location = new System.Drawing.Point(572, 465);
            label_DarsadTakhfif.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_DarsadTakhfif.Name = "label_DarsadTakhfif";
            label_DarsadTakhfif.Size = new System.Drawing.Size(74, 21);
            label_DarsadTakhfif.TabIndex = 0;
            label_DarsadTakhfif.Text = "درصد تخفيف";
            label_DarsadTakhfif.UseCompatibleTextRendering = true;
            // 
            // numericEditBox5
            // 
            numericEditBox5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            numericEditBox5.DecimalDigits = 0;
            numericEditBox5.Location = new System.Drawing.Point(360, 170);
            numericEditBox5.Margin = new System.Windows.Forms.Padding(2);
            numericEditBox5.Name = "numericEditBox5";
            numericEditBox5.ReadOnly = true;
            numericEditBox5.Size = new System.Drawing.Size(130, 23);
            numericEditBox5.TabIndex = 19;
            numericEditBox5.Text = "0";
            numericEditBox5.ValueChanged += new System.EventHandler(numericEditBox5_ValueChanged);
            numericEditBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(numericEditBox5_KeyDown);
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(330, 172);
            button1.Margin = new System.Windows.Forms.Padding(2);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(26, 19);
            button1.TabIndex = 13;
            button1.Text = "...";
            button1.UseCompatibleTextRendering = true;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // label23
            // 
            label23.Location = new System.Drawing.Point(259, 174);
            label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label23.Name = "label23";
            label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label23.Size = new System.Drawing.Size(67, 18);
            label23.TabIndex = 7;
            label23.Text = "بستانكار";
            label23.UseCompatibleTextRendering = true;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(489, 172);
            label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(145, 21);
            label22.TabIndex = 6;
            label22.Text = "مانده بدهي يا بستانكاري";
            label22.UseCompatibleTextRendering = true;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.LightSkyBlue;
            tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPage3.Controls.Add(comboBox_ForoshandehType);
            tabPage3.Controls.Add(comboBox_KharidarType);
            tabPage3.Controls.Add(label27);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(uiGroupBox_Melliayat);
            tabPage3.Controls.Add(uiGroupBox_ShakhsType);
            tabPage3.Controls.Add(comboBox_Malek);
            tabPage3.Controls.Add(textBox_MalekTel);
            tabPage3.Controls.Add(label_MalekTel);
            tabPage3.Controls.Add(label_MalekName);
            tabPage3.Controls.Add(checkBox_Malek);
            tabPage3.Controls.Add(checkBox_Saken);
            tabPage3.Controls.Add(uiGroupBox_Vaseteh);
            tabPage3.Controls.Add(uiGroupBox_PrintInSpeedInvoice);
            tabPage3.Controls.Add(checkBox_IsActive);
            tabPage3.Controls.Add(checkBox4);
            tabPage3.Controls.Add(checkBox3);
            tabPage3.Controls.Add(checkBox2);
            tabPage3.Location = new System.Drawing.Point(4, 25);
            tabPage3.Margin = new System.Windows.Forms.Padding(2);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(2);
            tabPage3.Size = new System.Drawing.Size(668, 548);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "نوع طرف حساب";
            // 
            // comboBox_ForoshandehType
            // 
            comboBox_ForoshandehType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_ForoshandehType.FormattingEnabled = true;
            comboBox_ForoshandehType.Items.AddRange(new object[] {
            "عادی",
            "طرف معامله خارجی"});
            comboBox_ForoshandehType.Location = new System.Drawing.Point(245, 38);
            comboBox_ForoshandehType.Name = "comboBox_ForoshandehType";
            comboBox_ForoshandehType.Size = new System.Drawing.Size(213, 24);
            comboBox_ForoshandehType.TabIndex = 35;
            // 
            // comboBox_KharidarType
            // 
            comboBox_KharidarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_KharidarType.FormattingEnabled = true;
            comboBox_KharidarType.Items.AddRange(new object[] {
            "فروش توسط ماشینهای فروش POS",
            "عادی",
            "طرف معامله خارجی"});
            comboBox_KharidarType.Location = new System.Drawing.Point(245, 7);
            comboBox_KharidarType.Name = "comboBox_KharidarType";
            comboBox_KharidarType.Size = new System.Drawing.Size(213, 24);
            comboBox_KharidarType.TabIndex = 34;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(464, 40);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(75, 21);
            label27.TabIndex = 33;
            label27.Text = "نوع فروشنده";
            label27.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(479, 9);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(60, 21);
            label8.TabIndex = 32;
            label8.Text = "نوع خریدار";
            label8.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Melliayat
            // 
            uiGroupBox_Melliayat.Controls.Add(radioButton_Khareji);
            uiGroupBox_Melliayat.Controls.Add(radioButton_Irani);
            uiGroupBox_Melliayat.Location = new System.Drawing.Point(20, 427);
            uiGroupBox_Melliayat.Name = "uiGroupBox_Melliayat";
            uiGroupBox_Melliayat.Size = new System.Drawing.Size(151, 78);
            uiGroupBox_Melliayat.TabIndex = 31;
            uiGroupBox_Melliayat.Text = "ملیت  ";
            uiGroupBox_Melliayat.UseCompatibleTextRendering = true;
            // 
            // radioButton_Khareji
            // 
            radioButton_Khareji.AutoSize = true;
            radioButton_Khareji.Location = new System.Drawing.Point(6, 30);
            radioButton_Khareji.Name = "radioButton_Khareji";
            radioButton_Khareji.Size = new System.Drawing.Size(63, 22);
            radioButton_Khareji.TabIndex = 1;
            radioButton_Khareji.Text = "خارجی";
            radioButton_Khareji.UseCompatibleTextRendering = true;
            radioButton_Khareji.UseVisualStyleBackColor = true;
            // 
            // radioButton_Irani
            // 
            radioButton_Irani.AutoSize = true;
            radioButton_Irani.Checked = true;
            radioButton_Irani.Location = new System.Drawing.Point(78, 30);
            radioButton_Irani.Name = "radioButton_Irani";
            radioButton_Irani.Size = new System.Drawing.Size(56, 22);
            radioButton_Irani.TabIndex = 0;
            radioButton_Irani.TabStop = true;
            radioButton_Irani.Text = "ایرانی";
            radioButton_Irani.UseCompatibleTextRendering = true;
            radioButton_Irani.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_ShakhsType
            // 
            uiGroupBox_ShakhsType.Controls.Add(radioButton_ShakhsHoghoghiDolati);
            uiGroupBox_ShakhsType.Controls.Add(radioButton_ShakhsHoghoghi);
            uiGroupBox_ShakhsType.Controls.Add(radioButton_ShakhsHaghighi);
            uiGroupBox_ShakhsType.Location = new System.Drawing.Point(177, 427);
            uiGroupBox_ShakhsType.Name = "uiGroupBox_ShakhsType";
            uiGroupBox_ShakhsType.Size = new System.Drawing.Size(463, 78);
            uiGroupBox_ShakhsType.TabIndex = 30;
            uiGroupBox_ShakhsType.Text = "نوع شخص   ";
            uiGroupBox_ShakhsType.UseCompatibleTextRendering = true;
            // 
            // radioButton_ShakhsHoghoghiDolati
            // 
            radioButton_ShakhsHoghoghiDolati.AutoSize = true;
            radioButton_ShakhsHoghoghiDolati.Location = new System.Drawing.Point(6, 33);
            radioButton_ShakhsHoghoghiDolati.Name = "radioButton_ShakhsHoghoghiDolati";
            radioButton_ShakhsHoghoghiDolati.Size = new System.Drawing.Size(231, 22);
            radioButton_ShakhsHoghoghiDolati.TabIndex = 2;
            radioButton_ShakhsHoghoghiDolati.Text = "حقوقی دولتی وزارتخانه ها و سازمانها";
            radioButton_ShakhsHoghoghiDolati.UseCompatibleTextRendering = true;
            radioButton_ShakhsHoghoghiDolati.UseVisualStyleBackColor = true;
            // 
            // radioButton_ShakhsHoghoghi
            // 
            radioButton_ShakhsHoghoghi.AutoSize = true;
            radioButton_ShakhsHoghoghi.Location = new System.Drawing.Point(254, 33);
            radioButton_ShakhsHoghoghi.Name = "radioButton_ShakhsHoghoghi";
            radioButton_ShakhsHoghoghi.Size = new System.Drawing.Size(123, 22);
            radioButton_ShakhsHoghoghi.TabIndex = 1;
            radioButton_ShakhsHoghoghi.Text = "حقوقی غیر دولتی";
            radioButton_ShakhsHoghoghi.UseCompatibleTextRendering = true;
            radioButton_ShakhsHoghoghi.UseVisualStyleBackColor = true;
            // 
            // radioButton_ShakhsHaghighi
            // 
            radioButton_ShakhsHaghighi.AutoSize = true;
            radioButton_ShakhsHaghighi.Checked = true;
            radioButton_ShakhsHaghighi.Location = new System.Drawing.Point(394, 33);
            radioButton_ShakhsHaghighi.Name = "radioButton_ShakhsHaghighi";
            radioButton_ShakhsHaghighi.Size = new System.Drawing.Size(63, 22);
            radioButton_ShakhsHaghighi.TabIndex = 0;
            radioButton_ShakhsHaghighi.TabStop = true;
            radioButton_ShakhsHaghighi.Text = "حقیقی";
            radioButton_ShakhsHaghighi.UseCompatibleTextRendering = true;
            radioButton_ShakhsHaghighi.UseVisualStyleBackColor = true;
            radioButton_ShakhsHaghighi.CheckedChanged += new System.EventHandler(radioButton_Hoghoghi_CheckedChanged);
            // 
            // comboBox_Malek
            // 
            comboBox_Malek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Malek.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_Malek.FormattingEnabled = true;
            comboBox_Malek.Location = new System.Drawing.Point(26, 77);
            comboBox_Malek.Name = "comboBox_Malek";
            comboBox_Malek.Size = new System.Drawing.Size(213, 34);
            comboBox_Malek.TabIndex = 29;
            comboBox_Malek.SelectionChangeCommitted += new System.EventHandler(comboBox_Malek_SelectionChangeCommitted);
            // 
            // textBox_MalekTel
            // 
            textBox_MalekTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_MalekTel.Location = new System.Drawing.Point(26, 117);
            textBox_MalekTel.MaxLength = 30;
            textBox_MalekTel.Name = "textBox_MalekTel";
            textBox_MalekTel.ReadOnly = true;
            textBox_MalekTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_MalekTel.Size = new System.Drawing.Size(213, 33);
            textBox_MalekTel.TabIndex = 28;
            textBox_MalekTel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_MalekTel
            // 
            label_MalekTel.AutoSize = true;
            label_MalekTel.Location = new System.Drawing.Point(245, 123);
            label_MalekTel.Name = "label_MalekTel";
            label_MalekTel.Size = new System.Drawing.Size(62, 21);
            label_MalekTel.TabIndex = 27;
            label_MalekTel.Text = "تلفن مالک";
            label_MalekTel.UseCompatibleTextRendering = true;
            // 
            // label_MalekName
            // 
            label_MalekName.AutoSize = true;
            label_MalekName.Location = new System.Drawing.Point(245, 84);
            label_MalekName.Name = "label_MalekName";
            label_MalekName.Size = new System.Drawing.Size(52, 21);
            label_MalekName.TabIndex = 25;
            label_MalekName.Text = "نام مالک";
            label_MalekName.UseCompatibleTextRendering = true;
            // 
            // checkBox_Malek
            // 
            checkBox_Malek.AutoSize = true;
            checkBox_Malek.Location = new System.Drawing.Point(342, 83);
            checkBox_Malek.Name = "checkBox_Malek";
            checkBox_Malek.Size = new System.Drawing.Size(51, 22);
            checkBox_Malek.TabIndex = 24;
            checkBox_Malek.Text = "مالک";
            checkBox_Malek.UseCompatibleTextRendering = true;
            checkBox_Malek.UseVisualStyleBackColor = true;
            checkBox_Malek.CheckedChanged += new System.EventHandler(checkBox_Malek_CheckedChanged);
            // 
            // checkBox_Saken
            // 
            checkBox_Saken.AutoSize = true;
            checkBox_Saken.Location = new System.Drawing.Point(336, 122);
            checkBox_Saken.Name = "checkBox_Saken";
            checkBox_Saken.Size = new System.Drawing.Size(57, 22);
            checkBox_Saken.TabIndex = 23;
            checkBox_Saken.Text = "ساکن";
            checkBox_Saken.UseCompatibleTextRendering = true;
            checkBox_Saken.UseVisualStyleBackColor = true;
            checkBox_Saken.CheckedChanged += new System.EventHandler(checkBox_Saken_CheckedChanged);
            // 
            // uiGroupBox_Vaseteh
            // 
            uiGroupBox_Vaseteh.Controls.Add(label_VasetehGroupTXT);
            uiGroupBox_Vaseteh.Controls.Add(comboBox_VasetehGroup);
            uiGroupBox_Vaseteh.Controls.Add(label_VasetehGroupCode);
            uiGroupBox_Vaseteh.Controls.Add(label29);
            uiGroupBox_Vaseteh.Controls.Add(textBox_VasetehPorsant);
            uiGroupBox_Vaseteh.Controls.Add(label_VasetehName);
            uiGroupBox_Vaseteh.Controls.Add(checkBox_PriceByLastKharid);
            uiGroupBox_Vaseteh.Controls.Add(textBox_SahmVaseteh);
            uiGroupBox_Vaseteh.Controls.Add(comboBox_ForoshType);
            uiGroupBox_Vaseteh.Controls.Add(checkBox_BlackList);
            uiGroupBox_Vaseteh.Controls.Add(label_DarsadPorsant);
            uiGroupBox_Vaseteh.Controls.Add(label24);
            uiGroupBox_Vaseteh.Controls.Add(checkBox_Vaseteh);
            uiGroupBox_Vaseteh.Controls.Add(label_NoeForosh);
            uiGroupBox_Vaseteh.Controls.Add(comboBox_Vaseteh);
            uiGroupBox_Vaseteh.Location = new System.Drawing.Point(20, 156);
            uiGroupBox_Vaseteh.Name = "uiGroupBox_Vaseteh";
            uiGroupBox_Vaseteh.Size = new System.Drawing.Size(620, 188);
            uiGroupBox_Vaseteh.TabIndex = 22;
            uiGroupBox_Vaseteh.Text = "واسطه و تیپ قیمت   ";
            uiGroupBox_Vaseteh.UseCompatibleTextRendering = true;
            // 
            // label_VasetehGroupTXT
            // 
            label_VasetehGroupTXT.AutoSize = true;
            label_VasetehGroupTXT.Location = new System.Drawing.Point(272, 27);
            label_VasetehGroupTXT.Name = "label_VasetehGroupTXT";
            label_VasetehGroupTXT.Size = new System.Drawing.Size(72, 21);
            label_VasetehGroupTXT.TabIndex = 61;
            label_VasetehGroupTXT.Text = "گروه واسطه";
            label_VasetehGroupTXT.UseCompatibleTextRendering = true;
            // 
            // comboBox_VasetehGroup
            // 
            comboBox_VasetehGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_VasetehGroup.FormattingEnabled = true;
            comboBox_VasetehGroup.Location = new System.Drawing.Point(109, 25);
            comboBox_VasetehGroup.Name = "comboBox_VasetehGroup";
            comboBox_VasetehGroup.Size = new System.Drawing.Size(157, 24);
            comboBox_VasetehGroup.TabIndex = 62;
            comboBox_VasetehGroup.SelectionChangeCommitted += new System.EventHandler(comboBox_VasetehGroup_SelectionChangeCommitted);
            comboBox_VasetehGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_VasetehGroup_KeyPress);
            // 
            // label_VasetehGroupCode
            // 
            label_VasetehGroupCode.Location = new System.Drawing.Point(37, 25);
            label_VasetehGroupCode.Name = "label_VasetehGroupCode";
            label_VasetehGroupCode.Size = new System.Drawing.Size(66, 24);
            label_VasetehGroupCode.TabIndex = 63;
            label_VasetehGroupCode.Text = "label3";
            label_VasetehGroupCode.UseCompatibleTextRendering = true;
            // 
            // label29
            // 
            label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(78, 127);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(210, 21);
            label29.TabIndex = 60;
            label29.Text = "( حساس به نام طرف حساب فاکتور )";
            label29.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehPorsant
            // 
            textBox_VasetehPorsant.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_VasetehPorsant.Location = new System.Drawing.Point(135, 89);
            textBox_VasetehPorsant.MaxLength = 5;
            textBox_VasetehPorsant.Name = "textBox_VasetehPorsant";
            textBox_VasetehPorsant.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_VasetehPorsant.Size = new System.Drawing.Size(54, 33);
            textBox_VasetehPorsant.TabIndex = 55;
            textBox_VasetehPorsant.Validated += new System.EventHandler(textBox_VasetehPorsant_Validated);
            textBox_VasetehPorsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_VasetehPorsant_KeyPress);
            textBox_VasetehPorsant.Validating += new System.ComponentModel.CancelEventHandler(textBox_VasetehPorsant_Validating);
            // 
            // label_VasetehName
            // 
            label_VasetehName.AutoSize = true;
            label_VasetehName.Location = new System.Drawing.Point(523, 95);
            label_VasetehName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_VasetehName.Name = "label_VasetehName";
            label_VasetehName.Size = new System.Drawing.Size(64, 21);
            label_VasetehName.TabIndex = 54;
            label_VasetehName.Text = "نام واسطه";
            label_VasetehName.UseCompatibleTextRendering = true;
            // 
            // checkBox_PriceByLastKharid
            // 
            checkBox_PriceByLastKharid.AutoSize = true;
            checkBox_PriceByLastKharid.Location = new System.Drawing.Point(138, 158);
            checkBox_PriceByLastKharid.Name = "checkBox_PriceByLastKharid";
            checkBox_PriceByLastKharid.Size = new System.Drawing.Size(451, 22);
            checkBox_PriceByLastKharid.TabIndex = 53;
            checkBox_PriceByLastKharid.Text = "برای این طرف حساب ، قیمت فروش برحسب آخرین قیمت خرید محاسبه گردد";
            checkBox_PriceByLastKharid.UseCompatibleTextRendering = true;
            checkBox_PriceByLastKharid.UseVisualStyleBackColor = true;
            // 
            // textBox_SahmVaseteh
            // 
            textBox_SahmVaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_SahmVaseteh.Location = new System.Drawing.Point(369, 21);
            textBox_SahmVaseteh.MaxLength = 5;
            textBox_SahmVaseteh.Name = "textBox_SahmVaseteh";
            textBox_SahmVaseteh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_SahmVaseteh.Size = new System.Drawing.Size(54, 33);
            textBox_SahmVaseteh.TabIndex = 52;
            textBox_SahmVaseteh.Validated += new System.EventHandler(textBox_SahmVaseteh_Validated);
            textBox_SahmVaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_SahmVaseteh_KeyPress);
            textBox_SahmVaseteh.Validating += new System.ComponentModel.CancelEventHandler(textBox_SahmVaseteh_Validating);
            // 
            // comboBox_ForoshType
            // 
            comboBox_ForoshType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_ForoshType.FormattingEnabled = true;
            comboBox_ForoshType.Location = new System.Drawing.Point(344, 125);
            comboBox_ForoshType.Name = "comboBox_ForoshType";
            comboBox_ForoshType.Size = new System.Drawing.Size(155, 24);
            comboBox_ForoshType.TabIndex = 18;
            comboBox_ForoshType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ForoshType_KeyPress);
            comboBox_ForoshType.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ForoshType_KeyDown);
            comboBox_ForoshType.TextChanged += new System.EventHandler(comboBox_ForoshType_TextChanged);
            // 
            // checkBox_BlackList
            // 
            checkBox_BlackList.AutoSize = true;
            checkBox_BlackList.Location = new System.Drawing.Point(372, 64);
            checkBox_BlackList.Margin = new System.Windows.Forms.Padding(2);
            checkBox_BlackList.Name = "checkBox_BlackList";
            checkBox_BlackList.Size = new System.Drawing.Size(218, 22);
            checkBox_BlackList.TabIndex = 4;
            checkBox_BlackList.Text = "اين شخص در ليست سياه قرار دارد";
            checkBox_BlackList.UseCompatibleTextRendering = true;
            checkBox_BlackList.UseVisualStyleBackColor = true;
            checkBox_BlackList.KeyDown += new System.Windows.Forms.KeyEventHandler(checkBox6_KeyDown);
            // 
            // label_DarsadPorsant
            // 
            label_DarsadPorsant.AutoSize = true;
            label_DarsadPorsant.Location = new System.Drawing.Point(199, 95);
            label_DarsadPorsant.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_DarsadPorsant.Name = "label_DarsadPorsant";
            label_DarsadPorsant.Size = new System.Drawing.Size(85, 21);
            label_DarsadPorsant.TabIndex = 7;
            label_DarsadPorsant.Text = "درصد پورسانت";
            label_DarsadPorsant.UseCompatibleTextRendering = true;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(428, 27);
            label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(85, 21);
            label24.TabIndex = 5;
            label24.Text = "درصد پورسانت";
            label24.UseCompatibleTextRendering = true;
            // 
            // checkBox_Vaseteh
            // 
            checkBox_Vaseteh.AutoSize = true;
            checkBox_Vaseteh.Location = new System.Drawing.Point(527, 26);
            checkBox_Vaseteh.Margin = new System.Windows.Forms.Padding(2);
            checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            checkBox_Vaseteh.Size = new System.Drawing.Size(63, 22);
            checkBox_Vaseteh.TabIndex = 3;
            checkBox_Vaseteh.Text = "واسطه";
            checkBox_Vaseteh.UseCompatibleTextRendering = true;
            checkBox_Vaseteh.UseVisualStyleBackColor = true;
            checkBox_Vaseteh.CheckedChanged += new System.EventHandler(checkBox5_CheckedChanged);
            checkBox_Vaseteh.KeyDown += new System.Windows.Forms.KeyEventHandler(checkBox5_KeyDown);
            // 
            // label_NoeForosh
            // 
            label_NoeForosh.AutoSize = true;
            label_NoeForosh.Location = new System.Drawing.Point(527, 127);
            label_NoeForosh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label_NoeForosh.Name = "label_NoeForosh";
            label_NoeForosh.Size = new System.Drawing.Size(60, 21);
            label_NoeForosh.TabIndex = 12;
            label_NoeForosh.Text = "نوع فروش";
            label_NoeForosh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Vaseteh
            // 
            comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Vaseteh.FormattingEnabled = true;
            comboBox_Vaseteh.Location = new System.Drawing.Point(344, 93);
            comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            comboBox_Vaseteh.Size = new System.Drawing.Size(155, 24);
            comboBox_Vaseteh.TabIndex = 17;
            comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(comboBox_Vaseteh_SelectionChangeCommitted);
            // 
            // uiGroupBox_PrintInSpeedInvoice
            // 
            uiGroupBox_PrintInSpeedInvoice.Controls.Add(checkBox_PrintAddress);
            uiGroupBox_PrintInSpeedInvoice.Controls.Add(checkBox_PrintTel);
            uiGroupBox_PrintInSpeedInvoice.Location = new System.Drawing.Point(26, 350);
            uiGroupBox_PrintInSpeedInvoice.Name = "uiGroupBox_PrintInSpeedInvoice";
            uiGroupBox_PrintInSpeedInvoice.Size = new System.Drawing.Size(614, 69);
            uiGroupBox_PrintInSpeedInvoice.TabIndex = 21;
            uiGroupBox_PrintInSpeedInvoice.Text = "  در چاپ فاکتور  فروش فوری   ";
            uiGroupBox_PrintInSpeedInvoice.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintAddress
            // 
            checkBox_PrintAddress.AutoSize = true;
            checkBox_PrintAddress.Location = new System.Drawing.Point(65, 33);
            checkBox_PrintAddress.Name = "checkBox_PrintAddress";
            checkBox_PrintAddress.Size = new System.Drawing.Size(213, 22);
            checkBox_PrintAddress.TabIndex = 1;
            checkBox_PrintAddress.Text = "آدرس این طرف حساب ، چاپ گردد";
            checkBox_PrintAddress.UseCompatibleTextRendering = true;
            checkBox_PrintAddress.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintTel
            // 
            checkBox_PrintTel.AutoSize = true;
            checkBox_PrintTel.Location = new System.Drawing.Point(325, 33);
            checkBox_PrintTel.Name = "checkBox_PrintTel";
            checkBox_PrintTel.Size = new System.Drawing.Size(256, 22);
            checkBox_PrintTel.TabIndex = 0;
            checkBox_PrintTel.Text = "تلفن و موبایل این طرف حساب ، چاپ گردد";
            checkBox_PrintTel.UseCompatibleTextRendering = true;
            checkBox_PrintTel.UseVisualStyleBackColor = true;
            checkBox_PrintTel.CheckedChanged += new System.EventHandler(checkBox_PrintTel_CheckedChanged);
            // 
            // checkBox_IsActive
            // 
            checkBox_IsActive.AutoSize = true;
            checkBox_IsActive.Location = new System.Drawing.Point(592, 122);
            checkBox_IsActive.Name = "checkBox_IsActive";
            checkBox_IsActive.Size = new System.Drawing.Size(48, 22);
            checkBox_IsActive.TabIndex = 20;
            checkBox_IsActive.Text = "فعال";
            checkBox_IsActive.UseCompatibleTextRendering = true;
            checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(582, 83);
            checkBox4.Margin = new System.Windows.Forms.Padding(2);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(58, 22);
            checkBox4.TabIndex = 2;
            checkBox4.Text = "كارمند";
            checkBox4.UseCompatibleTextRendering = true;
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(checkBox4_KeyDown);
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(568, 38);
            checkBox3.Margin = new System.Windows.Forms.Padding(2);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(72, 22);
            checkBox3.TabIndex = 1;
            checkBox3.Text = "فروشنده";
            checkBox3.UseCompatibleTextRendering = true;
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(checkBox3_KeyDown);
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(583, 7);
            checkBox2.Margin = new System.Windows.Forms.Padding(2);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(57, 22);
            checkBox2.TabIndex = 0;
            checkBox2.Text = "خريدار";
            checkBox2.UseCompatibleTextRendering = true;
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(checkBox2_KeyDown);
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.SystemColors.Control;
            tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPage4.Controls.Add(dataGridView1);
            tabPage4.Controls.Add(panel_BankAccount);
            tabPage4.Location = new System.Drawing.Point(4, 25);
            tabPage4.Margin = new System.Windows.Forms.Padding(2);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(2);
            tabPage4.Size = new System.Drawing.Size(668, 548);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "مشخصات بانكي";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.Location = new System.Drawing.Point(2, 66);
            dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(660, 476);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            // 
            // panel_BankAccount
            // 
            panel_BankAccount.BackColor = System.Drawing.Color.LightSteelBlue;
            panel_BankAccount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel_BankAccount.Controls.Add(button_DeleteBankAccount);
            panel_BankAccount.Controls.Add(button_EditBankAccount);
            panel_BankAccount.Controls.Add(button_NewBankAccount);
            panel_BankAccount.Dock = System.Windows.Forms.DockStyle.Top;
            panel_BankAccount.Location = new System.Drawing.Point(2, 2);
            panel_BankAccount.Margin = new System.Windows.Forms.Padding(2);
            panel_BankAccount.Name = "panel_BankAccount";
            panel_BankAccount.Size = new System.Drawing.Size(660, 64);
            panel_BankAccount.TabIndex = 3;
            // 
            // button_DeleteBankAccount
            // 
            button_DeleteBankAccount.Location = new System.Drawing.Point(314, 9);
            button_DeleteBankAccount.Name = "button_DeleteBankAccount";
            button_DeleteBankAccount.Size = new System.Drawing.Size(106, 38);
            button_DeleteBankAccount.TabIndex = 5;
            button_DeleteBankAccount.Text = "حذف";
            button_DeleteBankAccount.UseCompatibleTextRendering = true;
            button_DeleteBankAccount.UseVisualStyleBackColor = true;
            button_DeleteBankAccount.Click += new System.EventHandler(button_DeleteBankAccount_Click);
            // 
            // button_EditBankAccount
            // 
            button_EditBankAccount.Location = new System.Drawing.Point(426, 9);
            button_EditBankAccount.Name = "button_EditBankAccount";
            button_EditBankAccount.Size = new System.Drawing.Size(106, 38);
            button_EditBankAccount.TabIndex = 4;
            button_EditBankAccount.Text = "اصلاح";
            button_EditBankAccount.UseCompatibleTextRendering = true;
            button_EditBankAccount.UseVisualStyleBackColor = true;
            button_EditBankAccount.Click += new System.EventHandler(button_EditBankAccount_Click);
            // 
            // button_NewBankAccount
            // 
            button_NewBankAccount.Location = new System.Drawing.Point(538, 9);
            button_NewBankAccount.Name = "button_NewBankAccount";
            button_NewBankAccount.Size = new System.Drawing.Size(106, 38);
            button_NewBankAccount.TabIndex = 3;
            button_NewBankAccount.Text = "جدید";
            button_NewBankAccount.UseCompatibleTextRendering = true;
            button_NewBankAccount.UseVisualStyleBackColor = true;
            button_NewBankAccount.Click += new System.EventHandler(button_NewBankAccount_Click);
            // 
            // tabPage5
            // 
            tabPage5.BackColor = System.Drawing.Color.LightSkyBlue;
            tabPage5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPage5.Controls.Add(groupBox2);
            tabPage5.Controls.Add(textBox_Mobile3);
            tabPage5.Controls.Add(label_MasirCode);
            tabPage5.Controls.Add(label18);
            tabPage5.Controls.Add(textBox_Mobile2);
            tabPage5.Controls.Add(comboBox_Masir);
            tabPage5.Controls.Add(label3);
            tabPage5.Controls.Add(label_Masir);
            tabPage5.Controls.Add(uiGroupBox_Pakhsh);
            tabPage5.Controls.Add(textBox_Reserve4);
            tabPage5.Controls.Add(label26);
            tabPage5.Controls.Add(textBox_Reserve2);
            tabPage5.Controls.Add(label21);
            tabPage5.Controls.Add(textBox_Reserve3);
            tabPage5.Controls.Add(label20);
            tabPage5.Controls.Add(textBox_Reserve1);
            tabPage5.Controls.Add(label19);
            tabPage5.Controls.Add(checkBox_ShowRamz);
            tabPage5.Controls.Add(label_RemoteOrderRamz);
            tabPage5.Controls.Add(textBox_RemoteOrderRamz);
            tabPage5.Controls.Add(textBox24);
            tabPage5.Controls.Add(label28);
            tabPage5.Location = new System.Drawing.Point(4, 25);
            tabPage5.Margin = new System.Windows.Forms.Padding(2);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(2);
            tabPage5.Size = new System.Drawing.Size(668, 548);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "ساير";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pictureBox1);
            groupBox2.Controls.Add(panel7);
            groupBox2.Location = new System.Drawing.Point(9, 234);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(247, 226);
            groupBox2.TabIndex = 68;
            groupBox2.TabStop = false;
            groupBox2.Text = "عکس طرف حساب  ";
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Location = new System.Drawing.Point(3, 60);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(241, 163);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            toolTip1.SetToolTip(pictureBox1, "یک کلیک برای تصویر بزرگتر");
            // 
            // panel7
            // 
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel7.Controls.Add(button12);
            panel7.Controls.Add(button11);
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(3, 19);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(241, 41);
            panel7.TabIndex = 0;
            // 
            // button12
            // 
            button12.Location = new System.Drawing.Point(11, 3);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(103, 30);
            button12.TabIndex = 1;
            button12.Text = "حذف عکس";
            button12.UseCompatibleTextRendering = true;
            button12.UseVisualStyleBackColor = true;
            button12.Click += new System.EventHandler(button12_Click);
            // 
            // button11
            // 
            button11.Location = new System.Drawing.Point(119, 3);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(103, 30);
            button11.TabIndex = 0;
            button11.Text = "معرفی عکس";
            button11.UseCompatibleTextRendering = true;
            button11.UseVisualStyleBackColor = true;
            button11.Click += new System.EventHandler(button11_Click);
            // 
            // textBox_Mobile3
            // 
            textBox_Mobile3.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_Mobile3.Location = new System.Drawing.Point(346, 313);
            textBox_Mobile3.Margin = new System.Windows.Forms.Padding(2);
            textBox_Mobile3.MaxLength = 20;
            textBox_Mobile3.Name = "textBox_Mobile3";
            textBox_Mobile3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_Mobile3.Size = new System.Drawing.Size(193, 33);
            textBox_Mobile3.TabIndex = 67;
            // 
            // label_MasirCode
            // 
            label_MasirCode.Location = new System.Drawing.Point(303, 247);
            label_MasirCode.Name = "label_MasirCode";
            label_MasirCode.Size = new System.Drawing.Size(73, 24);
            label_MasirCode.TabIndex = 62;
            label_MasirCode.Text = "label3";
            label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(543, 320);
            label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(51, 21);
            label18.TabIndex = 66;
            label18.Text = "موبایل 3";
            label18.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile2
            // 
            textBox_Mobile2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_Mobile2.Location = new System.Drawing.Point(346, 276);
            textBox_Mobile2.Margin = new System.Windows.Forms.Padding(2);
            textBox_Mobile2.MaxLength = 20;
            textBox_Mobile2.Name = "textBox_Mobile2";
            textBox_Mobile2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_Mobile2.Size = new System.Drawing.Size(193, 33);
            textBox_Mobile2.TabIndex = 65;
            textBox_Mobile2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_Mobile2_KeyDown);
            // 
            // comboBox_Masir
            // 
            comboBox_Masir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Masir.FormattingEnabled = true;
            comboBox_Masir.Location = new System.Drawing.Point(382, 247);
            comboBox_Masir.Name = "comboBox_Masir";
            comboBox_Masir.Size = new System.Drawing.Size(157, 24);
            comboBox_Masir.TabIndex = 61;
            comboBox_Masir.SelectionChangeCommitted += new System.EventHandler(comboBox_Masir_SelectionChangeCommitted);
            comboBox_Masir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_Masir_KeyPress);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(543, 283);
            label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(51, 21);
            label3.TabIndex = 64;
            label3.Text = "موبایل 2";
            label3.UseCompatibleTextRendering = true;
            // 
            // label_Masir
            // 
            label_Masir.AutoSize = true;
            label_Masir.Location = new System.Drawing.Point(545, 249);
            label_Masir.Name = "label_Masir";
            label_Masir.Size = new System.Drawing.Size(36, 21);
            label_Masir.TabIndex = 60;
            label_Masir.Text = "مسیر";
            label_Masir.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Pakhsh
            // 
            uiGroupBox_Pakhsh.Controls.Add(comboBox_PakhshZone);
            uiGroupBox_Pakhsh.Controls.Add(label2);
            uiGroupBox_Pakhsh.Controls.Add(comboBox_CustomerGroup);
            uiGroupBox_Pakhsh.Controls.Add(label_CustomerGroupCode);
            uiGroupBox_Pakhsh.Controls.Add(label_PakhshZoneCode);
            uiGroupBox_Pakhsh.Controls.Add(label31);
            uiGroupBox_Pakhsh.Controls.Add(comboBox_CustomerWorkType);
            uiGroupBox_Pakhsh.Controls.Add(label36);
            uiGroupBox_Pakhsh.Controls.Add(label_CustomerWorkTypeCode);
            uiGroupBox_Pakhsh.Controls.Add(label_RegionPakhshCode);
            uiGroupBox_Pakhsh.Controls.Add(label33);
            uiGroupBox_Pakhsh.Controls.Add(comboBox_RegionPakhsh);
            uiGroupBox_Pakhsh.Controls.Add(comboBox_CustomerWork);
            uiGroupBox_Pakhsh.Controls.Add(label34);
            uiGroupBox_Pakhsh.Controls.Add(label_CustomerWorkCode);
            uiGroupBox_Pakhsh.Controls.Add(label_PakhshCenterCode);
            uiGroupBox_Pakhsh.Controls.Add(label32);
            uiGroupBox_Pakhsh.Controls.Add(comboBox_PakhshCenter);
            uiGroupBox_Pakhsh.Location = new System.Drawing.Point(9, 105);
            uiGroupBox_Pakhsh.Name = "uiGroupBox_Pakhsh";
            uiGroupBox_Pakhsh.Size = new System.Drawing.Size(650, 129);
            uiGroupBox_Pakhsh.TabIndex = 63;
            uiGroupBox_Pakhsh.Text = "مشخصات پخش مویرگی   ";
            uiGroupBox_Pakhsh.UseCompatibleTextRendering = true;
            // 
            // comboBox_PakhshZone
            // 
            comboBox_PakhshZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_PakhshZone.FormattingEnabled = true;
            comboBox_PakhshZone.Location = new System.Drawing.Point(86, 90);
            comboBox_PakhshZone.Name = "comboBox_PakhshZone";
            comboBox_PakhshZone.Size = new System.Drawing.Size(157, 24);
            comboBox_PakhshZone.TabIndex = 58;
            comboBox_PakhshZone.SelectionChangeCommitted += new System.EventHandler(comboBox_PakhshZone_SelectionChangeCommitted);
            comboBox_PakhshZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_PakhshZone_KeyPress);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(554, 34);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 21);
            label2.TabIndex = 42;
            label2.Text = "گروه مشتری";
            label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_CustomerGroup
            // 
            comboBox_CustomerGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CustomerGroup.FormattingEnabled = true;
            comboBox_CustomerGroup.Location = new System.Drawing.Point(391, 32);
            comboBox_CustomerGroup.Name = "comboBox_CustomerGroup";
            comboBox_CustomerGroup.Size = new System.Drawing.Size(157, 24);
            comboBox_CustomerGroup.TabIndex = 43;
            comboBox_CustomerGroup.SelectionChangeCommitted += new System.EventHandler(comboBox_CustomerGroup_SelectionChangeCommitted);
            comboBox_CustomerGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_CustomerGroup_KeyPress);
            // 
            // label_CustomerGroupCode
            // 
            label_CustomerGroupCode.Location = new System.Drawing.Point(319, 32);
            label_CustomerGroupCode.Name = "label_CustomerGroupCode";
            label_CustomerGroupCode.Size = new System.Drawing.Size(66, 24);
            label_CustomerGroupCode.TabIndex = 44;
            label_CustomerGroupCode.Text = "label3";
            label_CustomerGroupCode.UseCompatibleTextRendering = true;
            // 
            // label_PakhshZoneCode
            // 
            label_PakhshZoneCode.Location = new System.Drawing.Point(7, 90);
            label_PakhshZoneCode.Name = "label_PakhshZoneCode";
            label_PakhshZoneCode.Size = new System.Drawing.Size(73, 24);
            label_PakhshZoneCode.TabIndex = 59;
            label_PakhshZoneCode.Text = "label3";
            label_PakhshZoneCode.UseCompatibleTextRendering = true;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(554, 63);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(64, 21);
            label31.TabIndex = 45;
            label31.Text = "نوع فعالیت";
            label31.UseCompatibleTextRendering = true;
            // 
            // comboBox_CustomerWorkType
            // 
            comboBox_CustomerWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CustomerWorkType.FormattingEnabled = true;
            comboBox_CustomerWorkType.Location = new System.Drawing.Point(391, 61);
            comboBox_CustomerWorkType.Name = "comboBox_CustomerWorkType";
            comboBox_CustomerWorkType.Size = new System.Drawing.Size(157, 24);
            comboBox_CustomerWorkType.TabIndex = 46;
            comboBox_CustomerWorkType.SelectionChangeCommitted += new System.EventHandler(comboBox_CustomerWorkType_SelectionChangeCommitted);
            comboBox_CustomerWorkType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_CustomerWorkType_KeyPress);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(249, 92);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(34, 21);
            label36.TabIndex = 57;
            label36.Text = "ناحیه";
            label36.UseCompatibleTextRendering = true;
            // 
            // label_CustomerWorkTypeCode
            // 
            label_CustomerWorkTypeCode.Location = new System.Drawing.Point(312, 61);
            label_CustomerWorkTypeCode.Name = "label_CustomerWorkTypeCode";
            label_CustomerWorkTypeCode.Size = new System.Drawing.Size(73, 24);
            label_CustomerWorkTypeCode.TabIndex = 47;
            label_CustomerWorkTypeCode.Text = "label3";
            label_CustomerWorkTypeCode.UseCompatibleTextRendering = true;
            // 
            // label_RegionPakhshCode
            // 
            label_RegionPakhshCode.Location = new System.Drawing.Point(7, 61);
            label_RegionPakhshCode.Name = "label_RegionPakhshCode";
            label_RegionPakhshCode.Size = new System.Drawing.Size(73, 24);
            label_RegionPakhshCode.TabIndex = 56;
            label_RegionPakhshCode.Text = "label3";
            label_RegionPakhshCode.UseCompatibleTextRendering = true;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(554, 92);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(62, 21);
            label33.TabIndex = 48;
            label33.Text = "نام فعالیت";
            label33.UseCompatibleTextRendering = true;
            // 
            // comboBox_RegionPakhsh
            // 
            comboBox_RegionPakhsh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_RegionPakhsh.FormattingEnabled = true;
            comboBox_RegionPakhsh.Location = new System.Drawing.Point(86, 61);
            comboBox_RegionPakhsh.Name = "comboBox_RegionPakhsh";
            comboBox_RegionPakhsh.Size = new System.Drawing.Size(157, 24);
            comboBox_RegionPakhsh.TabIndex = 55;
            comboBox_RegionPakhsh.SelectionChangeCommitted += new System.EventHandler(comboBox_RegionPakhsh_SelectionChangeCommitted);
            comboBox_RegionPakhsh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_RegionPakhsh_KeyPress);
            // 
            // comboBox_CustomerWork
            // 
            comboBox_CustomerWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CustomerWork.FormattingEnabled = true;
            comboBox_CustomerWork.Location = new System.Drawing.Point(391, 90);
            comboBox_CustomerWork.Name = "comboBox_CustomerWork";
            comboBox_CustomerWork.Size = new System.Drawing.Size(157, 24);
            comboBox_CustomerWork.TabIndex = 49;
            comboBox_CustomerWork.SelectionChangeCommitted += new System.EventHandler(comboBox_CustomerWork_SelectionChangeCommitted);
            comboBox_CustomerWork.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_CustomerWork_KeyPress);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(249, 63);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(40, 21);
            label34.TabIndex = 54;
            label34.Text = "منطقه";
            label34.UseCompatibleTextRendering = true;
            // 
            // label_CustomerWorkCode
            // 
            label_CustomerWorkCode.Location = new System.Drawing.Point(312, 90);
            label_CustomerWorkCode.Name = "label_CustomerWorkCode";
            label_CustomerWorkCode.Size = new System.Drawing.Size(73, 24);
            label_CustomerWorkCode.TabIndex = 50;
            label_CustomerWorkCode.Text = "label3";
            label_CustomerWorkCode.UseCompatibleTextRendering = true;
            // 
            // label_PakhshCenterCode
            // 
            label_PakhshCenterCode.Location = new System.Drawing.Point(7, 32);
            label_PakhshCenterCode.Name = "label_PakhshCenterCode";
            label_PakhshCenterCode.Size = new System.Drawing.Size(73, 24);
            label_PakhshCenterCode.TabIndex = 53;
            label_PakhshCenterCode.Text = "label3";
            label_PakhshCenterCode.UseCompatibleTextRendering = true;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(249, 34);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(64, 21);
            label32.TabIndex = 51;
            label32.Text = "مرکز پخش";
            label32.UseCompatibleTextRendering = true;
            // 
            // comboBox_PakhshCenter
            // 
            comboBox_PakhshCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_PakhshCenter.FormattingEnabled = true;
            comboBox_PakhshCenter.Location = new System.Drawing.Point(86, 32);
            comboBox_PakhshCenter.Name = "comboBox_PakhshCenter";
            comboBox_PakhshCenter.Size = new System.Drawing.Size(157, 24);
            comboBox_PakhshCenter.TabIndex = 52;
            comboBox_PakhshCenter.SelectionChangeCommitted += new System.EventHandler(comboBox_PakhshCenter_SelectionChangeCommitted);
            comboBox_PakhshCenter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_PakhshCenter_KeyPress);
            // 
            // textBox_Reserve4
            // 
            textBox_Reserve4.Location = new System.Drawing.Point(346, 437);
            textBox_Reserve4.MaxLength = 50;
            textBox_Reserve4.Name = "textBox_Reserve4";
            textBox_Reserve4.Size = new System.Drawing.Size(193, 23);
            textBox_Reserve4.TabIndex = 41;
            textBox_Reserve4.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_Reserve4_KeyDown);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(546, 438);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(94, 21);
            label26.TabIndex = 40;
            label26.Text = "فیلد اختیاری 4 :";
            label26.UseCompatibleTextRendering = true;
            // 
            // textBox_Reserve2
            // 
            textBox_Reserve2.Location = new System.Drawing.Point(346, 380);
            textBox_Reserve2.MaxLength = 50;
            textBox_Reserve2.Name = "textBox_Reserve2";
            textBox_Reserve2.Size = new System.Drawing.Size(193, 23);
            textBox_Reserve2.TabIndex = 39;
            textBox_Reserve2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_Reserve2_KeyDown);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(546, 381);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(94, 21);
            label21.TabIndex = 38;
            label21.Text = "فیلد اختیاری 2 :";
            label21.UseCompatibleTextRendering = true;
            // 
            // textBox_Reserve3
            // 
            textBox_Reserve3.Location = new System.Drawing.Point(346, 408);
            textBox_Reserve3.MaxLength = 50;
            textBox_Reserve3.Name = "textBox_Reserve3";
            textBox_Reserve3.Size = new System.Drawing.Size(193, 23);
            textBox_Reserve3.TabIndex = 37;
            textBox_Reserve3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_Reserve3_KeyDown);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(546, 409);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(94, 21);
            label20.TabIndex = 36;
            label20.Text = "فیلد اختیاری 3 :";
            label20.UseCompatibleTextRendering = true;
            // 
            // textBox_Reserve1
            // 
            textBox_Reserve1.Location = new System.Drawing.Point(346, 351);
            textBox_Reserve1.MaxLength = 50;
            textBox_Reserve1.Name = "textBox_Reserve1";
            textBox_Reserve1.Size = new System.Drawing.Size(193, 23);
            textBox_Reserve1.TabIndex = 35;
            textBox_Reserve1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_Reserve1_KeyDown);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(546, 352);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(94, 21);
            label19.TabIndex = 34;
            label19.Text = "فیلد اختیاری 1 :";
            label19.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowRamz
            // 
            checkBox_ShowRamz.AutoSize = true;
            checkBox_ShowRamz.Location = new System.Drawing.Point(139, 58);
            checkBox_ShowRamz.Name = "checkBox_ShowRamz";
            checkBox_ShowRamz.Size = new System.Drawing.Size(82, 22);
            checkBox_ShowRamz.TabIndex = 29;
            checkBox_ShowRamz.Text = "نمایش رمز";
            checkBox_ShowRamz.UseCompatibleTextRendering = true;
            checkBox_ShowRamz.UseVisualStyleBackColor = true;
            checkBox_ShowRamz.CheckedChanged += new System.EventHandler(checkBox_ShowRamz_CheckedChanged);
            // 
            // label_RemoteOrderRamz
            // 
            label_RemoteOrderRamz.AutoSize = true;
            label_RemoteOrderRamz.Location = new System.Drawing.Point(527, 60);
            label_RemoteOrderRamz.Name = "label_RemoteOrderRamz";
            label_RemoteOrderRamz.Size = new System.Drawing.Size(119, 21);
            label_RemoteOrderRamz.TabIndex = 28;
            label_RemoteOrderRamz.Text = "رمز سفارش اینترنتی";
            label_RemoteOrderRamz.UseCompatibleTextRendering = true;
            // 
            // textBox_RemoteOrderRamz
            // 
            textBox_RemoteOrderRamz.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBox_RemoteOrderRamz.Location = new System.Drawing.Point(233, 50);
            textBox_RemoteOrderRamz.MaxLength = 20;
            textBox_RemoteOrderRamz.Name = "textBox_RemoteOrderRamz";
            textBox_RemoteOrderRamz.PasswordChar = '*';
            textBox_RemoteOrderRamz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_RemoteOrderRamz.Size = new System.Drawing.Size(288, 38);
            textBox_RemoteOrderRamz.TabIndex = 27;
            textBox_RemoteOrderRamz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox24
            // 
            textBox24.Location = new System.Drawing.Point(17, 7);
            textBox24.Margin = new System.Windows.Forms.Padding(2);
            textBox24.MaxLength = 500;
            textBox24.Multiline = true;
            textBox24.Name = "textBox24";
            textBox24.Size = new System.Drawing.Size(565, 34);
            textBox24.TabIndex = 1;
            textBox24.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox24_KeyDown);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(586, 10);
            label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(53, 21);
            label28.TabIndex = 0;
            label28.Text = "توضيحات";
            label28.UseCompatibleTextRendering = true;
            // 
            // tabPage_RFID
            // 
            tabPage_RFID.BackColor = System.Drawing.Color.LightSteelBlue;
            tabPage_RFID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPage_RFID.Controls.Add(uiGroupBox_RFID);
            tabPage_RFID.Location = new System.Drawing.Point(4, 25);
            tabPage_RFID.Name = "tabPage_RFID";
            tabPage_RFID.Padding = new System.Windows.Forms.Padding(3);
            tabPage_RFID.Size = new System.Drawing.Size(370, 255);
            tabPage_RFID.TabIndex = 5;
            tabPage_RFID.Text = "کارت تخفیف  ";
            // 
            // uiGroupBox_RFID
            // 
            uiGroupBox_RFID.Controls.Add(dataGridView_RFID);
            uiGroupBox_RFID.Controls.Add(panel1);
            uiGroupBox_RFID.Location = new System.Drawing.Point(6, 6);
            uiGroupBox_RFID.Name = "uiGroupBox_RFID";
            uiGroupBox_RFID.Size = new System.Drawing.Size(652, 502);
            uiGroupBox_RFID.TabIndex = 52;
            uiGroupBox_RFID.Text = "مشخصات کارت تخفیف   ";
            uiGroupBox_RFID.UseCompatibleTextRendering = true;
            // 
            // dataGridView_RFID
            // 
            dataGridView_RFID.AllowUserToAddRows = false;
            dataGridView_RFID.AllowUserToDeleteRows = false;
            dataGridView_RFID.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_RFID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_RFID.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView_RFID.Location = new System.Drawing.Point(3, 78);
            dataGridView_RFID.MultiSelect = false;
            dataGridView_RFID.Name = "dataGridView_RFID";
            dataGridView_RFID.ReadOnly = true;
            dataGridView_RFID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView_RFID.Size = new System.Drawing.Size(646, 421);
            dataGridView_RFID.TabIndex = 1;
            dataGridView_RFID.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dataGridView_RFID_CellFormatting);
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(button_DeleteRFID);
            panel1.Controls.Add(button_EditRFID);
            panel1.Controls.Add(button_NewRFID);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(646, 59);
            panel1.TabIndex = 0;
            // 
            // button_DeleteRFID
            // 
            button_DeleteRFID.Location = new System.Drawing.Point(288, 8);
            button_DeleteRFID.Name = "button_DeleteRFID";
            button_DeleteRFID.Size = new System.Drawing.Size(106, 38);
            button_DeleteRFID.TabIndex = 2;
            button_DeleteRFID.Text = "حذف";
            button_DeleteRFID.UseCompatibleTextRendering = true;
            button_DeleteRFID.UseVisualStyleBackColor = true;
            button_DeleteRFID.Click += new System.EventHandler(button_DeleteRFID_Click);
            // 
            // button_EditRFID
            // 
            button_EditRFID.Location = new System.Drawing.Point(400, 8);
            button_EditRFID.Name = "button_EditRFID";
            button_EditRFID.Size = new System.Drawing.Size(106, 38);
            button_EditRFID.TabIndex = 1;
            button_EditRFID.Text = "اصلاح";
            button_EditRFID.UseCompatibleTextRendering = true;
            button_EditRFID.UseVisualStyleBackColor = true;
            button_EditRFID.Click += new System.EventHandler(button_EditRFID_Click);
            // 
            // button_NewRFID
            // 
            button_NewRFID.Location = new System.Drawing.Point(512, 8);
            button_NewRFID.Name = "button_NewRFID";
            button_NewRFID.Size = new System.Drawing.Size(106, 38);
            button_NewRFID.TabIndex = 0;
            button_NewRFID.Text = "جدید";
            button_NewRFID.UseCompatibleTextRendering = true;
            button_NewRFID.UseVisualStyleBackColor = true;
            button_NewRFID.Click += new System.EventHandler(button_NewRFID_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // label30
            // 
            label30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label30.Location = new System.Drawing.Point(262, 11);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(385, 45);
            label30.TabIndex = 4;
            label30.Text = "label30";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;
            toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // CustomersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 708);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "CustomersForm";
            this.Text = "CustomersForm";
            this.Load += new System.EventHandler(CustomersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            panel_UseBedBesCode.ResumeLayout(false);
            panel_UseBedBesCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Bes)).EndInit();
            uiGroupBox_Bes.ResumeLayout(false);
            uiGroupBox_Bes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Bed)).EndInit();
            uiGroupBox_Bed.ResumeLayout(false);
            uiGroupBox_Bed.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Mali)).EndInit();
            uiGroupBox_Mali.ResumeLayout(false);
            uiGroupBox_Mali.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Ramz)).EndInit();
            uiGroupBox_Ramz.ResumeLayout(false);
            uiGroupBox_Ramz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Sms)).EndInit();
            uiGroupBox_Sms.ResumeLayout(false);
            uiGroupBox_Sms.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Melliayat)).EndInit();
            uiGroupBox_Melliayat.ResumeLayout(false);
            uiGroupBox_Melliayat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_ShakhsType)).EndInit();
            uiGroupBox_ShakhsType.ResumeLayout(false);
            uiGroupBox_ShakhsType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Vaseteh)).EndInit();
            uiGroupBox_Vaseteh.ResumeLayout(false);
            uiGroupBox_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_PrintInSpeedInvoice)).EndInit();
            uiGroupBox_PrintInSpeedInvoice.ResumeLayout(false);
            uiGroupBox_PrintInSpeedInvoice.PerformLayout();
            tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            panel_BankAccount.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Pakhsh)).EndInit();
            uiGroupBox_Pakhsh.ResumeLayout(false);
            uiGroupBox_Pakhsh.PerformLayout();
            tabPage_RFID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_RFID)).EndInit();
            uiGroupBox_RFID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView_RFID)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

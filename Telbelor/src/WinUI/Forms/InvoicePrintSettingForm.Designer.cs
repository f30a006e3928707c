namespace Telbelor.WinUI.Forms
{
    partial class InvoicePrintSettingForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Bottom = new System.Windows.Forms.TabPage();
            this.m_BottomSettingInvoicePrint_UserControl = new Telbelor.WinUI.Forms.BottomSettingInvoicePrint_UserControl();
            this.label_ArmFile = new System.Windows.Forms.Label();
            this.tabPage_Up = new System.Windows.Forms.TabPage();
            this.checkBox_HasArm = new System.Windows.Forms.CheckBox();
            this.button_Arm = new System.Windows.Forms.Button();
            this.label_Arm = new System.Windows.Forms.Label();
            this.textBox_SarTitrOne = new System.Windows.Forms.TextBox();
            this.label_SarTitrOne = new System.Windows.Forms.Label();
            this.button_SarTitrOneFont = new System.Windows.Forms.Button();
            this.label_SarTitrOneFont = new System.Windows.Forms.Label();
            this.textBox_SarTitrTwo = new System.Windows.Forms.TextBox();
            this.label_SarTitrTwo = new System.Windows.Forms.Label();
            this.button_SarTitrTwoFont = new System.Windows.Forms.Button();
            this.label_SarTitrTwoFont = new System.Windows.Forms.Label();
            this.button_InvoiceTextFont = new System.Windows.Forms.Button();
            this.label_InvoiceTextFont = new System.Windows.Forms.Label();
            this.textBox_TitleOfForosh = new System.Windows.Forms.TextBox();
            this.label_TitleOfForosh = new System.Windows.Forms.Label();
            this.textBox_TitleOfKharid = new System.Windows.Forms.TextBox();
            this.label_TitleOfKharid = new System.Windows.Forms.Label();
            this.textBox_TitleOfBarForosh = new System.Windows.Forms.TextBox();
            this.label_TitleOfBarForosh = new System.Windows.Forms.Label();
            this.textBox_TitleOfBarKharid = new System.Windows.Forms.TextBox();
            this.label_TitleOfBarKharid = new System.Windows.Forms.Label();
            this.textBox_TitleOfPish = new System.Windows.Forms.TextBox();
            this.label_TitleOfPish = new System.Windows.Forms.Label();
            this.textBox_TitleOfZaye = new System.Windows.Forms.TextBox();
            this.label_TitleOfZaye = new System.Windows.Forms.Label();
            this.textBox_TitleOfRest = new System.Windows.Forms.TextBox();
            this.label_TitleOfRest = new System.Windows.Forms.Label();
            this.textBox_TitleOfMasrafi = new System.Windows.Forms.TextBox();
            this.label_TitleOfMasrafi = new System.Windows.Forms.Label();
            this.textBox_TitleOfCustomer = new System.Windows.Forms.TextBox();
            this.label_TitleOfCustomer = new System.Windows.Forms.Label();
            this.textBox_TileOfAliasName = new System.Windows.Forms.TextBox();
            this.label_TileOfAliasName = new System.Windows.Forms.Label();
            this.checkBox_InvoiceNumberShow = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceDateShow = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceHourShow = new System.Windows.Forms.CheckBox();
            this.checkBox_InvoiceSanadShow = new System.Windows.Forms.CheckBox();
            this.checkBox_MohlatTasviyeh = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerCodeShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerAliasShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerTelShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerMobileShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerFaxNoShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerAddressShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerEconomicShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerNationCodeShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerWebsiteShow = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomerEmailShow = new System.Windows.Forms.CheckBox();
            this.tabPage_General = new System.Windows.Forms.TabPage();
            this.checkBox_AutoPrintForosh = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintKharid = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintBarForosh = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintBarKharid = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintPish = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintAmani = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintZaye = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPrintHavaleh = new System.Windows.Forms.CheckBox();
            this.checkBox_UseSampleInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_FactorByPishFactor = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintInvoiceOnFishPrinter = new System.Windows.Forms.CheckBox();
            this.checkBox_SeparateProductByVasetehSatriInPrint = new System.Windows.Forms.CheckBox();
            this.textBox_UnitMali = new System.Windows.Forms.TextBox();
            this.label_UnitMali = new System.Windows.Forms.Label();
            this.comboBox_PrintCustom = new System.Windows.Forms.ComboBox();
            this.label_PrintCustom = new System.Windows.Forms.Label();
            this.textBox_InvoiceTitle1InCustomPrint = new System.Windows.Forms.TextBox();
            this.label_InvoiceTitle1InCustomPrint = new System.Windows.Forms.Label();
            this.textBox_InvoiceSubTitle1InCustomPrint = new System.Windows.Forms.TextBox();
            this.label_InvoiceSubTitle1InCustomPrint = new System.Windows.Forms.Label();
            this.textBox_InvoiceEndComment1InCustomPrint = new System.Windows.Forms.TextBox();
            this.label_InvoiceEndComment1InCustomPrint = new System.Windows.Forms.Label();
            this.textBox_EndCommentPrintHavaleh = new System.Windows.Forms.TextBox();
            this.label_EndCommentPrintHavaleh = new System.Windows.Forms.Label();
            this.button_EndCommentPrintHavalehFont = new System.Windows.Forms.Button();
            this.label_EndCommentPrintHavalehFont = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Bottom.SuspendLayout();
            this.tabPage_Up.SuspendLayout();
            this.tabPage_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(720, 480);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 539);
            this.uiGroupBox2.Size = new System.Drawing.Size(720, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Up);
            this.tabControl1.Controls.Add(this.tabPage_Bottom);
            this.tabControl1.Controls.Add(this.tabPage_General);
            this.tabControl1.Location = new System.Drawing.Point(10, 15);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 460);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_Bottom
            // 
            this.tabPage_Bottom.AutoScroll = true;
            this.tabPage_Bottom.Controls.Add(this.m_BottomSettingInvoicePrint_UserControl);
            this.tabPage_Bottom.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Bottom.Name = "tabPage_Bottom";
            this.tabPage_Bottom.Size = new System.Drawing.Size(692, 430);
            this.tabPage_Bottom.Text = "پاورقي";
            this.tabPage_Bottom.UseVisualStyleBackColor = true;
            // 
            // m_BottomSettingInvoicePrint_UserControl
            // 
            this.m_BottomSettingInvoicePrint_UserControl.Location = new System.Drawing.Point(0, 0);
            this.m_BottomSettingInvoicePrint_UserControl.Name = "m_BottomSettingInvoicePrint_UserControl";
            // 
            // tabPage_Up
            // 
            this.tabPage_Up.AutoScroll = true;
            this.tabPage_Up.Controls.Add(this.checkBox_HasArm);
            this.tabPage_Up.Controls.Add(this.button_Arm);
            this.tabPage_Up.Controls.Add(this.label_Arm);
            this.tabPage_Up.Controls.Add(this.textBox_SarTitrOne);
            this.tabPage_Up.Controls.Add(this.label_SarTitrOne);
            this.tabPage_Up.Controls.Add(this.button_SarTitrOneFont);
            this.tabPage_Up.Controls.Add(this.label_SarTitrOneFont);
            this.tabPage_Up.Controls.Add(this.textBox_SarTitrTwo);
            this.tabPage_Up.Controls.Add(this.label_SarTitrTwo);
            this.tabPage_Up.Controls.Add(this.button_SarTitrTwoFont);
            this.tabPage_Up.Controls.Add(this.label_SarTitrTwoFont);
            this.tabPage_Up.Controls.Add(this.button_InvoiceTextFont);
            this.tabPage_Up.Controls.Add(this.label_InvoiceTextFont);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfForosh);
            this.tabPage_Up.Controls.Add(this.label_TitleOfForosh);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfKharid);
            this.tabPage_Up.Controls.Add(this.label_TitleOfKharid);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfBarForosh);
            this.tabPage_Up.Controls.Add(this.label_TitleOfBarForosh);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfBarKharid);
            this.tabPage_Up.Controls.Add(this.label_TitleOfBarKharid);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfPish);
            this.tabPage_Up.Controls.Add(this.label_TitleOfPish);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfZaye);
            this.tabPage_Up.Controls.Add(this.label_TitleOfZaye);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfRest);
            this.tabPage_Up.Controls.Add(this.label_TitleOfRest);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfMasrafi);
            this.tabPage_Up.Controls.Add(this.label_TitleOfMasrafi);
            this.tabPage_Up.Controls.Add(this.textBox_TitleOfCustomer);
            this.tabPage_Up.Controls.Add(this.label_TitleOfCustomer);
            this.tabPage_Up.Controls.Add(this.textBox_TileOfAliasName);
            this.tabPage_Up.Controls.Add(this.label_TileOfAliasName);
            this.tabPage_Up.Controls.Add(this.checkBox_InvoiceNumberShow);
            this.tabPage_Up.Controls.Add(this.checkBox_InvoiceDateShow);
            this.tabPage_Up.Controls.Add(this.checkBox_InvoiceHourShow);
            this.tabPage_Up.Controls.Add(this.checkBox_InvoiceSanadShow);
            this.tabPage_Up.Controls.Add(this.checkBox_MohlatTasviyeh);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerCodeShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerAliasShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerTelShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerMobileShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerFaxNoShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerAddressShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerEconomicShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerNationCodeShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerWebsiteShow);
            this.tabPage_Up.Controls.Add(this.checkBox_CustomerEmailShow);
            this.tabPage_Up.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Up.Name = "tabPage_Up";
            this.tabPage_Up.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Up.Size = new System.Drawing.Size(692, 430);
            this.tabPage_Up.Text = "سربرگ";
            this.tabPage_Up.UseVisualStyleBackColor = true;
            // 
            // checkBox_HasArm
            // 
            this.checkBox_HasArm.AutoSize = true;
            this.checkBox_HasArm.Location = new System.Drawing.Point(20, 12);
            this.checkBox_HasArm.Name = "checkBox_HasArm";
            this.checkBox_HasArm.Size = new System.Drawing.Size(600, 22);
            this.checkBox_HasArm.Text = "چاپ آرم در سربرگ";
            this.checkBox_HasArm.UseVisualStyleBackColor = true;
            // 
            // button_Arm
            // 
            this.button_Arm.Text = "...";
            this.button_Arm.UseVisualStyleBackColor = true;
            this.button_Arm.Click += new System.EventHandler(this.button_Arm_Click);
            this.button_Arm.Location = new System.Drawing.Point(20, 42);
            this.button_Arm.Name = "button_Arm";
            this.button_Arm.Size = new System.Drawing.Size(120, 24);
            // 
            // label_Arm
            // 
            this.label_Arm.Location = new System.Drawing.Point(330, 45);
            this.label_Arm.Name = "label_Arm";
            this.label_Arm.Size = new System.Drawing.Size(300, 21);
            this.label_Arm.Text = "آرم (فايل تصوير) :";
            this.label_Arm.UseCompatibleTextRendering = true;
            // 
            // textBox_SarTitrOne
            // 
            this.textBox_SarTitrOne.Location = new System.Drawing.Point(20, 72);
            this.textBox_SarTitrOne.Name = "textBox_SarTitrOne";
            this.textBox_SarTitrOne.Size = new System.Drawing.Size(300, 24);
            // 
            // label_SarTitrOne
            // 
            this.label_SarTitrOne.Location = new System.Drawing.Point(330, 75);
            this.label_SarTitrOne.Name = "label_SarTitrOne";
            this.label_SarTitrOne.Size = new System.Drawing.Size(300, 21);
            this.label_SarTitrOne.Text = "سرتيتر اول :";
            this.label_SarTitrOne.UseCompatibleTextRendering = true;
            // 
            // button_SarTitrOneFont
            // 
            this.button_SarTitrOneFont.Text = "...";
            this.button_SarTitrOneFont.UseVisualStyleBackColor = true;
            this.button_SarTitrOneFont.Click += new System.EventHandler(this.button_SarTitrOneFont_Click);
            this.button_SarTitrOneFont.Location = new System.Drawing.Point(20, 102);
            this.button_SarTitrOneFont.Name = "button_SarTitrOneFont";
            this.button_SarTitrOneFont.Size = new System.Drawing.Size(60, 24);
            // 
            // label_SarTitrOneFont
            // 
            this.label_SarTitrOneFont.Location = new System.Drawing.Point(330, 105);
            this.label_SarTitrOneFont.Name = "label_SarTitrOneFont";
            this.label_SarTitrOneFont.Size = new System.Drawing.Size(300, 21);
            this.label_SarTitrOneFont.Text = "فونت سرتيتر اول :";
            this.label_SarTitrOneFont.UseCompatibleTextRendering = true;
            // 
            // textBox_SarTitrTwo
            // 
            this.textBox_SarTitrTwo.Location = new System.Drawing.Point(20, 132);
            this.textBox_SarTitrTwo.Name = "textBox_SarTitrTwo";
            this.textBox_SarTitrTwo.Size = new System.Drawing.Size(300, 24);
            // 
            // label_SarTitrTwo
            // 
            this.label_SarTitrTwo.Location = new System.Drawing.Point(330, 135);
            this.label_SarTitrTwo.Name = "label_SarTitrTwo";
            this.label_SarTitrTwo.Size = new System.Drawing.Size(300, 21);
            this.label_SarTitrTwo.Text = "سرتيتر دوم :";
            this.label_SarTitrTwo.UseCompatibleTextRendering = true;
            // 
            // button_SarTitrTwoFont
            // 
            this.button_SarTitrTwoFont.Text = "...";
            this.button_SarTitrTwoFont.UseVisualStyleBackColor = true;
            this.button_SarTitrTwoFont.Click += new System.EventHandler(this.button_SarTitrTwoFont_Click);
            this.button_SarTitrTwoFont.Location = new System.Drawing.Point(20, 162);
            this.button_SarTitrTwoFont.Name = "button_SarTitrTwoFont";
            this.button_SarTitrTwoFont.Size = new System.Drawing.Size(60, 24);
            // 
            // label_SarTitrTwoFont
            // 
            this.label_SarTitrTwoFont.Location = new System.Drawing.Point(330, 165);
            this.label_SarTitrTwoFont.Name = "label_SarTitrTwoFont";
            this.label_SarTitrTwoFont.Size = new System.Drawing.Size(300, 21);
            this.label_SarTitrTwoFont.Text = "فونت سرتيتر دوم :";
            this.label_SarTitrTwoFont.UseCompatibleTextRendering = true;
            // 
            // button_InvoiceTextFont
            // 
            this.button_InvoiceTextFont.Text = "...";
            this.button_InvoiceTextFont.UseVisualStyleBackColor = true;
            this.button_InvoiceTextFont.Click += new System.EventHandler(this.button_InvoiceTextFont_Click);
            this.button_InvoiceTextFont.Location = new System.Drawing.Point(20, 192);
            this.button_InvoiceTextFont.Name = "button_InvoiceTextFont";
            this.button_InvoiceTextFont.Size = new System.Drawing.Size(60, 24);
            // 
            // label_InvoiceTextFont
            // 
            this.label_InvoiceTextFont.Location = new System.Drawing.Point(330, 195);
            this.label_InvoiceTextFont.Name = "label_InvoiceTextFont";
            this.label_InvoiceTextFont.Size = new System.Drawing.Size(300, 21);
            this.label_InvoiceTextFont.Text = "فونت عنوان فاکتور :";
            this.label_InvoiceTextFont.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfForosh
            // 
            this.textBox_TitleOfForosh.Location = new System.Drawing.Point(20, 222);
            this.textBox_TitleOfForosh.Name = "textBox_TitleOfForosh";
            this.textBox_TitleOfForosh.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfForosh
            // 
            this.label_TitleOfForosh.Location = new System.Drawing.Point(330, 225);
            this.label_TitleOfForosh.Name = "label_TitleOfForosh";
            this.label_TitleOfForosh.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfForosh.Text = "عنوان فاکتور فروش :";
            this.label_TitleOfForosh.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfKharid
            // 
            this.textBox_TitleOfKharid.Location = new System.Drawing.Point(20, 252);
            this.textBox_TitleOfKharid.Name = "textBox_TitleOfKharid";
            this.textBox_TitleOfKharid.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfKharid
            // 
            this.label_TitleOfKharid.Location = new System.Drawing.Point(330, 255);
            this.label_TitleOfKharid.Name = "label_TitleOfKharid";
            this.label_TitleOfKharid.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfKharid.Text = "عنوان فاکتور خريد :";
            this.label_TitleOfKharid.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfBarForosh
            // 
            this.textBox_TitleOfBarForosh.Location = new System.Drawing.Point(20, 282);
            this.textBox_TitleOfBarForosh.Name = "textBox_TitleOfBarForosh";
            this.textBox_TitleOfBarForosh.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfBarForosh
            // 
            this.label_TitleOfBarForosh.Location = new System.Drawing.Point(330, 285);
            this.label_TitleOfBarForosh.Name = "label_TitleOfBarForosh";
            this.label_TitleOfBarForosh.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfBarForosh.Text = "عنوان برگشت از فروش :";
            this.label_TitleOfBarForosh.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfBarKharid
            // 
            this.textBox_TitleOfBarKharid.Location = new System.Drawing.Point(20, 312);
            this.textBox_TitleOfBarKharid.Name = "textBox_TitleOfBarKharid";
            this.textBox_TitleOfBarKharid.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfBarKharid
            // 
            this.label_TitleOfBarKharid.Location = new System.Drawing.Point(330, 315);
            this.label_TitleOfBarKharid.Name = "label_TitleOfBarKharid";
            this.label_TitleOfBarKharid.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfBarKharid.Text = "عنوان برگشت از خريد :";
            this.label_TitleOfBarKharid.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfPish
            // 
            this.textBox_TitleOfPish.Location = new System.Drawing.Point(20, 342);
            this.textBox_TitleOfPish.Name = "textBox_TitleOfPish";
            this.textBox_TitleOfPish.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfPish
            // 
            this.label_TitleOfPish.Location = new System.Drawing.Point(330, 345);
            this.label_TitleOfPish.Name = "label_TitleOfPish";
            this.label_TitleOfPish.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfPish.Text = "عنوان پيش فاکتور :";
            this.label_TitleOfPish.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfZaye
            // 
            this.textBox_TitleOfZaye.Location = new System.Drawing.Point(20, 372);
            this.textBox_TitleOfZaye.Name = "textBox_TitleOfZaye";
            this.textBox_TitleOfZaye.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfZaye
            // 
            this.label_TitleOfZaye.Location = new System.Drawing.Point(330, 375);
            this.label_TitleOfZaye.Name = "label_TitleOfZaye";
            this.label_TitleOfZaye.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfZaye.Text = "عنوان فاکتور ضايعات :";
            this.label_TitleOfZaye.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfRest
            // 
            this.textBox_TitleOfRest.Location = new System.Drawing.Point(20, 402);
            this.textBox_TitleOfRest.Name = "textBox_TitleOfRest";
            this.textBox_TitleOfRest.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfRest
            // 
            this.label_TitleOfRest.Location = new System.Drawing.Point(330, 405);
            this.label_TitleOfRest.Name = "label_TitleOfRest";
            this.label_TitleOfRest.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfRest.Text = "عنوان فاکتور رستوران :";
            this.label_TitleOfRest.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfMasrafi
            // 
            this.textBox_TitleOfMasrafi.Location = new System.Drawing.Point(20, 432);
            this.textBox_TitleOfMasrafi.Name = "textBox_TitleOfMasrafi";
            this.textBox_TitleOfMasrafi.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfMasrafi
            // 
            this.label_TitleOfMasrafi.Location = new System.Drawing.Point(330, 435);
            this.label_TitleOfMasrafi.Name = "label_TitleOfMasrafi";
            this.label_TitleOfMasrafi.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfMasrafi.Text = "عنوان فاکتور مصرفي :";
            this.label_TitleOfMasrafi.UseCompatibleTextRendering = true;
            // 
            // textBox_TitleOfCustomer
            // 
            this.textBox_TitleOfCustomer.Location = new System.Drawing.Point(20, 462);
            this.textBox_TitleOfCustomer.Name = "textBox_TitleOfCustomer";
            this.textBox_TitleOfCustomer.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TitleOfCustomer
            // 
            this.label_TitleOfCustomer.Location = new System.Drawing.Point(330, 465);
            this.label_TitleOfCustomer.Name = "label_TitleOfCustomer";
            this.label_TitleOfCustomer.Size = new System.Drawing.Size(300, 21);
            this.label_TitleOfCustomer.Text = "عنوان طرف حساب :";
            this.label_TitleOfCustomer.UseCompatibleTextRendering = true;
            // 
            // textBox_TileOfAliasName
            // 
            this.textBox_TileOfAliasName.Location = new System.Drawing.Point(20, 492);
            this.textBox_TileOfAliasName.Name = "textBox_TileOfAliasName";
            this.textBox_TileOfAliasName.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TileOfAliasName
            // 
            this.label_TileOfAliasName.Location = new System.Drawing.Point(330, 495);
            this.label_TileOfAliasName.Name = "label_TileOfAliasName";
            this.label_TileOfAliasName.Size = new System.Drawing.Size(300, 21);
            this.label_TileOfAliasName.Text = "عنوان نام مستعار :";
            this.label_TileOfAliasName.UseCompatibleTextRendering = true;
            // 
            // checkBox_InvoiceNumberShow
            // 
            this.checkBox_InvoiceNumberShow.AutoSize = true;
            this.checkBox_InvoiceNumberShow.Location = new System.Drawing.Point(20, 522);
            this.checkBox_InvoiceNumberShow.Name = "checkBox_InvoiceNumberShow";
            this.checkBox_InvoiceNumberShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_InvoiceNumberShow.Text = "نمايش شماره فاکتور";
            this.checkBox_InvoiceNumberShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceDateShow
            // 
            this.checkBox_InvoiceDateShow.AutoSize = true;
            this.checkBox_InvoiceDateShow.Location = new System.Drawing.Point(20, 552);
            this.checkBox_InvoiceDateShow.Name = "checkBox_InvoiceDateShow";
            this.checkBox_InvoiceDateShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_InvoiceDateShow.Text = "نمايش تاريخ فاکتور";
            this.checkBox_InvoiceDateShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceHourShow
            // 
            this.checkBox_InvoiceHourShow.AutoSize = true;
            this.checkBox_InvoiceHourShow.Location = new System.Drawing.Point(20, 582);
            this.checkBox_InvoiceHourShow.Name = "checkBox_InvoiceHourShow";
            this.checkBox_InvoiceHourShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_InvoiceHourShow.Text = "نمايش ساعت فاکتور";
            this.checkBox_InvoiceHourShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_InvoiceSanadShow
            // 
            this.checkBox_InvoiceSanadShow.AutoSize = true;
            this.checkBox_InvoiceSanadShow.Location = new System.Drawing.Point(20, 612);
            this.checkBox_InvoiceSanadShow.Name = "checkBox_InvoiceSanadShow";
            this.checkBox_InvoiceSanadShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_InvoiceSanadShow.Text = "نمايش شماره سند";
            this.checkBox_InvoiceSanadShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_MohlatTasviyeh
            // 
            this.checkBox_MohlatTasviyeh.AutoSize = true;
            this.checkBox_MohlatTasviyeh.Location = new System.Drawing.Point(20, 642);
            this.checkBox_MohlatTasviyeh.Name = "checkBox_MohlatTasviyeh";
            this.checkBox_MohlatTasviyeh.Size = new System.Drawing.Size(600, 22);
            this.checkBox_MohlatTasviyeh.Text = "نمايش مهلت تسويه";
            this.checkBox_MohlatTasviyeh.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerCodeShow
            // 
            this.checkBox_CustomerCodeShow.AutoSize = true;
            this.checkBox_CustomerCodeShow.Location = new System.Drawing.Point(20, 672);
            this.checkBox_CustomerCodeShow.Name = "checkBox_CustomerCodeShow";
            this.checkBox_CustomerCodeShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerCodeShow.Text = "نمايش کد طرف حساب";
            this.checkBox_CustomerCodeShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerAliasShow
            // 
            this.checkBox_CustomerAliasShow.AutoSize = true;
            this.checkBox_CustomerAliasShow.Location = new System.Drawing.Point(20, 702);
            this.checkBox_CustomerAliasShow.Name = "checkBox_CustomerAliasShow";
            this.checkBox_CustomerAliasShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerAliasShow.Text = "نمايش نام مستعار طرف حساب";
            this.checkBox_CustomerAliasShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerTelShow
            // 
            this.checkBox_CustomerTelShow.AutoSize = true;
            this.checkBox_CustomerTelShow.Location = new System.Drawing.Point(20, 732);
            this.checkBox_CustomerTelShow.Name = "checkBox_CustomerTelShow";
            this.checkBox_CustomerTelShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerTelShow.Text = "نمايش تلفن طرف حساب";
            this.checkBox_CustomerTelShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerMobileShow
            // 
            this.checkBox_CustomerMobileShow.AutoSize = true;
            this.checkBox_CustomerMobileShow.Location = new System.Drawing.Point(20, 762);
            this.checkBox_CustomerMobileShow.Name = "checkBox_CustomerMobileShow";
            this.checkBox_CustomerMobileShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerMobileShow.Text = "نمايش موبايل طرف حساب";
            this.checkBox_CustomerMobileShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerFaxNoShow
            // 
            this.checkBox_CustomerFaxNoShow.AutoSize = true;
            this.checkBox_CustomerFaxNoShow.Location = new System.Drawing.Point(20, 792);
            this.checkBox_CustomerFaxNoShow.Name = "checkBox_CustomerFaxNoShow";
            this.checkBox_CustomerFaxNoShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerFaxNoShow.Text = "نمايش فکس طرف حساب";
            this.checkBox_CustomerFaxNoShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerAddressShow
            // 
            this.checkBox_CustomerAddressShow.AutoSize = true;
            this.checkBox_CustomerAddressShow.Location = new System.Drawing.Point(20, 822);
            this.checkBox_CustomerAddressShow.Name = "checkBox_CustomerAddressShow";
            this.checkBox_CustomerAddressShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerAddressShow.Text = "نمايش آدرس طرف حساب";
            this.checkBox_CustomerAddressShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerEconomicShow
            // 
            this.checkBox_CustomerEconomicShow.AutoSize = true;
            this.checkBox_CustomerEconomicShow.Location = new System.Drawing.Point(20, 852);
            this.checkBox_CustomerEconomicShow.Name = "checkBox_CustomerEconomicShow";
            this.checkBox_CustomerEconomicShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerEconomicShow.Text = "نمايش کد اقتصادي طرف حساب";
            this.checkBox_CustomerEconomicShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerNationCodeShow
            // 
            this.checkBox_CustomerNationCodeShow.AutoSize = true;
            this.checkBox_CustomerNationCodeShow.Location = new System.Drawing.Point(20, 882);
            this.checkBox_CustomerNationCodeShow.Name = "checkBox_CustomerNationCodeShow";
            this.checkBox_CustomerNationCodeShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerNationCodeShow.Text = "نمايش کد ملي طرف حساب";
            this.checkBox_CustomerNationCodeShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerWebsiteShow
            // 
            this.checkBox_CustomerWebsiteShow.AutoSize = true;
            this.checkBox_CustomerWebsiteShow.Location = new System.Drawing.Point(20, 912);
            this.checkBox_CustomerWebsiteShow.Name = "checkBox_CustomerWebsiteShow";
            this.checkBox_CustomerWebsiteShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerWebsiteShow.Text = "نمايش سايت طرف حساب";
            this.checkBox_CustomerWebsiteShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerEmailShow
            // 
            this.checkBox_CustomerEmailShow.AutoSize = true;
            this.checkBox_CustomerEmailShow.Location = new System.Drawing.Point(20, 942);
            this.checkBox_CustomerEmailShow.Name = "checkBox_CustomerEmailShow";
            this.checkBox_CustomerEmailShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_CustomerEmailShow.Text = "نمايش پست الکترونيک طرف حساب";
            this.checkBox_CustomerEmailShow.UseVisualStyleBackColor = true;
            // 
            // tabPage_General
            // 
            this.tabPage_General.AutoScroll = true;
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintForosh);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintKharid);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintBarForosh);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintBarKharid);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintPish);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintAmani);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintZaye);
            this.tabPage_General.Controls.Add(this.checkBox_AutoPrintHavaleh);
            this.tabPage_General.Controls.Add(this.checkBox_UseSampleInvoice);
            this.tabPage_General.Controls.Add(this.checkBox_FactorByPishFactor);
            this.tabPage_General.Controls.Add(this.checkBox_PrintInvoiceOnFishPrinter);
            this.tabPage_General.Controls.Add(this.checkBox_SeparateProductByVasetehSatriInPrint);
            this.tabPage_General.Controls.Add(this.textBox_UnitMali);
            this.tabPage_General.Controls.Add(this.label_UnitMali);
            this.tabPage_General.Controls.Add(this.comboBox_PrintCustom);
            this.tabPage_General.Controls.Add(this.label_PrintCustom);
            this.tabPage_General.Controls.Add(this.textBox_InvoiceTitle1InCustomPrint);
            this.tabPage_General.Controls.Add(this.label_InvoiceTitle1InCustomPrint);
            this.tabPage_General.Controls.Add(this.textBox_InvoiceSubTitle1InCustomPrint);
            this.tabPage_General.Controls.Add(this.label_InvoiceSubTitle1InCustomPrint);
            this.tabPage_General.Controls.Add(this.textBox_InvoiceEndComment1InCustomPrint);
            this.tabPage_General.Controls.Add(this.label_InvoiceEndComment1InCustomPrint);
            this.tabPage_General.Controls.Add(this.textBox_EndCommentPrintHavaleh);
            this.tabPage_General.Controls.Add(this.label_EndCommentPrintHavaleh);
            this.tabPage_General.Controls.Add(this.button_EndCommentPrintHavalehFont);
            this.tabPage_General.Controls.Add(this.label_EndCommentPrintHavalehFont);
            this.tabPage_General.Location = new System.Drawing.Point(4, 26);
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_General.Size = new System.Drawing.Size(692, 430);
            this.tabPage_General.Text = "عمومي";
            this.tabPage_General.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintForosh
            // 
            this.checkBox_AutoPrintForosh.AutoSize = true;
            this.checkBox_AutoPrintForosh.Location = new System.Drawing.Point(20, 12);
            this.checkBox_AutoPrintForosh.Name = "checkBox_AutoPrintForosh";
            this.checkBox_AutoPrintForosh.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintForosh.Text = "چاپ خودکار فاکتور فروش پس از ثبت";
            this.checkBox_AutoPrintForosh.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintKharid
            // 
            this.checkBox_AutoPrintKharid.AutoSize = true;
            this.checkBox_AutoPrintKharid.Location = new System.Drawing.Point(20, 42);
            this.checkBox_AutoPrintKharid.Name = "checkBox_AutoPrintKharid";
            this.checkBox_AutoPrintKharid.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintKharid.Text = "چاپ خودکار فاکتور خريد پس از ثبت";
            this.checkBox_AutoPrintKharid.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintBarForosh
            // 
            this.checkBox_AutoPrintBarForosh.AutoSize = true;
            this.checkBox_AutoPrintBarForosh.Location = new System.Drawing.Point(20, 72);
            this.checkBox_AutoPrintBarForosh.Name = "checkBox_AutoPrintBarForosh";
            this.checkBox_AutoPrintBarForosh.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintBarForosh.Text = "چاپ خودکار برگشت از فروش پس از ثبت";
            this.checkBox_AutoPrintBarForosh.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintBarKharid
            // 
            this.checkBox_AutoPrintBarKharid.AutoSize = true;
            this.checkBox_AutoPrintBarKharid.Location = new System.Drawing.Point(20, 102);
            this.checkBox_AutoPrintBarKharid.Name = "checkBox_AutoPrintBarKharid";
            this.checkBox_AutoPrintBarKharid.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintBarKharid.Text = "چاپ خودکار برگشت از خريد پس از ثبت";
            this.checkBox_AutoPrintBarKharid.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintPish
            // 
            this.checkBox_AutoPrintPish.AutoSize = true;
            this.checkBox_AutoPrintPish.Location = new System.Drawing.Point(20, 132);
            this.checkBox_AutoPrintPish.Name = "checkBox_AutoPrintPish";
            this.checkBox_AutoPrintPish.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintPish.Text = "چاپ خودکار پيش فاکتور پس از ثبت";
            this.checkBox_AutoPrintPish.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintAmani
            // 
            this.checkBox_AutoPrintAmani.AutoSize = true;
            this.checkBox_AutoPrintAmani.Location = new System.Drawing.Point(20, 162);
            this.checkBox_AutoPrintAmani.Name = "checkBox_AutoPrintAmani";
            this.checkBox_AutoPrintAmani.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintAmani.Text = "چاپ خودکار فاکتور اماني پس از ثبت";
            this.checkBox_AutoPrintAmani.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintZaye
            // 
            this.checkBox_AutoPrintZaye.AutoSize = true;
            this.checkBox_AutoPrintZaye.Location = new System.Drawing.Point(20, 192);
            this.checkBox_AutoPrintZaye.Name = "checkBox_AutoPrintZaye";
            this.checkBox_AutoPrintZaye.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintZaye.Text = "چاپ خودکار فاکتور ضايعات پس از ثبت";
            this.checkBox_AutoPrintZaye.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPrintHavaleh
            // 
            this.checkBox_AutoPrintHavaleh.AutoSize = true;
            this.checkBox_AutoPrintHavaleh.Location = new System.Drawing.Point(20, 222);
            this.checkBox_AutoPrintHavaleh.Name = "checkBox_AutoPrintHavaleh";
            this.checkBox_AutoPrintHavaleh.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoPrintHavaleh.Text = "چاپ خودکار حواله پس از ثبت";
            this.checkBox_AutoPrintHavaleh.UseVisualStyleBackColor = true;
            // 
            // checkBox_UseSampleInvoice
            // 
            this.checkBox_UseSampleInvoice.AutoSize = true;
            this.checkBox_UseSampleInvoice.Location = new System.Drawing.Point(20, 252);
            this.checkBox_UseSampleInvoice.Name = "checkBox_UseSampleInvoice";
            this.checkBox_UseSampleInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_UseSampleInvoice.Text = "چاپ فاکتور با فرم نمونه";
            this.checkBox_UseSampleInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_FactorByPishFactor
            // 
            this.checkBox_FactorByPishFactor.AutoSize = true;
            this.checkBox_FactorByPishFactor.Location = new System.Drawing.Point(20, 282);
            this.checkBox_FactorByPishFactor.Name = "checkBox_FactorByPishFactor";
            this.checkBox_FactorByPishFactor.Size = new System.Drawing.Size(600, 22);
            this.checkBox_FactorByPishFactor.Text = "چاپ فاکتور صادر شده از پيش فاکتور با فرم پيش فاکتور";
            this.checkBox_FactorByPishFactor.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintInvoiceOnFishPrinter
            // 
            this.checkBox_PrintInvoiceOnFishPrinter.AutoSize = true;
            this.checkBox_PrintInvoiceOnFishPrinter.Location = new System.Drawing.Point(20, 312);
            this.checkBox_PrintInvoiceOnFishPrinter.Name = "checkBox_PrintInvoiceOnFishPrinter";
            this.checkBox_PrintInvoiceOnFishPrinter.Size = new System.Drawing.Size(600, 22);
            this.checkBox_PrintInvoiceOnFishPrinter.Text = "چاپ فاکتور روي چاپگر فيش";
            this.checkBox_PrintInvoiceOnFishPrinter.UseVisualStyleBackColor = true;
            // 
            // checkBox_SeparateProductByVasetehSatriInPrint
            // 
            this.checkBox_SeparateProductByVasetehSatriInPrint.AutoSize = true;
            this.checkBox_SeparateProductByVasetehSatriInPrint.Location = new System.Drawing.Point(20, 342);
            this.checkBox_SeparateProductByVasetehSatriInPrint.Name = "checkBox_SeparateProductByVasetehSatriInPrint";
            this.checkBox_SeparateProductByVasetehSatriInPrint.Size = new System.Drawing.Size(600, 22);
            this.checkBox_SeparateProductByVasetehSatriInPrint.Text = "تفکيک کالاها بر اساس واسطه سطري در چاپ";
            this.checkBox_SeparateProductByVasetehSatriInPrint.UseVisualStyleBackColor = true;
            // 
            // textBox_UnitMali
            // 
            this.textBox_UnitMali.Location = new System.Drawing.Point(20, 372);
            this.textBox_UnitMali.Name = "textBox_UnitMali";
            this.textBox_UnitMali.Size = new System.Drawing.Size(300, 24);
            // 
            // label_UnitMali
            // 
            this.label_UnitMali.Location = new System.Drawing.Point(330, 375);
            this.label_UnitMali.Name = "label_UnitMali";
            this.label_UnitMali.Size = new System.Drawing.Size(300, 21);
            this.label_UnitMali.Text = "واحد پول :";
            this.label_UnitMali.UseCompatibleTextRendering = true;
            // 
            // comboBox_PrintCustom
            // 
            this.comboBox_PrintCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrintCustom.Items.AddRange(new object[] {
            "ندارد",
            "طرح 1",
            "طرح 2",
            "طرح 3"});
            this.comboBox_PrintCustom.Location = new System.Drawing.Point(20, 402);
            this.comboBox_PrintCustom.Name = "comboBox_PrintCustom";
            this.comboBox_PrintCustom.Size = new System.Drawing.Size(300, 24);
            // 
            // label_PrintCustom
            // 
            this.label_PrintCustom.Location = new System.Drawing.Point(330, 405);
            this.label_PrintCustom.Name = "label_PrintCustom";
            this.label_PrintCustom.Size = new System.Drawing.Size(300, 21);
            this.label_PrintCustom.Text = "چاپ سفارشي :";
            this.label_PrintCustom.UseCompatibleTextRendering = true;
            // 
            // textBox_InvoiceTitle1InCustomPrint
            // 
            this.textBox_InvoiceTitle1InCustomPrint.Location = new System.Drawing.Point(20, 432);
            this.textBox_InvoiceTitle1InCustomPrint.Name = "textBox_InvoiceTitle1InCustomPrint";
            this.textBox_InvoiceTitle1InCustomPrint.Size = new System.Drawing.Size(300, 24);
            // 
            // label_InvoiceTitle1InCustomPrint
            // 
            this.label_InvoiceTitle1InCustomPrint.Location = new System.Drawing.Point(330, 435);
            this.label_InvoiceTitle1InCustomPrint.Name = "label_InvoiceTitle1InCustomPrint";
            this.label_InvoiceTitle1InCustomPrint.Size = new System.Drawing.Size(300, 21);
            this.label_InvoiceTitle1InCustomPrint.Text = "عنوان چاپ سفارشي :";
            this.label_InvoiceTitle1InCustomPrint.UseCompatibleTextRendering = true;
            // 
            // textBox_InvoiceSubTitle1InCustomPrint
            // 
            this.textBox_InvoiceSubTitle1InCustomPrint.Location = new System.Drawing.Point(20, 462);
            this.textBox_InvoiceSubTitle1InCustomPrint.Name = "textBox_InvoiceSubTitle1InCustomPrint";
            this.textBox_InvoiceSubTitle1InCustomPrint.Size = new System.Drawing.Size(300, 24);
            // 
            // label_InvoiceSubTitle1InCustomPrint
            // 
            this.label_InvoiceSubTitle1InCustomPrint.Location = new System.Drawing.Point(330, 465);
            this.label_InvoiceSubTitle1InCustomPrint.Name = "label_InvoiceSubTitle1InCustomPrint";
            this.label_InvoiceSubTitle1InCustomPrint.Size = new System.Drawing.Size(300, 21);
            this.label_InvoiceSubTitle1InCustomPrint.Text = "زير عنوان چاپ سفارشي :";
            this.label_InvoiceSubTitle1InCustomPrint.UseCompatibleTextRendering = true;
            // 
            // textBox_InvoiceEndComment1InCustomPrint
            // 
            this.textBox_InvoiceEndComment1InCustomPrint.Multiline = true;
            this.textBox_InvoiceEndComment1InCustomPrint.Location = new System.Drawing.Point(20, 492);
            this.textBox_InvoiceEndComment1InCustomPrint.Name = "textBox_InvoiceEndComment1InCustomPrint";
            this.textBox_InvoiceEndComment1InCustomPrint.Size = new System.Drawing.Size(300, 60);
            // 
            // label_InvoiceEndComment1InCustomPrint
            // 
            this.label_InvoiceEndComment1InCustomPrint.Location = new System.Drawing.Point(330, 495);
            this.label_InvoiceEndComment1InCustomPrint.Name = "label_InvoiceEndComment1InCustomPrint";
            this.label_InvoiceEndComment1InCustomPrint.Size = new System.Drawing.Size(300, 21);
            this.label_InvoiceEndComment1InCustomPrint.Text = "توضيحات پايان چاپ سفارشي :";
            this.label_InvoiceEndComment1InCustomPrint.UseCompatibleTextRendering = true;
            // 
            // textBox_EndCommentPrintHavaleh
            // 
            this.textBox_EndCommentPrintHavaleh.Multiline = true;
            this.textBox_EndCommentPrintHavaleh.Location = new System.Drawing.Point(20, 558);
            this.textBox_EndCommentPrintHavaleh.Name = "textBox_EndCommentPrintHavaleh";
            this.textBox_EndCommentPrintHavaleh.Size = new System.Drawing.Size(300, 60);
            // 
            // label_EndCommentPrintHavaleh
            // 
            this.label_EndCommentPrintHavaleh.Location = new System.Drawing.Point(330, 561);
            this.label_EndCommentPrintHavaleh.Name = "label_EndCommentPrintHavaleh";
            this.label_EndCommentPrintHavaleh.Size = new System.Drawing.Size(300, 21);
            this.label_EndCommentPrintHavaleh.Text = "توضيحات پايان چاپ حواله :";
            this.label_EndCommentPrintHavaleh.UseCompatibleTextRendering = true;
            // 
            // button_EndCommentPrintHavalehFont
            // 
            this.button_EndCommentPrintHavalehFont.Text = "...";
            this.button_EndCommentPrintHavalehFont.UseVisualStyleBackColor = true;
            this.button_EndCommentPrintHavalehFont.Click += new System.EventHandler(this.button_EndCommentPrintHavalehFont_Click);
            this.button_EndCommentPrintHavalehFont.Location = new System.Drawing.Point(20, 624);
            this.button_EndCommentPrintHavalehFont.Name = "button_EndCommentPrintHavalehFont";
            this.button_EndCommentPrintHavalehFont.Size = new System.Drawing.Size(60, 24);
            // 
            // label_EndCommentPrintHavalehFont
            // 
            this.label_EndCommentPrintHavalehFont.Location = new System.Drawing.Point(330, 627);
            this.label_EndCommentPrintHavalehFont.Name = "label_EndCommentPrintHavalehFont";
            this.label_EndCommentPrintHavalehFont.Size = new System.Drawing.Size(300, 21);
            this.label_EndCommentPrintHavalehFont.Text = "فونت توضيحات پايان حواله :";
            this.label_EndCommentPrintHavalehFont.UseCompatibleTextRendering = true;
            // 
            // label_ArmFile (beside the logo button)
            // 
            this.label_ArmFile.Location = new System.Drawing.Point(150, 45);
            this.label_ArmFile.Name = "label_ArmFile";
            this.label_ArmFile.Size = new System.Drawing.Size(170, 21);
            this.label_ArmFile.UseCompatibleTextRendering = true;
            this.tabPage_Up.Controls.Add(this.label_ArmFile);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // InvoicePrintSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 606);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoicePrintSettingForm";
            this.Text = "InvoicePrintSettingForm";
            this.Load += new System.EventHandler(this.InvoicePrintSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Bottom.ResumeLayout(false);
            this.tabPage_Up.ResumeLayout(false);
            this.tabPage_Up.PerformLayout();
            this.tabPage_General.ResumeLayout(false);
            this.tabPage_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Bottom;
        private Telbelor.WinUI.Forms.BottomSettingInvoicePrint_UserControl m_BottomSettingInvoicePrint_UserControl;
        private System.Windows.Forms.Label label_ArmFile;
        private System.Windows.Forms.TabPage tabPage_Up;
        private System.Windows.Forms.CheckBox checkBox_HasArm;
        private System.Windows.Forms.Button button_Arm;
        private System.Windows.Forms.Label label_Arm;
        private System.Windows.Forms.TextBox textBox_SarTitrOne;
        private System.Windows.Forms.Label label_SarTitrOne;
        private System.Windows.Forms.Button button_SarTitrOneFont;
        private System.Windows.Forms.Label label_SarTitrOneFont;
        private System.Windows.Forms.TextBox textBox_SarTitrTwo;
        private System.Windows.Forms.Label label_SarTitrTwo;
        private System.Windows.Forms.Button button_SarTitrTwoFont;
        private System.Windows.Forms.Label label_SarTitrTwoFont;
        private System.Windows.Forms.Button button_InvoiceTextFont;
        private System.Windows.Forms.Label label_InvoiceTextFont;
        private System.Windows.Forms.TextBox textBox_TitleOfForosh;
        private System.Windows.Forms.Label label_TitleOfForosh;
        private System.Windows.Forms.TextBox textBox_TitleOfKharid;
        private System.Windows.Forms.Label label_TitleOfKharid;
        private System.Windows.Forms.TextBox textBox_TitleOfBarForosh;
        private System.Windows.Forms.Label label_TitleOfBarForosh;
        private System.Windows.Forms.TextBox textBox_TitleOfBarKharid;
        private System.Windows.Forms.Label label_TitleOfBarKharid;
        private System.Windows.Forms.TextBox textBox_TitleOfPish;
        private System.Windows.Forms.Label label_TitleOfPish;
        private System.Windows.Forms.TextBox textBox_TitleOfZaye;
        private System.Windows.Forms.Label label_TitleOfZaye;
        private System.Windows.Forms.TextBox textBox_TitleOfRest;
        private System.Windows.Forms.Label label_TitleOfRest;
        private System.Windows.Forms.TextBox textBox_TitleOfMasrafi;
        private System.Windows.Forms.Label label_TitleOfMasrafi;
        private System.Windows.Forms.TextBox textBox_TitleOfCustomer;
        private System.Windows.Forms.Label label_TitleOfCustomer;
        private System.Windows.Forms.TextBox textBox_TileOfAliasName;
        private System.Windows.Forms.Label label_TileOfAliasName;
        private System.Windows.Forms.CheckBox checkBox_InvoiceNumberShow;
        private System.Windows.Forms.CheckBox checkBox_InvoiceDateShow;
        private System.Windows.Forms.CheckBox checkBox_InvoiceHourShow;
        private System.Windows.Forms.CheckBox checkBox_InvoiceSanadShow;
        private System.Windows.Forms.CheckBox checkBox_MohlatTasviyeh;
        private System.Windows.Forms.CheckBox checkBox_CustomerCodeShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerAliasShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerTelShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerMobileShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerFaxNoShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerAddressShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerEconomicShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerNationCodeShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerWebsiteShow;
        private System.Windows.Forms.CheckBox checkBox_CustomerEmailShow;
        private System.Windows.Forms.TabPage tabPage_General;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintForosh;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintKharid;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintBarForosh;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintBarKharid;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintPish;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintAmani;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintZaye;
        private System.Windows.Forms.CheckBox checkBox_AutoPrintHavaleh;
        private System.Windows.Forms.CheckBox checkBox_UseSampleInvoice;
        private System.Windows.Forms.CheckBox checkBox_FactorByPishFactor;
        private System.Windows.Forms.CheckBox checkBox_PrintInvoiceOnFishPrinter;
        private System.Windows.Forms.CheckBox checkBox_SeparateProductByVasetehSatriInPrint;
        private System.Windows.Forms.TextBox textBox_UnitMali;
        private System.Windows.Forms.Label label_UnitMali;
        private System.Windows.Forms.ComboBox comboBox_PrintCustom;
        private System.Windows.Forms.Label label_PrintCustom;
        private System.Windows.Forms.TextBox textBox_InvoiceTitle1InCustomPrint;
        private System.Windows.Forms.Label label_InvoiceTitle1InCustomPrint;
        private System.Windows.Forms.TextBox textBox_InvoiceSubTitle1InCustomPrint;
        private System.Windows.Forms.Label label_InvoiceSubTitle1InCustomPrint;
        private System.Windows.Forms.TextBox textBox_InvoiceEndComment1InCustomPrint;
        private System.Windows.Forms.Label label_InvoiceEndComment1InCustomPrint;
        private System.Windows.Forms.TextBox textBox_EndCommentPrintHavaleh;
        private System.Windows.Forms.Label label_EndCommentPrintHavaleh;
        private System.Windows.Forms.Button button_EndCommentPrintHavalehFont;
        private System.Windows.Forms.Label label_EndCommentPrintHavalehFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

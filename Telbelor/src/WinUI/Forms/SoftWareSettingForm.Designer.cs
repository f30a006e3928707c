namespace Telbelor.WinUI.Forms
{
    partial class SoftWareSettingForm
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
            System.Windows.Forms.TreeNode treeNode0 = new System.Windows.Forms.TreeNode("عمومي");
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("طرف حساب ها");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("فاکتور");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("حسابداري فاکتور");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("اقلام فاکتور");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("چک");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("چاپ");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("امنيت");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("فاکتور فوري");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("کيوسک");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("رستوران");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("منوی فروش رستوران");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("کارت RFID");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("قرعه کشي");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("بُن");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("چاپ اسناد");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("پيامک");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("چاپ بارکد");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("چاپ چک");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("منوي PPC");
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel_Page = new System.Windows.Forms.Panel();
            this.panel_Common = new System.Windows.Forms.Panel();
            this.textBox_MyName = new System.Windows.Forms.TextBox();
            this.label_MyName = new System.Windows.Forms.Label();
            this.textBox_MyAliasName = new System.Windows.Forms.TextBox();
            this.label_MyAliasName = new System.Windows.Forms.Label();
            this.textBox_MyEconomicCode = new System.Windows.Forms.TextBox();
            this.label_MyEconomicCode = new System.Windows.Forms.Label();
            this.textBox_MySantNumber = new System.Windows.Forms.TextBox();
            this.label_MySantNumber = new System.Windows.Forms.Label();
            this.textBox_MyPostalCode = new System.Windows.Forms.TextBox();
            this.label_MyPostalCode = new System.Windows.Forms.Label();
            this.textBox_MyTel = new System.Windows.Forms.TextBox();
            this.label_MyTel = new System.Windows.Forms.Label();
            this.textBox_MyMobile = new System.Windows.Forms.TextBox();
            this.label_MyMobile = new System.Windows.Forms.Label();
            this.textBox_MyFax = new System.Windows.Forms.TextBox();
            this.label_MyFax = new System.Windows.Forms.Label();
            this.textBox_MyAddress = new System.Windows.Forms.TextBox();
            this.label_MyAddress = new System.Windows.Forms.Label();
            this.numericEditBox_MyCityCode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MyCityCode = new System.Windows.Forms.Label();
            this.checkBox_IsDefaultCustIdForFac = new System.Windows.Forms.CheckBox();
            this.comboBox_DefaultCustIdForFac = new System.Windows.Forms.ComboBox();
            this.label_DefaultCustIdForFac = new System.Windows.Forms.Label();
            this.checkBox_HasDefaultOfSefareshCustomer = new System.Windows.Forms.CheckBox();
            this.comboBox_DefaultCustomerIdOfSefaresh = new System.Windows.Forms.ComboBox();
            this.label_DefaultCustomerIdOfSefaresh = new System.Windows.Forms.Label();
            this.checkBox_DefaulCutomerForAll = new System.Windows.Forms.CheckBox();
            this.checkBox_ShomarehSabet = new System.Windows.Forms.CheckBox();
            this.checkBox_KeybaordFarsi = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoShowBankSandogh = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoVosoolCheck = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowDateTimeControlForm = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoTasviyehForm = new System.Windows.Forms.CheckBox();
            this.numericEditBox_DayOfVosoolCheckInFirstRun = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_DayOfVosoolCheckInFirstRun = new System.Windows.Forms.Label();
            this.numericEditBox_MinWeightOfSefareshCake = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MinWeightOfSefareshCake = new System.Windows.Forms.Label();
            this.textBox_SarfaslCodeOfTakhfifDaryaft = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeOfTakhfifDaryaft = new System.Windows.Forms.Label();
            this.panel_InvoiceProduct = new System.Windows.Forms.Panel();
            this.checkBox_ShowMainGroupInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowSubGroupInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowUOMInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowUOMAfterProductOk = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowVaznInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_AnbarInvoiceShow = new System.Windows.Forms.CheckBox();
            this.checkBox_DiscountPercentInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ForiDiscountPercentShow = new System.Windows.Forms.CheckBox();
            this.checkBox_RowVaseteh = new System.Windows.Forms.CheckBox();
            this.checkBox_DontShowDescriptionCol = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowMaliatInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowAvarezInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowEnghezaKharidInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_LastPhiForoshProInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_PercentFromKharid = new System.Windows.Forms.CheckBox();
            this.checkBox_UsePhiKharid = new System.Windows.Forms.CheckBox();
            this.checkBox_PhiForoshInKharidInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowFewBox = new System.Windows.Forms.CheckBox();
            this.textBox_FewBoxTitle = new System.Windows.Forms.TextBox();
            this.label_FewBoxTitle = new System.Windows.Forms.Label();
            this.checkBox_MaxFewInvoiceCheck = new System.Windows.Forms.CheckBox();
            this.numericEditBox_MaxFewInvoice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MaxFewInvoice = new System.Windows.Forms.Label();
            this.checkBox_MaxPriceInvoiceCheck = new System.Windows.Forms.CheckBox();
            this.numericEditBox_MaxPriceInvoice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MaxPriceInvoice = new System.Windows.Forms.Label();
            this.checkBox_RenameFewInvoice = new System.Windows.Forms.CheckBox();
            this.textBox_FewInvoiceText = new System.Windows.Forms.TextBox();
            this.label_FewInvoiceText = new System.Windows.Forms.Label();
            this.textBox_EshantionText = new System.Windows.Forms.TextBox();
            this.label_EshantionText = new System.Windows.Forms.Label();
            this.textBox_ToolCaptionValue = new System.Windows.Forms.TextBox();
            this.label_ToolCaptionValue = new System.Windows.Forms.Label();
            this.textBox_ArzCaptionValue = new System.Windows.Forms.TextBox();
            this.label_ArzCaptionValue = new System.Windows.Forms.Label();
            this.textBox_MaliatForoshSarfaslCode = new System.Windows.Forms.TextBox();
            this.label_MaliatForoshSarfaslCode = new System.Windows.Forms.Label();
            this.textBox_AvarezForoshSarfaslCode = new System.Windows.Forms.TextBox();
            this.label_AvarezForoshSarfaslCode = new System.Windows.Forms.Label();
            this.textBox_MaliatKharidSarfaslCode = new System.Windows.Forms.TextBox();
            this.label_MaliatKharidSarfaslCode = new System.Windows.Forms.Label();
            this.textBox_AvarezKharidSarfaslCode = new System.Windows.Forms.TextBox();
            this.label_AvarezKharidSarfaslCode = new System.Windows.Forms.Label();
            this.comboBox_DefaultCustomerIdForTahator = new System.Windows.Forms.ComboBox();
            this.label_DefaultCustomerIdForTahator = new System.Windows.Forms.Label();
            this.comboBox_InsEditInvoiceAfterTahator = new System.Windows.Forms.ComboBox();
            this.label_InsEditInvoiceAfterTahator = new System.Windows.Forms.Label();
            this.numericEditBox_MenuProductWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MenuProductWitdh = new System.Windows.Forms.Label();
            this.checkBox_ShowMaliatAvarezInFori = new System.Windows.Forms.CheckBox();
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer = new System.Windows.Forms.CheckBox();
            this.numericEditBox_InvoiceRowHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_InvoiceRowHeight = new System.Windows.Forms.Label();
            this.checkBox_OtherSalePrice = new System.Windows.Forms.CheckBox();
            this.comboBox_DefaultSearchColInvoiceList = new System.Windows.Forms.ComboBox();
            this.label_DefaultSearchColInvoiceList = new System.Windows.Forms.Label();
            this.panel_SanadPrint = new System.Windows.Forms.Panel();
            this.textBox_TanzimKonandeCaption = new System.Windows.Forms.TextBox();
            this.label_TanzimKonandeCaption = new System.Windows.Forms.Label();
            this.textBox_TanzimKonandeText = new System.Windows.Forms.TextBox();
            this.label_TanzimKonandeText = new System.Windows.Forms.Label();
            this.textBox_ModirMaliCaption = new System.Windows.Forms.TextBox();
            this.label_ModirMaliCaption = new System.Windows.Forms.Label();
            this.textBox_ModirMaliText = new System.Windows.Forms.TextBox();
            this.label_ModirMaliText = new System.Windows.Forms.Label();
            this.textBox_ModirAmelCaption = new System.Windows.Forms.TextBox();
            this.label_ModirAmelCaption = new System.Windows.Forms.Label();
            this.textBox_ModirAmelText = new System.Windows.Forms.TextBox();
            this.label_ModirAmelText = new System.Windows.Forms.Label();
            this.textBox_EndCommentMoien = new System.Windows.Forms.TextBox();
            this.label_EndCommentMoien = new System.Windows.Forms.Label();
            this.checkBox_ShowMandehInResid = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel_Page.SuspendLayout();
            this.panel_Common.SuspendLayout();
            this.panel_InvoiceProduct.SuspendLayout();
            this.panel_SanadPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Page);
            this.uiGroupBox1.Controls.Add(this.treeView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(940, 560);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 619);
            this.uiGroupBox2.Size = new System.Drawing.Size(940, 67);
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
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            treeNode0.Name = "Node0";
            treeNode0.Text = "عمومي";
            treeNode1.Name = "Node1";
            treeNode1.Text = "طرف حساب ها";
            treeNode2.Name = "Node2";
            treeNode2.Text = "فاکتور";
            treeNode3.Name = "Node3";
            treeNode3.Text = "حسابداري فاکتور";
            treeNode4.Name = "Node4";
            treeNode4.Text = "اقلام فاکتور";
            treeNode5.Name = "Node5";
            treeNode5.Text = "چک";
            treeNode6.Name = "Node6";
            treeNode6.Text = "چاپ";
            treeNode7.Name = "Node7";
            treeNode7.Text = "امنيت";
            treeNode8.Name = "Node8";
            treeNode8.Text = "فاکتور فوري";
            treeNode9.Name = "Node9";
            treeNode9.Text = "کيوسک";
            treeNode10.Name = "Node10";
            treeNode10.Text = "رستوران";
            treeNode19.Name = "Node19";
            treeNode19.Text = "منوی فروش رستوران";
            treeNode10.Nodes.Add(treeNode19);
            treeNode11.Name = "Node11";
            treeNode11.Text = "کارت RFID";
            treeNode12.Name = "Node12";
            treeNode12.Text = "قرعه کشي";
            treeNode13.Name = "Node13";
            treeNode13.Text = "بُن";
            treeNode14.Name = "Node14";
            treeNode14.Text = "چاپ اسناد";
            treeNode15.Name = "Node15";
            treeNode15.Text = "پيامک";
            treeNode16.Name = "Node16";
            treeNode16.Text = "چاپ بارکد";
            treeNode17.Name = "Node17";
            treeNode17.Text = "چاپ چک";
            treeNode18.Name = "Node18";
            treeNode18.Text = "منوي PPC";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode0,
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(200, 540);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panel_Page
            // 
            this.panel_Page.Controls.Add(this.panel_Common);
            this.panel_Page.Controls.Add(this.panel_InvoiceProduct);
            this.panel_Page.Controls.Add(this.panel_SanadPrint);
            this.panel_Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Page.Name = "panel_Page";
            this.panel_Page.TabIndex = 1;
            // 
            // panel_Common
            // 
            this.panel_Common.AutoScroll = true;
            this.panel_Common.Controls.Add(this.textBox_MyName);
            this.panel_Common.Controls.Add(this.label_MyName);
            this.panel_Common.Controls.Add(this.textBox_MyAliasName);
            this.panel_Common.Controls.Add(this.label_MyAliasName);
            this.panel_Common.Controls.Add(this.textBox_MyEconomicCode);
            this.panel_Common.Controls.Add(this.label_MyEconomicCode);
            this.panel_Common.Controls.Add(this.textBox_MySantNumber);
            this.panel_Common.Controls.Add(this.label_MySantNumber);
            this.panel_Common.Controls.Add(this.textBox_MyPostalCode);
            this.panel_Common.Controls.Add(this.label_MyPostalCode);
            this.panel_Common.Controls.Add(this.textBox_MyTel);
            this.panel_Common.Controls.Add(this.label_MyTel);
            this.panel_Common.Controls.Add(this.textBox_MyMobile);
            this.panel_Common.Controls.Add(this.label_MyMobile);
            this.panel_Common.Controls.Add(this.textBox_MyFax);
            this.panel_Common.Controls.Add(this.label_MyFax);
            this.panel_Common.Controls.Add(this.textBox_MyAddress);
            this.panel_Common.Controls.Add(this.label_MyAddress);
            this.panel_Common.Controls.Add(this.numericEditBox_MyCityCode);
            this.panel_Common.Controls.Add(this.label_MyCityCode);
            this.panel_Common.Controls.Add(this.checkBox_IsDefaultCustIdForFac);
            this.panel_Common.Controls.Add(this.comboBox_DefaultCustIdForFac);
            this.panel_Common.Controls.Add(this.label_DefaultCustIdForFac);
            this.panel_Common.Controls.Add(this.checkBox_HasDefaultOfSefareshCustomer);
            this.panel_Common.Controls.Add(this.comboBox_DefaultCustomerIdOfSefaresh);
            this.panel_Common.Controls.Add(this.label_DefaultCustomerIdOfSefaresh);
            this.panel_Common.Controls.Add(this.checkBox_DefaulCutomerForAll);
            this.panel_Common.Controls.Add(this.checkBox_ShomarehSabet);
            this.panel_Common.Controls.Add(this.checkBox_KeybaordFarsi);
            this.panel_Common.Controls.Add(this.checkBox_AutoShowBankSandogh);
            this.panel_Common.Controls.Add(this.checkBox_AutoVosoolCheck);
            this.panel_Common.Controls.Add(this.checkBox_ShowDateTimeControlForm);
            this.panel_Common.Controls.Add(this.checkBox_AutoTasviyehForm);
            this.panel_Common.Controls.Add(this.numericEditBox_DayOfVosoolCheckInFirstRun);
            this.panel_Common.Controls.Add(this.label_DayOfVosoolCheckInFirstRun);
            this.panel_Common.Controls.Add(this.numericEditBox_MinWeightOfSefareshCake);
            this.panel_Common.Controls.Add(this.label_MinWeightOfSefareshCake);
            this.panel_Common.Controls.Add(this.textBox_SarfaslCodeOfTakhfifDaryaft);
            this.panel_Common.Controls.Add(this.label_SarfaslCodeOfTakhfifDaryaft);
            this.panel_Common.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Common.Name = "panel_Common";
            this.panel_Common.Visible = false;
            // 
            // textBox_MyName
            // 
            this.textBox_MyName.Location = new System.Drawing.Point(20, 12);
            this.textBox_MyName.Name = "textBox_MyName";
            this.textBox_MyName.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyName
            // 
            this.label_MyName.Location = new System.Drawing.Point(330, 15);
            this.label_MyName.Name = "label_MyName";
            this.label_MyName.Size = new System.Drawing.Size(300, 21);
            this.label_MyName.Text = "نام شرکت :";
            this.label_MyName.UseCompatibleTextRendering = true;
            // 
            // textBox_MyAliasName
            // 
            this.textBox_MyAliasName.Location = new System.Drawing.Point(20, 42);
            this.textBox_MyAliasName.Name = "textBox_MyAliasName";
            this.textBox_MyAliasName.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyAliasName
            // 
            this.label_MyAliasName.Location = new System.Drawing.Point(330, 45);
            this.label_MyAliasName.Name = "label_MyAliasName";
            this.label_MyAliasName.Size = new System.Drawing.Size(300, 21);
            this.label_MyAliasName.Text = "نام مستعار شرکت :";
            this.label_MyAliasName.UseCompatibleTextRendering = true;
            // 
            // textBox_MyEconomicCode
            // 
            this.textBox_MyEconomicCode.Location = new System.Drawing.Point(20, 72);
            this.textBox_MyEconomicCode.Name = "textBox_MyEconomicCode";
            this.textBox_MyEconomicCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyEconomicCode
            // 
            this.label_MyEconomicCode.Location = new System.Drawing.Point(330, 75);
            this.label_MyEconomicCode.Name = "label_MyEconomicCode";
            this.label_MyEconomicCode.Size = new System.Drawing.Size(300, 21);
            this.label_MyEconomicCode.Text = "کد اقتصادي :";
            this.label_MyEconomicCode.UseCompatibleTextRendering = true;
            // 
            // textBox_MySantNumber
            // 
            this.textBox_MySantNumber.Location = new System.Drawing.Point(20, 102);
            this.textBox_MySantNumber.Name = "textBox_MySantNumber";
            this.textBox_MySantNumber.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MySantNumber
            // 
            this.label_MySantNumber.Location = new System.Drawing.Point(330, 105);
            this.label_MySantNumber.Name = "label_MySantNumber";
            this.label_MySantNumber.Size = new System.Drawing.Size(300, 21);
            this.label_MySantNumber.Text = "شماره ثبت :";
            this.label_MySantNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_MyPostalCode
            // 
            this.textBox_MyPostalCode.Location = new System.Drawing.Point(20, 132);
            this.textBox_MyPostalCode.Name = "textBox_MyPostalCode";
            this.textBox_MyPostalCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyPostalCode
            // 
            this.label_MyPostalCode.Location = new System.Drawing.Point(330, 135);
            this.label_MyPostalCode.Name = "label_MyPostalCode";
            this.label_MyPostalCode.Size = new System.Drawing.Size(300, 21);
            this.label_MyPostalCode.Text = "کد پستي :";
            this.label_MyPostalCode.UseCompatibleTextRendering = true;
            // 
            // textBox_MyTel
            // 
            this.textBox_MyTel.Location = new System.Drawing.Point(20, 162);
            this.textBox_MyTel.Name = "textBox_MyTel";
            this.textBox_MyTel.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyTel
            // 
            this.label_MyTel.Location = new System.Drawing.Point(330, 165);
            this.label_MyTel.Name = "label_MyTel";
            this.label_MyTel.Size = new System.Drawing.Size(300, 21);
            this.label_MyTel.Text = "تلفن :";
            this.label_MyTel.UseCompatibleTextRendering = true;
            // 
            // textBox_MyMobile
            // 
            this.textBox_MyMobile.Location = new System.Drawing.Point(20, 192);
            this.textBox_MyMobile.Name = "textBox_MyMobile";
            this.textBox_MyMobile.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyMobile
            // 
            this.label_MyMobile.Location = new System.Drawing.Point(330, 195);
            this.label_MyMobile.Name = "label_MyMobile";
            this.label_MyMobile.Size = new System.Drawing.Size(300, 21);
            this.label_MyMobile.Text = "موبايل :";
            this.label_MyMobile.UseCompatibleTextRendering = true;
            // 
            // textBox_MyFax
            // 
            this.textBox_MyFax.Location = new System.Drawing.Point(20, 222);
            this.textBox_MyFax.Name = "textBox_MyFax";
            this.textBox_MyFax.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyFax
            // 
            this.label_MyFax.Location = new System.Drawing.Point(330, 225);
            this.label_MyFax.Name = "label_MyFax";
            this.label_MyFax.Size = new System.Drawing.Size(300, 21);
            this.label_MyFax.Text = "فکس :";
            this.label_MyFax.UseCompatibleTextRendering = true;
            // 
            // textBox_MyAddress
            // 
            this.textBox_MyAddress.Location = new System.Drawing.Point(20, 252);
            this.textBox_MyAddress.Name = "textBox_MyAddress";
            this.textBox_MyAddress.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyAddress
            // 
            this.label_MyAddress.Location = new System.Drawing.Point(330, 255);
            this.label_MyAddress.Name = "label_MyAddress";
            this.label_MyAddress.Size = new System.Drawing.Size(300, 21);
            this.label_MyAddress.Text = "آدرس :";
            this.label_MyAddress.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MyCityCode
            // 
            this.numericEditBox_MyCityCode.DecimalDigits = 0;
            this.numericEditBox_MyCityCode.Location = new System.Drawing.Point(20, 282);
            this.numericEditBox_MyCityCode.Name = "numericEditBox_MyCityCode";
            this.numericEditBox_MyCityCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MyCityCode
            // 
            this.label_MyCityCode.Location = new System.Drawing.Point(330, 285);
            this.label_MyCityCode.Name = "label_MyCityCode";
            this.label_MyCityCode.Size = new System.Drawing.Size(300, 21);
            this.label_MyCityCode.Text = "کد شهر :";
            this.label_MyCityCode.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsDefaultCustIdForFac
            // 
            this.checkBox_IsDefaultCustIdForFac.AutoSize = true;
            this.checkBox_IsDefaultCustIdForFac.Location = new System.Drawing.Point(20, 312);
            this.checkBox_IsDefaultCustIdForFac.Name = "checkBox_IsDefaultCustIdForFac";
            this.checkBox_IsDefaultCustIdForFac.Size = new System.Drawing.Size(600, 22);
            this.checkBox_IsDefaultCustIdForFac.Text = "طرف حساب پيش فرض فاکتور";
            this.checkBox_IsDefaultCustIdForFac.UseVisualStyleBackColor = true;
            // 
            // comboBox_DefaultCustIdForFac
            // 
            this.comboBox_DefaultCustIdForFac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DefaultCustIdForFac.Location = new System.Drawing.Point(20, 342);
            this.comboBox_DefaultCustIdForFac.Name = "comboBox_DefaultCustIdForFac";
            this.comboBox_DefaultCustIdForFac.Size = new System.Drawing.Size(300, 24);
            // 
            // label_DefaultCustIdForFac
            // 
            this.label_DefaultCustIdForFac.Location = new System.Drawing.Point(330, 345);
            this.label_DefaultCustIdForFac.Name = "label_DefaultCustIdForFac";
            this.label_DefaultCustIdForFac.Size = new System.Drawing.Size(300, 21);
            this.label_DefaultCustIdForFac.Text = "طرف حساب پيش فرض فاکتور :";
            this.label_DefaultCustIdForFac.UseCompatibleTextRendering = true;
            // 
            // checkBox_HasDefaultOfSefareshCustomer
            // 
            this.checkBox_HasDefaultOfSefareshCustomer.AutoSize = true;
            this.checkBox_HasDefaultOfSefareshCustomer.Location = new System.Drawing.Point(20, 372);
            this.checkBox_HasDefaultOfSefareshCustomer.Name = "checkBox_HasDefaultOfSefareshCustomer";
            this.checkBox_HasDefaultOfSefareshCustomer.Size = new System.Drawing.Size(600, 22);
            this.checkBox_HasDefaultOfSefareshCustomer.Text = "طرف حساب پيش فرض سفارش";
            this.checkBox_HasDefaultOfSefareshCustomer.UseVisualStyleBackColor = true;
            // 
            // comboBox_DefaultCustomerIdOfSefaresh
            // 
            this.comboBox_DefaultCustomerIdOfSefaresh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DefaultCustomerIdOfSefaresh.Location = new System.Drawing.Point(20, 402);
            this.comboBox_DefaultCustomerIdOfSefaresh.Name = "comboBox_DefaultCustomerIdOfSefaresh";
            this.comboBox_DefaultCustomerIdOfSefaresh.Size = new System.Drawing.Size(300, 24);
            // 
            // label_DefaultCustomerIdOfSefaresh
            // 
            this.label_DefaultCustomerIdOfSefaresh.Location = new System.Drawing.Point(330, 405);
            this.label_DefaultCustomerIdOfSefaresh.Name = "label_DefaultCustomerIdOfSefaresh";
            this.label_DefaultCustomerIdOfSefaresh.Size = new System.Drawing.Size(300, 21);
            this.label_DefaultCustomerIdOfSefaresh.Text = "طرف حساب پيش فرض سفارش :";
            this.label_DefaultCustomerIdOfSefaresh.UseCompatibleTextRendering = true;
            // 
            // checkBox_DefaulCutomerForAll
            // 
            this.checkBox_DefaulCutomerForAll.AutoSize = true;
            this.checkBox_DefaulCutomerForAll.Location = new System.Drawing.Point(20, 432);
            this.checkBox_DefaulCutomerForAll.Name = "checkBox_DefaulCutomerForAll";
            this.checkBox_DefaulCutomerForAll.Size = new System.Drawing.Size(600, 22);
            this.checkBox_DefaulCutomerForAll.Text = "طرف حساب پيش فرض براي همه کاربران";
            this.checkBox_DefaulCutomerForAll.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShomarehSabet
            // 
            this.checkBox_ShomarehSabet.AutoSize = true;
            this.checkBox_ShomarehSabet.Location = new System.Drawing.Point(20, 462);
            this.checkBox_ShomarehSabet.Name = "checkBox_ShomarehSabet";
            this.checkBox_ShomarehSabet.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShomarehSabet.Text = "شماره ثابت براي اسناد";
            this.checkBox_ShomarehSabet.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeybaordFarsi
            // 
            this.checkBox_KeybaordFarsi.AutoSize = true;
            this.checkBox_KeybaordFarsi.Location = new System.Drawing.Point(20, 492);
            this.checkBox_KeybaordFarsi.Name = "checkBox_KeybaordFarsi";
            this.checkBox_KeybaordFarsi.Size = new System.Drawing.Size(600, 22);
            this.checkBox_KeybaordFarsi.Text = "صفحه کليد فارسي در شروع";
            this.checkBox_KeybaordFarsi.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoShowBankSandogh
            // 
            this.checkBox_AutoShowBankSandogh.AutoSize = true;
            this.checkBox_AutoShowBankSandogh.Location = new System.Drawing.Point(20, 522);
            this.checkBox_AutoShowBankSandogh.Name = "checkBox_AutoShowBankSandogh";
            this.checkBox_AutoShowBankSandogh.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoShowBankSandogh.Text = "نمايش خودکار موجودي بانک و صندوق در شروع";
            this.checkBox_AutoShowBankSandogh.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoVosoolCheck
            // 
            this.checkBox_AutoVosoolCheck.AutoSize = true;
            this.checkBox_AutoVosoolCheck.Location = new System.Drawing.Point(20, 552);
            this.checkBox_AutoVosoolCheck.Name = "checkBox_AutoVosoolCheck";
            this.checkBox_AutoVosoolCheck.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoVosoolCheck.Text = "نمايش خودکار چک هاي سررسيد شده در شروع";
            this.checkBox_AutoVosoolCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowDateTimeControlForm
            // 
            this.checkBox_ShowDateTimeControlForm.AutoSize = true;
            this.checkBox_ShowDateTimeControlForm.Location = new System.Drawing.Point(20, 582);
            this.checkBox_ShowDateTimeControlForm.Name = "checkBox_ShowDateTimeControlForm";
            this.checkBox_ShowDateTimeControlForm.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowDateTimeControlForm.Text = "کنترل تاريخ و ساعت سيستم در شروع";
            this.checkBox_ShowDateTimeControlForm.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoTasviyehForm
            // 
            this.checkBox_AutoTasviyehForm.AutoSize = true;
            this.checkBox_AutoTasviyehForm.Location = new System.Drawing.Point(20, 612);
            this.checkBox_AutoTasviyehForm.Name = "checkBox_AutoTasviyehForm";
            this.checkBox_AutoTasviyehForm.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AutoTasviyehForm.Text = "نمايش خودکار فرم تسويه";
            this.checkBox_AutoTasviyehForm.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_DayOfVosoolCheckInFirstRun
            // 
            this.numericEditBox_DayOfVosoolCheckInFirstRun.DecimalDigits = 0;
            this.numericEditBox_DayOfVosoolCheckInFirstRun.Location = new System.Drawing.Point(20, 642);
            this.numericEditBox_DayOfVosoolCheckInFirstRun.Name = "numericEditBox_DayOfVosoolCheckInFirstRun";
            this.numericEditBox_DayOfVosoolCheckInFirstRun.Size = new System.Drawing.Size(300, 24);
            // 
            // label_DayOfVosoolCheckInFirstRun
            // 
            this.label_DayOfVosoolCheckInFirstRun.Location = new System.Drawing.Point(330, 645);
            this.label_DayOfVosoolCheckInFirstRun.Name = "label_DayOfVosoolCheckInFirstRun";
            this.label_DayOfVosoolCheckInFirstRun.Size = new System.Drawing.Size(300, 21);
            this.label_DayOfVosoolCheckInFirstRun.Text = "تعداد روز چک هاي سررسيد در شروع :";
            this.label_DayOfVosoolCheckInFirstRun.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MinWeightOfSefareshCake
            // 
            this.numericEditBox_MinWeightOfSefareshCake.DecimalDigits = 0;
            this.numericEditBox_MinWeightOfSefareshCake.Location = new System.Drawing.Point(20, 672);
            this.numericEditBox_MinWeightOfSefareshCake.Name = "numericEditBox_MinWeightOfSefareshCake";
            this.numericEditBox_MinWeightOfSefareshCake.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MinWeightOfSefareshCake
            // 
            this.label_MinWeightOfSefareshCake.Location = new System.Drawing.Point(330, 675);
            this.label_MinWeightOfSefareshCake.Name = "label_MinWeightOfSefareshCake";
            this.label_MinWeightOfSefareshCake.Size = new System.Drawing.Size(300, 21);
            this.label_MinWeightOfSefareshCake.Text = "حداقل وزن سفارش کيک :";
            this.label_MinWeightOfSefareshCake.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslCodeOfTakhfifDaryaft
            // 
            this.textBox_SarfaslCodeOfTakhfifDaryaft.Location = new System.Drawing.Point(20, 702);
            this.textBox_SarfaslCodeOfTakhfifDaryaft.Name = "textBox_SarfaslCodeOfTakhfifDaryaft";
            this.textBox_SarfaslCodeOfTakhfifDaryaft.Size = new System.Drawing.Size(300, 24);
            // 
            // label_SarfaslCodeOfTakhfifDaryaft
            // 
            this.label_SarfaslCodeOfTakhfifDaryaft.Location = new System.Drawing.Point(330, 705);
            this.label_SarfaslCodeOfTakhfifDaryaft.Name = "label_SarfaslCodeOfTakhfifDaryaft";
            this.label_SarfaslCodeOfTakhfifDaryaft.Size = new System.Drawing.Size(300, 21);
            this.label_SarfaslCodeOfTakhfifDaryaft.Text = "کد سرفصل تخفيف دريافتي :";
            this.label_SarfaslCodeOfTakhfifDaryaft.UseCompatibleTextRendering = true;
            // 
            // panel_InvoiceProduct
            // 
            this.panel_InvoiceProduct.AutoScroll = true;
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowMainGroupInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowSubGroupInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowUOMInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowUOMAfterProductOk);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowVaznInInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_AnbarInvoiceShow);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_DiscountPercentInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ForiDiscountPercentShow);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_RowVaseteh);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_DontShowDescriptionCol);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowMaliatInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowAvarezInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowEnghezaKharidInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_LastPhiForoshProInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_PercentFromKharid);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_UsePhiKharid);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_PhiForoshInKharidInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowFewBox);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_FewBoxTitle);
            this.panel_InvoiceProduct.Controls.Add(this.label_FewBoxTitle);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_MaxFewInvoiceCheck);
            this.panel_InvoiceProduct.Controls.Add(this.numericEditBox_MaxFewInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.label_MaxFewInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_MaxPriceInvoiceCheck);
            this.panel_InvoiceProduct.Controls.Add(this.numericEditBox_MaxPriceInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.label_MaxPriceInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_RenameFewInvoice);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_FewInvoiceText);
            this.panel_InvoiceProduct.Controls.Add(this.label_FewInvoiceText);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_EshantionText);
            this.panel_InvoiceProduct.Controls.Add(this.label_EshantionText);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_ToolCaptionValue);
            this.panel_InvoiceProduct.Controls.Add(this.label_ToolCaptionValue);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_ArzCaptionValue);
            this.panel_InvoiceProduct.Controls.Add(this.label_ArzCaptionValue);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_MaliatForoshSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.label_MaliatForoshSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_AvarezForoshSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.label_AvarezForoshSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_MaliatKharidSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.label_MaliatKharidSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.textBox_AvarezKharidSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.label_AvarezKharidSarfaslCode);
            this.panel_InvoiceProduct.Controls.Add(this.comboBox_DefaultCustomerIdForTahator);
            this.panel_InvoiceProduct.Controls.Add(this.label_DefaultCustomerIdForTahator);
            this.panel_InvoiceProduct.Controls.Add(this.comboBox_InsEditInvoiceAfterTahator);
            this.panel_InvoiceProduct.Controls.Add(this.label_InsEditInvoiceAfterTahator);
            this.panel_InvoiceProduct.Controls.Add(this.numericEditBox_MenuProductWitdh);
            this.panel_InvoiceProduct.Controls.Add(this.label_MenuProductWitdh);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_ShowMaliatAvarezInFori);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer);
            this.panel_InvoiceProduct.Controls.Add(this.numericEditBox_InvoiceRowHeight);
            this.panel_InvoiceProduct.Controls.Add(this.label_InvoiceRowHeight);
            this.panel_InvoiceProduct.Controls.Add(this.checkBox_OtherSalePrice);
            this.panel_InvoiceProduct.Controls.Add(this.comboBox_DefaultSearchColInvoiceList);
            this.panel_InvoiceProduct.Controls.Add(this.label_DefaultSearchColInvoiceList);
            this.panel_InvoiceProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_InvoiceProduct.Name = "panel_InvoiceProduct";
            this.panel_InvoiceProduct.Visible = false;
            // 
            // checkBox_ShowMainGroupInvoice
            // 
            this.checkBox_ShowMainGroupInvoice.AutoSize = true;
            this.checkBox_ShowMainGroupInvoice.Location = new System.Drawing.Point(20, 12);
            this.checkBox_ShowMainGroupInvoice.Name = "checkBox_ShowMainGroupInvoice";
            this.checkBox_ShowMainGroupInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowMainGroupInvoice.Text = "نمايش گروه اصلي کالا در فاکتور";
            this.checkBox_ShowMainGroupInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowSubGroupInvoice
            // 
            this.checkBox_ShowSubGroupInvoice.AutoSize = true;
            this.checkBox_ShowSubGroupInvoice.Location = new System.Drawing.Point(20, 42);
            this.checkBox_ShowSubGroupInvoice.Name = "checkBox_ShowSubGroupInvoice";
            this.checkBox_ShowSubGroupInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowSubGroupInvoice.Text = "نمايش گروه فرعي کالا در فاکتور";
            this.checkBox_ShowSubGroupInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowUOMInvoice
            // 
            this.checkBox_ShowUOMInvoice.AutoSize = true;
            this.checkBox_ShowUOMInvoice.Location = new System.Drawing.Point(20, 72);
            this.checkBox_ShowUOMInvoice.Name = "checkBox_ShowUOMInvoice";
            this.checkBox_ShowUOMInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowUOMInvoice.Text = "نمايش واحد کالا در فاکتور";
            this.checkBox_ShowUOMInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowUOMAfterProductOk
            // 
            this.checkBox_ShowUOMAfterProductOk.AutoSize = true;
            this.checkBox_ShowUOMAfterProductOk.Location = new System.Drawing.Point(20, 102);
            this.checkBox_ShowUOMAfterProductOk.Name = "checkBox_ShowUOMAfterProductOk";
            this.checkBox_ShowUOMAfterProductOk.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowUOMAfterProductOk.Text = "انتخاب واحد پس از انتخاب کالا";
            this.checkBox_ShowUOMAfterProductOk.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowVaznInInvoice
            // 
            this.checkBox_ShowVaznInInvoice.AutoSize = true;
            this.checkBox_ShowVaznInInvoice.Location = new System.Drawing.Point(20, 132);
            this.checkBox_ShowVaznInInvoice.Name = "checkBox_ShowVaznInInvoice";
            this.checkBox_ShowVaznInInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowVaznInInvoice.Text = "نمايش وزن در فاکتور";
            this.checkBox_ShowVaznInInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_AnbarInvoiceShow
            // 
            this.checkBox_AnbarInvoiceShow.AutoSize = true;
            this.checkBox_AnbarInvoiceShow.Location = new System.Drawing.Point(20, 162);
            this.checkBox_AnbarInvoiceShow.Name = "checkBox_AnbarInvoiceShow";
            this.checkBox_AnbarInvoiceShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_AnbarInvoiceShow.Text = "نمايش انبار در سطرهاي فاکتور";
            this.checkBox_AnbarInvoiceShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_DiscountPercentInvoice
            // 
            this.checkBox_DiscountPercentInvoice.AutoSize = true;
            this.checkBox_DiscountPercentInvoice.Location = new System.Drawing.Point(20, 192);
            this.checkBox_DiscountPercentInvoice.Name = "checkBox_DiscountPercentInvoice";
            this.checkBox_DiscountPercentInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_DiscountPercentInvoice.Text = "تخفيف درصدي در سطرهاي فاکتور";
            this.checkBox_DiscountPercentInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ForiDiscountPercentShow
            // 
            this.checkBox_ForiDiscountPercentShow.AutoSize = true;
            this.checkBox_ForiDiscountPercentShow.Location = new System.Drawing.Point(20, 222);
            this.checkBox_ForiDiscountPercentShow.Name = "checkBox_ForiDiscountPercentShow";
            this.checkBox_ForiDiscountPercentShow.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ForiDiscountPercentShow.Text = "تخفيف درصدي در فاکتور فوري";
            this.checkBox_ForiDiscountPercentShow.UseVisualStyleBackColor = true;
            // 
            // checkBox_RowVaseteh
            // 
            this.checkBox_RowVaseteh.AutoSize = true;
            this.checkBox_RowVaseteh.Location = new System.Drawing.Point(20, 252);
            this.checkBox_RowVaseteh.Name = "checkBox_RowVaseteh";
            this.checkBox_RowVaseteh.Size = new System.Drawing.Size(600, 22);
            this.checkBox_RowVaseteh.Text = "واسطه سطري";
            this.checkBox_RowVaseteh.UseVisualStyleBackColor = true;
            // 
            // checkBox_DontShowDescriptionCol
            // 
            this.checkBox_DontShowDescriptionCol.AutoSize = true;
            this.checkBox_DontShowDescriptionCol.Location = new System.Drawing.Point(20, 282);
            this.checkBox_DontShowDescriptionCol.Name = "checkBox_DontShowDescriptionCol";
            this.checkBox_DontShowDescriptionCol.Size = new System.Drawing.Size(600, 22);
            this.checkBox_DontShowDescriptionCol.Text = "عدم نمايش ستون توضيحات";
            this.checkBox_DontShowDescriptionCol.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowMaliatInvoice
            // 
            this.checkBox_ShowMaliatInvoice.AutoSize = true;
            this.checkBox_ShowMaliatInvoice.Location = new System.Drawing.Point(20, 312);
            this.checkBox_ShowMaliatInvoice.Name = "checkBox_ShowMaliatInvoice";
            this.checkBox_ShowMaliatInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowMaliatInvoice.Text = "نمايش ماليات در فاکتور";
            this.checkBox_ShowMaliatInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowAvarezInvoice
            // 
            this.checkBox_ShowAvarezInvoice.AutoSize = true;
            this.checkBox_ShowAvarezInvoice.Location = new System.Drawing.Point(20, 342);
            this.checkBox_ShowAvarezInvoice.Name = "checkBox_ShowAvarezInvoice";
            this.checkBox_ShowAvarezInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowAvarezInvoice.Text = "نمايش عوارض در فاکتور";
            this.checkBox_ShowAvarezInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowEnghezaKharidInvoice
            // 
            this.checkBox_ShowEnghezaKharidInvoice.AutoSize = true;
            this.checkBox_ShowEnghezaKharidInvoice.Location = new System.Drawing.Point(20, 372);
            this.checkBox_ShowEnghezaKharidInvoice.Name = "checkBox_ShowEnghezaKharidInvoice";
            this.checkBox_ShowEnghezaKharidInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowEnghezaKharidInvoice.Text = "نمايش تاريخ انقضا در فاکتور خريد";
            this.checkBox_ShowEnghezaKharidInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_LastPhiForoshProInvoice
            // 
            this.checkBox_LastPhiForoshProInvoice.AutoSize = true;
            this.checkBox_LastPhiForoshProInvoice.Location = new System.Drawing.Point(20, 402);
            this.checkBox_LastPhiForoshProInvoice.Name = "checkBox_LastPhiForoshProInvoice";
            this.checkBox_LastPhiForoshProInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_LastPhiForoshProInvoice.Text = "آخرين في فروش کالا در فاکتور";
            this.checkBox_LastPhiForoshProInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_PercentFromKharid
            // 
            this.checkBox_PercentFromKharid.AutoSize = true;
            this.checkBox_PercentFromKharid.Location = new System.Drawing.Point(20, 432);
            this.checkBox_PercentFromKharid.Name = "checkBox_PercentFromKharid";
            this.checkBox_PercentFromKharid.Size = new System.Drawing.Size(600, 22);
            this.checkBox_PercentFromKharid.Text = "درصد سود از في خريد";
            this.checkBox_PercentFromKharid.UseVisualStyleBackColor = true;
            // 
            // checkBox_UsePhiKharid
            // 
            this.checkBox_UsePhiKharid.AutoSize = true;
            this.checkBox_UsePhiKharid.Location = new System.Drawing.Point(20, 462);
            this.checkBox_UsePhiKharid.Name = "checkBox_UsePhiKharid";
            this.checkBox_UsePhiKharid.Size = new System.Drawing.Size(600, 22);
            this.checkBox_UsePhiKharid.Text = "استفاده از في خريد";
            this.checkBox_UsePhiKharid.UseVisualStyleBackColor = true;
            // 
            // checkBox_PhiForoshInKharidInvoice
            // 
            this.checkBox_PhiForoshInKharidInvoice.AutoSize = true;
            this.checkBox_PhiForoshInKharidInvoice.Location = new System.Drawing.Point(20, 492);
            this.checkBox_PhiForoshInKharidInvoice.Name = "checkBox_PhiForoshInKharidInvoice";
            this.checkBox_PhiForoshInKharidInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_PhiForoshInKharidInvoice.Text = "في فروش در فاکتور خريد";
            this.checkBox_PhiForoshInKharidInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowFewBox
            // 
            this.checkBox_ShowFewBox.AutoSize = true;
            this.checkBox_ShowFewBox.Location = new System.Drawing.Point(20, 522);
            this.checkBox_ShowFewBox.Name = "checkBox_ShowFewBox";
            this.checkBox_ShowFewBox.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowFewBox.Text = "نمايش تعداد در کارتن";
            this.checkBox_ShowFewBox.UseVisualStyleBackColor = true;
            // 
            // textBox_FewBoxTitle
            // 
            this.textBox_FewBoxTitle.Location = new System.Drawing.Point(20, 552);
            this.textBox_FewBoxTitle.Name = "textBox_FewBoxTitle";
            this.textBox_FewBoxTitle.Size = new System.Drawing.Size(300, 24);
            // 
            // label_FewBoxTitle
            // 
            this.label_FewBoxTitle.Location = new System.Drawing.Point(330, 555);
            this.label_FewBoxTitle.Name = "label_FewBoxTitle";
            this.label_FewBoxTitle.Size = new System.Drawing.Size(300, 21);
            this.label_FewBoxTitle.Text = "عنوان تعداد در کارتن :";
            this.label_FewBoxTitle.UseCompatibleTextRendering = true;
            // 
            // checkBox_MaxFewInvoiceCheck
            // 
            this.checkBox_MaxFewInvoiceCheck.AutoSize = true;
            this.checkBox_MaxFewInvoiceCheck.Location = new System.Drawing.Point(20, 582);
            this.checkBox_MaxFewInvoiceCheck.Name = "checkBox_MaxFewInvoiceCheck";
            this.checkBox_MaxFewInvoiceCheck.Size = new System.Drawing.Size(600, 22);
            this.checkBox_MaxFewInvoiceCheck.Text = "کنترل حداکثر تعداد در سطر فاکتور";
            this.checkBox_MaxFewInvoiceCheck.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_MaxFewInvoice
            // 
            this.numericEditBox_MaxFewInvoice.DecimalDigits = 3;
            this.numericEditBox_MaxFewInvoice.Location = new System.Drawing.Point(20, 612);
            this.numericEditBox_MaxFewInvoice.Name = "numericEditBox_MaxFewInvoice";
            this.numericEditBox_MaxFewInvoice.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MaxFewInvoice
            // 
            this.label_MaxFewInvoice.Location = new System.Drawing.Point(330, 615);
            this.label_MaxFewInvoice.Name = "label_MaxFewInvoice";
            this.label_MaxFewInvoice.Size = new System.Drawing.Size(300, 21);
            this.label_MaxFewInvoice.Text = "حداکثر تعداد در سطر :";
            this.label_MaxFewInvoice.UseCompatibleTextRendering = true;
            // 
            // checkBox_MaxPriceInvoiceCheck
            // 
            this.checkBox_MaxPriceInvoiceCheck.AutoSize = true;
            this.checkBox_MaxPriceInvoiceCheck.Location = new System.Drawing.Point(20, 642);
            this.checkBox_MaxPriceInvoiceCheck.Name = "checkBox_MaxPriceInvoiceCheck";
            this.checkBox_MaxPriceInvoiceCheck.Size = new System.Drawing.Size(600, 22);
            this.checkBox_MaxPriceInvoiceCheck.Text = "کنترل حداکثر في در سطر فاکتور";
            this.checkBox_MaxPriceInvoiceCheck.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_MaxPriceInvoice
            // 
            this.numericEditBox_MaxPriceInvoice.DecimalDigits = 3;
            this.numericEditBox_MaxPriceInvoice.Location = new System.Drawing.Point(20, 672);
            this.numericEditBox_MaxPriceInvoice.Name = "numericEditBox_MaxPriceInvoice";
            this.numericEditBox_MaxPriceInvoice.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MaxPriceInvoice
            // 
            this.label_MaxPriceInvoice.Location = new System.Drawing.Point(330, 675);
            this.label_MaxPriceInvoice.Name = "label_MaxPriceInvoice";
            this.label_MaxPriceInvoice.Size = new System.Drawing.Size(300, 21);
            this.label_MaxPriceInvoice.Text = "حداکثر في در سطر :";
            this.label_MaxPriceInvoice.UseCompatibleTextRendering = true;
            // 
            // checkBox_RenameFewInvoice
            // 
            this.checkBox_RenameFewInvoice.AutoSize = true;
            this.checkBox_RenameFewInvoice.Location = new System.Drawing.Point(20, 702);
            this.checkBox_RenameFewInvoice.Name = "checkBox_RenameFewInvoice";
            this.checkBox_RenameFewInvoice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_RenameFewInvoice.Text = "تغيير عنوان ستون تعداد";
            this.checkBox_RenameFewInvoice.UseVisualStyleBackColor = true;
            // 
            // textBox_FewInvoiceText
            // 
            this.textBox_FewInvoiceText.Location = new System.Drawing.Point(20, 732);
            this.textBox_FewInvoiceText.Name = "textBox_FewInvoiceText";
            this.textBox_FewInvoiceText.Size = new System.Drawing.Size(300, 24);
            // 
            // label_FewInvoiceText
            // 
            this.label_FewInvoiceText.Location = new System.Drawing.Point(330, 735);
            this.label_FewInvoiceText.Name = "label_FewInvoiceText";
            this.label_FewInvoiceText.Size = new System.Drawing.Size(300, 21);
            this.label_FewInvoiceText.Text = "عنوان ستون تعداد :";
            this.label_FewInvoiceText.UseCompatibleTextRendering = true;
            // 
            // textBox_EshantionText
            // 
            this.textBox_EshantionText.Location = new System.Drawing.Point(20, 762);
            this.textBox_EshantionText.Name = "textBox_EshantionText";
            this.textBox_EshantionText.Size = new System.Drawing.Size(300, 24);
            // 
            // label_EshantionText
            // 
            this.label_EshantionText.Location = new System.Drawing.Point(330, 765);
            this.label_EshantionText.Name = "label_EshantionText";
            this.label_EshantionText.Size = new System.Drawing.Size(300, 21);
            this.label_EshantionText.Text = "عنوان اشانتيون :";
            this.label_EshantionText.UseCompatibleTextRendering = true;
            // 
            // textBox_ToolCaptionValue
            // 
            this.textBox_ToolCaptionValue.Location = new System.Drawing.Point(20, 792);
            this.textBox_ToolCaptionValue.Name = "textBox_ToolCaptionValue";
            this.textBox_ToolCaptionValue.Size = new System.Drawing.Size(300, 24);
            // 
            // label_ToolCaptionValue
            // 
            this.label_ToolCaptionValue.Location = new System.Drawing.Point(330, 795);
            this.label_ToolCaptionValue.Name = "label_ToolCaptionValue";
            this.label_ToolCaptionValue.Size = new System.Drawing.Size(300, 21);
            this.label_ToolCaptionValue.Text = "عنوان ستون طول :";
            this.label_ToolCaptionValue.UseCompatibleTextRendering = true;
            // 
            // textBox_ArzCaptionValue
            // 
            this.textBox_ArzCaptionValue.Location = new System.Drawing.Point(20, 822);
            this.textBox_ArzCaptionValue.Name = "textBox_ArzCaptionValue";
            this.textBox_ArzCaptionValue.Size = new System.Drawing.Size(300, 24);
            // 
            // label_ArzCaptionValue
            // 
            this.label_ArzCaptionValue.Location = new System.Drawing.Point(330, 825);
            this.label_ArzCaptionValue.Name = "label_ArzCaptionValue";
            this.label_ArzCaptionValue.Size = new System.Drawing.Size(300, 21);
            this.label_ArzCaptionValue.Text = "عنوان ستون عرض :";
            this.label_ArzCaptionValue.UseCompatibleTextRendering = true;
            // 
            // textBox_MaliatForoshSarfaslCode
            // 
            this.textBox_MaliatForoshSarfaslCode.Location = new System.Drawing.Point(20, 852);
            this.textBox_MaliatForoshSarfaslCode.Name = "textBox_MaliatForoshSarfaslCode";
            this.textBox_MaliatForoshSarfaslCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MaliatForoshSarfaslCode
            // 
            this.label_MaliatForoshSarfaslCode.Location = new System.Drawing.Point(330, 855);
            this.label_MaliatForoshSarfaslCode.Name = "label_MaliatForoshSarfaslCode";
            this.label_MaliatForoshSarfaslCode.Size = new System.Drawing.Size(300, 21);
            this.label_MaliatForoshSarfaslCode.Text = "کد سرفصل ماليات فروش :";
            this.label_MaliatForoshSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // textBox_AvarezForoshSarfaslCode
            // 
            this.textBox_AvarezForoshSarfaslCode.Location = new System.Drawing.Point(20, 882);
            this.textBox_AvarezForoshSarfaslCode.Name = "textBox_AvarezForoshSarfaslCode";
            this.textBox_AvarezForoshSarfaslCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_AvarezForoshSarfaslCode
            // 
            this.label_AvarezForoshSarfaslCode.Location = new System.Drawing.Point(330, 885);
            this.label_AvarezForoshSarfaslCode.Name = "label_AvarezForoshSarfaslCode";
            this.label_AvarezForoshSarfaslCode.Size = new System.Drawing.Size(300, 21);
            this.label_AvarezForoshSarfaslCode.Text = "کد سرفصل عوارض فروش :";
            this.label_AvarezForoshSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // textBox_MaliatKharidSarfaslCode
            // 
            this.textBox_MaliatKharidSarfaslCode.Location = new System.Drawing.Point(20, 912);
            this.textBox_MaliatKharidSarfaslCode.Name = "textBox_MaliatKharidSarfaslCode";
            this.textBox_MaliatKharidSarfaslCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MaliatKharidSarfaslCode
            // 
            this.label_MaliatKharidSarfaslCode.Location = new System.Drawing.Point(330, 915);
            this.label_MaliatKharidSarfaslCode.Name = "label_MaliatKharidSarfaslCode";
            this.label_MaliatKharidSarfaslCode.Size = new System.Drawing.Size(300, 21);
            this.label_MaliatKharidSarfaslCode.Text = "کد سرفصل ماليات خريد :";
            this.label_MaliatKharidSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // textBox_AvarezKharidSarfaslCode
            // 
            this.textBox_AvarezKharidSarfaslCode.Location = new System.Drawing.Point(20, 942);
            this.textBox_AvarezKharidSarfaslCode.Name = "textBox_AvarezKharidSarfaslCode";
            this.textBox_AvarezKharidSarfaslCode.Size = new System.Drawing.Size(300, 24);
            // 
            // label_AvarezKharidSarfaslCode
            // 
            this.label_AvarezKharidSarfaslCode.Location = new System.Drawing.Point(330, 945);
            this.label_AvarezKharidSarfaslCode.Name = "label_AvarezKharidSarfaslCode";
            this.label_AvarezKharidSarfaslCode.Size = new System.Drawing.Size(300, 21);
            this.label_AvarezKharidSarfaslCode.Text = "کد سرفصل عوارض خريد :";
            this.label_AvarezKharidSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // comboBox_DefaultCustomerIdForTahator
            // 
            this.comboBox_DefaultCustomerIdForTahator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DefaultCustomerIdForTahator.Location = new System.Drawing.Point(20, 972);
            this.comboBox_DefaultCustomerIdForTahator.Name = "comboBox_DefaultCustomerIdForTahator";
            this.comboBox_DefaultCustomerIdForTahator.Size = new System.Drawing.Size(300, 24);
            // 
            // label_DefaultCustomerIdForTahator
            // 
            this.label_DefaultCustomerIdForTahator.Location = new System.Drawing.Point(330, 975);
            this.label_DefaultCustomerIdForTahator.Name = "label_DefaultCustomerIdForTahator";
            this.label_DefaultCustomerIdForTahator.Size = new System.Drawing.Size(300, 21);
            this.label_DefaultCustomerIdForTahator.Text = "طرف حساب پيش فرض تهاتر :";
            this.label_DefaultCustomerIdForTahator.UseCompatibleTextRendering = true;
            // 
            // comboBox_InsEditInvoiceAfterTahator
            // 
            this.comboBox_InsEditInvoiceAfterTahator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InsEditInvoiceAfterTahator.Items.AddRange(new object[] {
            "تا پايان دوره ماليات بر ارزش افزوده",
            "فقط در صورت وجود سند تهاتر"});
            this.comboBox_InsEditInvoiceAfterTahator.Location = new System.Drawing.Point(20, 1002);
            this.comboBox_InsEditInvoiceAfterTahator.Name = "comboBox_InsEditInvoiceAfterTahator";
            this.comboBox_InsEditInvoiceAfterTahator.Size = new System.Drawing.Size(300, 24);
            // 
            // label_InsEditInvoiceAfterTahator
            // 
            this.label_InsEditInvoiceAfterTahator.Location = new System.Drawing.Point(330, 1005);
            this.label_InsEditInvoiceAfterTahator.Name = "label_InsEditInvoiceAfterTahator";
            this.label_InsEditInvoiceAfterTahator.Size = new System.Drawing.Size(300, 21);
            this.label_InsEditInvoiceAfterTahator.Text = "قفل اصلاح فاکتور پس از تهاتر :";
            this.label_InsEditInvoiceAfterTahator.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MenuProductWitdh
            // 
            this.numericEditBox_MenuProductWitdh.DecimalDigits = 0;
            this.numericEditBox_MenuProductWitdh.Location = new System.Drawing.Point(20, 1032);
            this.numericEditBox_MenuProductWitdh.Name = "numericEditBox_MenuProductWitdh";
            this.numericEditBox_MenuProductWitdh.Size = new System.Drawing.Size(300, 24);
            // 
            // label_MenuProductWitdh
            // 
            this.label_MenuProductWitdh.Location = new System.Drawing.Point(330, 1035);
            this.label_MenuProductWitdh.Name = "label_MenuProductWitdh";
            this.label_MenuProductWitdh.Size = new System.Drawing.Size(300, 21);
            this.label_MenuProductWitdh.Text = "عرض منوي کالا در اين سيستم :";
            this.label_MenuProductWitdh.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowMaliatAvarezInFori
            // 
            this.checkBox_ShowMaliatAvarezInFori.AutoSize = true;
            this.checkBox_ShowMaliatAvarezInFori.Location = new System.Drawing.Point(20, 1062);
            this.checkBox_ShowMaliatAvarezInFori.Name = "checkBox_ShowMaliatAvarezInFori";
            this.checkBox_ShowMaliatAvarezInFori.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowMaliatAvarezInFori.Text = "نمايش ماليات و عوارض در فاکتور فوري اين سيستم";
            this.checkBox_ShowMaliatAvarezInFori.UseVisualStyleBackColor = true;
            // 
            // checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer
            // 
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.AutoSize = true;
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.Location = new System.Drawing.Point(20, 1092);
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.Name = "checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer";
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.Size = new System.Drawing.Size(600, 22);
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.Text = "عدم تغيير تخفيف سطري با تغيير طرف حساب در اين سيستم";
            this.checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_InvoiceRowHeight
            // 
            this.numericEditBox_InvoiceRowHeight.DecimalDigits = 0;
            this.numericEditBox_InvoiceRowHeight.Location = new System.Drawing.Point(20, 1122);
            this.numericEditBox_InvoiceRowHeight.Name = "numericEditBox_InvoiceRowHeight";
            this.numericEditBox_InvoiceRowHeight.Size = new System.Drawing.Size(300, 24);
            // 
            // label_InvoiceRowHeight
            // 
            this.label_InvoiceRowHeight.Location = new System.Drawing.Point(330, 1125);
            this.label_InvoiceRowHeight.Name = "label_InvoiceRowHeight";
            this.label_InvoiceRowHeight.Size = new System.Drawing.Size(300, 21);
            this.label_InvoiceRowHeight.Text = "ارتفاع سطر فاکتور براي اين کاربر :";
            this.label_InvoiceRowHeight.UseCompatibleTextRendering = true;
            // 
            // checkBox_OtherSalePrice
            // 
            this.checkBox_OtherSalePrice.AutoSize = true;
            this.checkBox_OtherSalePrice.Location = new System.Drawing.Point(20, 1152);
            this.checkBox_OtherSalePrice.Name = "checkBox_OtherSalePrice";
            this.checkBox_OtherSalePrice.Size = new System.Drawing.Size(600, 22);
            this.checkBox_OtherSalePrice.Text = "ساير قيمت هاي فروش براي اين کاربر";
            this.checkBox_OtherSalePrice.UseVisualStyleBackColor = true;
            // 
            // comboBox_DefaultSearchColInvoiceList
            // 
            this.comboBox_DefaultSearchColInvoiceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DefaultSearchColInvoiceList.Items.AddRange(new object[] {
            "شماره فاکتور",
            "نام طرف حساب"});
            this.comboBox_DefaultSearchColInvoiceList.Location = new System.Drawing.Point(20, 1182);
            this.comboBox_DefaultSearchColInvoiceList.Name = "comboBox_DefaultSearchColInvoiceList";
            this.comboBox_DefaultSearchColInvoiceList.Size = new System.Drawing.Size(300, 24);
            // 
            // label_DefaultSearchColInvoiceList
            // 
            this.label_DefaultSearchColInvoiceList.Location = new System.Drawing.Point(330, 1185);
            this.label_DefaultSearchColInvoiceList.Name = "label_DefaultSearchColInvoiceList";
            this.label_DefaultSearchColInvoiceList.Size = new System.Drawing.Size(300, 21);
            this.label_DefaultSearchColInvoiceList.Text = "جستجوي پيش فرض فهرست فاکتورها براي اين کاربر :";
            this.label_DefaultSearchColInvoiceList.UseCompatibleTextRendering = true;
            // 
            // panel_SanadPrint
            // 
            this.panel_SanadPrint.AutoScroll = true;
            this.panel_SanadPrint.Controls.Add(this.textBox_TanzimKonandeCaption);
            this.panel_SanadPrint.Controls.Add(this.label_TanzimKonandeCaption);
            this.panel_SanadPrint.Controls.Add(this.textBox_TanzimKonandeText);
            this.panel_SanadPrint.Controls.Add(this.label_TanzimKonandeText);
            this.panel_SanadPrint.Controls.Add(this.textBox_ModirMaliCaption);
            this.panel_SanadPrint.Controls.Add(this.label_ModirMaliCaption);
            this.panel_SanadPrint.Controls.Add(this.textBox_ModirMaliText);
            this.panel_SanadPrint.Controls.Add(this.label_ModirMaliText);
            this.panel_SanadPrint.Controls.Add(this.textBox_ModirAmelCaption);
            this.panel_SanadPrint.Controls.Add(this.label_ModirAmelCaption);
            this.panel_SanadPrint.Controls.Add(this.textBox_ModirAmelText);
            this.panel_SanadPrint.Controls.Add(this.label_ModirAmelText);
            this.panel_SanadPrint.Controls.Add(this.textBox_EndCommentMoien);
            this.panel_SanadPrint.Controls.Add(this.label_EndCommentMoien);
            this.panel_SanadPrint.Controls.Add(this.checkBox_ShowMandehInResid);
            this.panel_SanadPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SanadPrint.Name = "panel_SanadPrint";
            this.panel_SanadPrint.Visible = false;
            // 
            // textBox_TanzimKonandeCaption
            // 
            this.textBox_TanzimKonandeCaption.Location = new System.Drawing.Point(20, 12);
            this.textBox_TanzimKonandeCaption.Name = "textBox_TanzimKonandeCaption";
            this.textBox_TanzimKonandeCaption.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TanzimKonandeCaption
            // 
            this.label_TanzimKonandeCaption.Location = new System.Drawing.Point(330, 15);
            this.label_TanzimKonandeCaption.Name = "label_TanzimKonandeCaption";
            this.label_TanzimKonandeCaption.Size = new System.Drawing.Size(300, 21);
            this.label_TanzimKonandeCaption.Text = "عنوان تنظيم کننده :";
            this.label_TanzimKonandeCaption.UseCompatibleTextRendering = true;
            // 
            // textBox_TanzimKonandeText
            // 
            this.textBox_TanzimKonandeText.Location = new System.Drawing.Point(20, 42);
            this.textBox_TanzimKonandeText.Name = "textBox_TanzimKonandeText";
            this.textBox_TanzimKonandeText.Size = new System.Drawing.Size(300, 24);
            // 
            // label_TanzimKonandeText
            // 
            this.label_TanzimKonandeText.Location = new System.Drawing.Point(330, 45);
            this.label_TanzimKonandeText.Name = "label_TanzimKonandeText";
            this.label_TanzimKonandeText.Size = new System.Drawing.Size(300, 21);
            this.label_TanzimKonandeText.Text = "نام تنظيم کننده :";
            this.label_TanzimKonandeText.UseCompatibleTextRendering = true;
            // 
            // textBox_ModirMaliCaption
            // 
            this.textBox_ModirMaliCaption.Location = new System.Drawing.Point(20, 72);
            this.textBox_ModirMaliCaption.Name = "textBox_ModirMaliCaption";
            this.textBox_ModirMaliCaption.Size = new System.Drawing.Size(300, 24);
            // 
            // label_ModirMaliCaption
            // 
            this.label_ModirMaliCaption.Location = new System.Drawing.Point(330, 75);
            this.label_ModirMaliCaption.Name = "label_ModirMaliCaption";
            this.label_ModirMaliCaption.Size = new System.Drawing.Size(300, 21);
            this.label_ModirMaliCaption.Text = "عنوان مدير مالي :";
            this.label_ModirMaliCaption.UseCompatibleTextRendering = true;
            // 
            // textBox_ModirMaliText
            // 
            this.textBox_ModirMaliText.Location = new System.Drawing.Point(20, 102);
            this.textBox_ModirMaliText.Name = "textBox_ModirMaliText";
            this.textBox_ModirMaliText.Size = new System.Drawing.Size(300, 24);
            // 
            // label_ModirMaliText
            // 
            this.label_ModirMaliText.Location = new System.Drawing.Point(330, 105);
            this.label_ModirMaliText.Name = "label_ModirMaliText";
            this.label_ModirMaliText.Size = new System.Drawing.Size(300, 21);
            this.label_ModirMaliText.Text = "نام مدير مالي :";
            this.label_ModirMaliText.UseCompatibleTextRendering = true;
            // 
            // textBox_ModirAmelCaption
            // 
            this.textBox_ModirAmelCaption.Location = new System.Drawing.Point(20, 132);
            this.textBox_ModirAmelCaption.Name = "textBox_ModirAmelCaption";
            this.textBox_ModirAmelCaption.Size = new System.Drawing.Size(300, 24);
            // 
            // label_ModirAmelCaption
            // 
            this.label_ModirAmelCaption.Location = new System.Drawing.Point(330, 135);
            this.label_ModirAmelCaption.Name = "label_ModirAmelCaption";
            this.label_ModirAmelCaption.Size = new System.Drawing.Size(300, 21);
            this.label_ModirAmelCaption.Text = "عنوان مدير عامل :";
            this.label_ModirAmelCaption.UseCompatibleTextRendering = true;
            // 
            // textBox_ModirAmelText
            // 
            this.textBox_ModirAmelText.Location = new System.Drawing.Point(20, 162);
            this.textBox_ModirAmelText.Name = "textBox_ModirAmelText";
            this.textBox_ModirAmelText.Size = new System.Drawing.Size(300, 24);
            // 
            // label_ModirAmelText
            // 
            this.label_ModirAmelText.Location = new System.Drawing.Point(330, 165);
            this.label_ModirAmelText.Name = "label_ModirAmelText";
            this.label_ModirAmelText.Size = new System.Drawing.Size(300, 21);
            this.label_ModirAmelText.Text = "نام مدير عامل :";
            this.label_ModirAmelText.UseCompatibleTextRendering = true;
            // 
            // textBox_EndCommentMoien
            // 
            this.textBox_EndCommentMoien.Location = new System.Drawing.Point(20, 192);
            this.textBox_EndCommentMoien.Name = "textBox_EndCommentMoien";
            this.textBox_EndCommentMoien.Size = new System.Drawing.Size(300, 24);
            // 
            // label_EndCommentMoien
            // 
            this.label_EndCommentMoien.Location = new System.Drawing.Point(330, 195);
            this.label_EndCommentMoien.Name = "label_EndCommentMoien";
            this.label_EndCommentMoien.Size = new System.Drawing.Size(300, 21);
            this.label_EndCommentMoien.Text = "توضيحات پايان چاپ معين :";
            this.label_EndCommentMoien.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowMandehInResid
            // 
            this.checkBox_ShowMandehInResid.AutoSize = true;
            this.checkBox_ShowMandehInResid.Location = new System.Drawing.Point(20, 222);
            this.checkBox_ShowMandehInResid.Name = "checkBox_ShowMandehInResid";
            this.checkBox_ShowMandehInResid.Size = new System.Drawing.Size(600, 22);
            this.checkBox_ShowMandehInResid.Text = "نمايش مانده حساب در چاپ رسيد";
            this.checkBox_ShowMandehInResid.UseVisualStyleBackColor = true;
            this.textBox_MyName.TextChanged += new System.EventHandler(this.textBox_MyName_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SoftWareSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 686);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SoftWareSettingForm";
            this.Text = "SoftWareSettingForm";
            this.Load += new System.EventHandler(this.SoftWareSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel_Page.ResumeLayout(false);
            this.panel_Common.ResumeLayout(false);
            this.panel_Common.PerformLayout();
            this.panel_InvoiceProduct.ResumeLayout(false);
            this.panel_InvoiceProduct.PerformLayout();
            this.panel_SanadPrint.ResumeLayout(false);
            this.panel_SanadPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel_Page;
        private System.Windows.Forms.Panel panel_Common;
        private System.Windows.Forms.TextBox textBox_MyName;
        private System.Windows.Forms.Label label_MyName;
        private System.Windows.Forms.TextBox textBox_MyAliasName;
        private System.Windows.Forms.Label label_MyAliasName;
        private System.Windows.Forms.TextBox textBox_MyEconomicCode;
        private System.Windows.Forms.Label label_MyEconomicCode;
        private System.Windows.Forms.TextBox textBox_MySantNumber;
        private System.Windows.Forms.Label label_MySantNumber;
        private System.Windows.Forms.TextBox textBox_MyPostalCode;
        private System.Windows.Forms.Label label_MyPostalCode;
        private System.Windows.Forms.TextBox textBox_MyTel;
        private System.Windows.Forms.Label label_MyTel;
        private System.Windows.Forms.TextBox textBox_MyMobile;
        private System.Windows.Forms.Label label_MyMobile;
        private System.Windows.Forms.TextBox textBox_MyFax;
        private System.Windows.Forms.Label label_MyFax;
        private System.Windows.Forms.TextBox textBox_MyAddress;
        private System.Windows.Forms.Label label_MyAddress;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MyCityCode;
        private System.Windows.Forms.Label label_MyCityCode;
        private System.Windows.Forms.CheckBox checkBox_IsDefaultCustIdForFac;
        private System.Windows.Forms.ComboBox comboBox_DefaultCustIdForFac;
        private System.Windows.Forms.Label label_DefaultCustIdForFac;
        private System.Windows.Forms.CheckBox checkBox_HasDefaultOfSefareshCustomer;
        private System.Windows.Forms.ComboBox comboBox_DefaultCustomerIdOfSefaresh;
        private System.Windows.Forms.Label label_DefaultCustomerIdOfSefaresh;
        private System.Windows.Forms.CheckBox checkBox_DefaulCutomerForAll;
        private System.Windows.Forms.CheckBox checkBox_ShomarehSabet;
        private System.Windows.Forms.CheckBox checkBox_KeybaordFarsi;
        private System.Windows.Forms.CheckBox checkBox_AutoShowBankSandogh;
        private System.Windows.Forms.CheckBox checkBox_AutoVosoolCheck;
        private System.Windows.Forms.CheckBox checkBox_ShowDateTimeControlForm;
        private System.Windows.Forms.CheckBox checkBox_AutoTasviyehForm;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DayOfVosoolCheckInFirstRun;
        private System.Windows.Forms.Label label_DayOfVosoolCheckInFirstRun;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MinWeightOfSefareshCake;
        private System.Windows.Forms.Label label_MinWeightOfSefareshCake;
        private System.Windows.Forms.TextBox textBox_SarfaslCodeOfTakhfifDaryaft;
        private System.Windows.Forms.Label label_SarfaslCodeOfTakhfifDaryaft;
        private System.Windows.Forms.Panel panel_InvoiceProduct;
        private System.Windows.Forms.CheckBox checkBox_ShowMainGroupInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShowSubGroupInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShowUOMInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShowUOMAfterProductOk;
        private System.Windows.Forms.CheckBox checkBox_ShowVaznInInvoice;
        private System.Windows.Forms.CheckBox checkBox_AnbarInvoiceShow;
        private System.Windows.Forms.CheckBox checkBox_DiscountPercentInvoice;
        private System.Windows.Forms.CheckBox checkBox_ForiDiscountPercentShow;
        private System.Windows.Forms.CheckBox checkBox_RowVaseteh;
        private System.Windows.Forms.CheckBox checkBox_DontShowDescriptionCol;
        private System.Windows.Forms.CheckBox checkBox_ShowMaliatInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShowAvarezInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShowEnghezaKharidInvoice;
        private System.Windows.Forms.CheckBox checkBox_LastPhiForoshProInvoice;
        private System.Windows.Forms.CheckBox checkBox_PercentFromKharid;
        private System.Windows.Forms.CheckBox checkBox_UsePhiKharid;
        private System.Windows.Forms.CheckBox checkBox_PhiForoshInKharidInvoice;
        private System.Windows.Forms.CheckBox checkBox_ShowFewBox;
        private System.Windows.Forms.TextBox textBox_FewBoxTitle;
        private System.Windows.Forms.Label label_FewBoxTitle;
        private System.Windows.Forms.CheckBox checkBox_MaxFewInvoiceCheck;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MaxFewInvoice;
        private System.Windows.Forms.Label label_MaxFewInvoice;
        private System.Windows.Forms.CheckBox checkBox_MaxPriceInvoiceCheck;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MaxPriceInvoice;
        private System.Windows.Forms.Label label_MaxPriceInvoice;
        private System.Windows.Forms.CheckBox checkBox_RenameFewInvoice;
        private System.Windows.Forms.TextBox textBox_FewInvoiceText;
        private System.Windows.Forms.Label label_FewInvoiceText;
        private System.Windows.Forms.TextBox textBox_EshantionText;
        private System.Windows.Forms.Label label_EshantionText;
        private System.Windows.Forms.TextBox textBox_ToolCaptionValue;
        private System.Windows.Forms.Label label_ToolCaptionValue;
        private System.Windows.Forms.TextBox textBox_ArzCaptionValue;
        private System.Windows.Forms.Label label_ArzCaptionValue;
        private System.Windows.Forms.TextBox textBox_MaliatForoshSarfaslCode;
        private System.Windows.Forms.Label label_MaliatForoshSarfaslCode;
        private System.Windows.Forms.TextBox textBox_AvarezForoshSarfaslCode;
        private System.Windows.Forms.Label label_AvarezForoshSarfaslCode;
        private System.Windows.Forms.TextBox textBox_MaliatKharidSarfaslCode;
        private System.Windows.Forms.Label label_MaliatKharidSarfaslCode;
        private System.Windows.Forms.TextBox textBox_AvarezKharidSarfaslCode;
        private System.Windows.Forms.Label label_AvarezKharidSarfaslCode;
        private System.Windows.Forms.ComboBox comboBox_DefaultCustomerIdForTahator;
        private System.Windows.Forms.Label label_DefaultCustomerIdForTahator;
        private System.Windows.Forms.ComboBox comboBox_InsEditInvoiceAfterTahator;
        private System.Windows.Forms.Label label_InsEditInvoiceAfterTahator;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MenuProductWitdh;
        private System.Windows.Forms.Label label_MenuProductWitdh;
        private System.Windows.Forms.CheckBox checkBox_ShowMaliatAvarezInFori;
        private System.Windows.Forms.CheckBox checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_InvoiceRowHeight;
        private System.Windows.Forms.Label label_InvoiceRowHeight;
        private System.Windows.Forms.CheckBox checkBox_OtherSalePrice;
        private System.Windows.Forms.ComboBox comboBox_DefaultSearchColInvoiceList;
        private System.Windows.Forms.Label label_DefaultSearchColInvoiceList;
        private System.Windows.Forms.Panel panel_SanadPrint;
        private System.Windows.Forms.TextBox textBox_TanzimKonandeCaption;
        private System.Windows.Forms.Label label_TanzimKonandeCaption;
        private System.Windows.Forms.TextBox textBox_TanzimKonandeText;
        private System.Windows.Forms.Label label_TanzimKonandeText;
        private System.Windows.Forms.TextBox textBox_ModirMaliCaption;
        private System.Windows.Forms.Label label_ModirMaliCaption;
        private System.Windows.Forms.TextBox textBox_ModirMaliText;
        private System.Windows.Forms.Label label_ModirMaliText;
        private System.Windows.Forms.TextBox textBox_ModirAmelCaption;
        private System.Windows.Forms.Label label_ModirAmelCaption;
        private System.Windows.Forms.TextBox textBox_ModirAmelText;
        private System.Windows.Forms.Label label_ModirAmelText;
        private System.Windows.Forms.TextBox textBox_EndCommentMoien;
        private System.Windows.Forms.Label label_EndCommentMoien;
        private System.Windows.Forms.CheckBox checkBox_ShowMandehInResid;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

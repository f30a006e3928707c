/*
 * Loads the program's stored settings into a tree-driven dialog and, on Confirm, writes them back.
 * The constructor reads the form's own pages from the stores, copies each value into its control,
 * and then opens the starting node. ShowPage builds a page's user control the first time its node
 * is chosen and keeps it for the life of the form. Confirm first checks the common page. It then
 * writes the form's own pages, followed by each user-control page whose control exists, whose DATA
 * is Entered and which is not in _FailedPages. Within this form, nothing is written except by
 * Confirm, and Cancel only sets DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The program's settings screen: a page for each area, chosen on the tree (Node0 ... Node19, the restaurant sale
    /// menu under the restaurant's; a caller may open it at a node, as ProductBuildDefineForm opens Node4, the invoice rows). The common, invoice-rows and voucher print
    /// pages are this form's own; the others are the settings user controls, each built when its node is first chosen,
    /// whose Load reads the stored values into its DATA and sets Entered. Confirm writes every page that was opened back under
    /// the names the program reads: SoftwareSettingDA (Setup1), this machine's MyPcDefaultDA, this user's SetupNetDA
    /// and, for the bon page, InvoicePrintSettingDA; the barcode and cheque print pages write the stored layout they show
    /// (BarcodeSettingDA, CheckPrintTarhSettingDA).
    /// </summary>
    public partial class SoftWareSettingForm : BaseForm1
    {
        /// <summary>
        /// The four store objects are created once in the constructor and reused for every read and
        /// write. SoftwareSettingDA holds program-wide entries keyed by the setting name alone,
        /// with no machine or user part in the key.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-machine store. Every call passes the trimmed, lower-cased host name first, so a
        /// value saved through it applies to this computer and is not seen by other computers that
        /// share the same data.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Per-user store. Every call passes HomePage.CurrentUser_Data.UserId, so a current user
        /// must already be set when this form is built, because the constructor reads through this
        /// store.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Used only by the bon page's writes in Confirm, for the font name, style and size entries
        /// that sit beside its texts.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Holds the common page's values as read in the constructor. Confirm overwrites each field
        /// from its control just before storing it, so after Confirm it matches what was written.
        /// </summary>
        private CommonSettingDATA CommonSetting_Data;
        /// <summary>
        /// Plays the same role for the invoice-rows page (Node4). It also holds that page's
        /// per-machine entries (MenuProductWitdh and others) and per-user entries (InvoiceRowHeight
        /// and others), not only program-wide ones.
        /// </summary>
        private InvoiceProductSettingDATA InvoiceProductSetting_Data;
        // Pages whose reading of the stored values failed: they are not written back.
        private System.Collections.Generic.List<Control> _FailedPages = new System.Collections.Generic.List<Control>();
        /// <summary>
        /// The page controls start null and are created by ShowPage on the first choice of their
        /// node. A null field is how Confirm knows a page was never opened, and that page's stored
        /// values are then left untouched.
        /// </summary>
        private CustomerSetting_UserControl m_CustomerSetting_UserControl;
        private InvoiceSetting1_UserControl m_InvoiceSetting1_UserControl;
        private InvoiceMali_UserControl m_InvoiceMali_UserControl;
        private Check_UserControl m_Check_UserControl;
        private Print_UserControl m_Print_UserControl;
        private Security_UserControl m_Security_UserControl;
        private Fori_UserControl m_Fori_UserControl;
        private KioskSetting_UserControl m_KioskSetting_UserControl;
        private RestSett_UserControl m_RestSett_UserControl;
        private InvoiceUserControl m_InvoiceUserControl;
        private RFID_UserControl m_RFID_UserControl;
        private Lottery_UserControl m_Lottery_UserControl;
        private Bon_UserControl m_Bon_UserControl;
        private SMSUserControl m_SMSUserControl;
        private BarcodeSetting_UserControl m_BarcodeSetting_UserControl;
        private CheckPrintSetting_UserControl m_CheckPrintSetting_UserControl;
        /// <summary>
        /// Last of the lazily built pages. Each of these fields is assigned at most once per form,
        /// in its own case of ShowPage.
        /// </summary>
        private PPCUserControl m_PPCUserControl;

        /// <summary>
        /// Opens the common page, Node0. This is the same as passing "Node0" to the other
        /// constructor.
        /// </summary>
        public SoftWareSettingForm()
            : this("Node0")
        {
        }

        /// <summary>Opens the screen at the page of the tree node named _NodeName.</summary>
        public SoftWareSettingForm(string _NodeName)
        {
            // Creates the designer controls. Every read below writes straight into these controls,
            // so this call must come first.
            InitializeComponent();
            // The caption is a fixed Persian text set in code; it is not read from the stores.
            this.Text = "تنظيمات نرم افزار";
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // These holders are filled by the reads that follow, each value being copied into its
            // control right after it is read.
            CommonSetting_Data = new CommonSettingDATA();
            InvoiceProductSetting_Data = new InvoiceProductSettingDATA();

            // The customer table is fetched once and shared by the three customer lists below. If
            // it has no rows, the lists are empty, and SelectCustomer in Load leaves each with no
            // choice.
            DataTable dtCustomer = new CustomerDA().FindAllCustomer("").Tables["Customer"];
            // Each setting follows the same two steps: read by name into the holder, then copy
            // into the control. Confirm does the reverse, control to holder to store, under the
            // same name. If the two names differ, one entry is read and a different one is
            // written.
            CommonSetting_Data.MyName = m_SoftwareSettingDA.GetStringByName("MyName");
            textBox_MyName.Text = CommonSetting_Data.MyName;
            CommonSetting_Data.MyAliasName = m_SoftwareSettingDA.GetStringByName("MyAliasName");
            textBox_MyAliasName.Text = CommonSetting_Data.MyAliasName;
            CommonSetting_Data.MyEconomicCode = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
            textBox_MyEconomicCode.Text = CommonSetting_Data.MyEconomicCode;
            CommonSetting_Data.MySantNumber = m_SoftwareSettingDA.GetStringByName("MySantNumber");
            textBox_MySantNumber.Text = CommonSetting_Data.MySantNumber;
            CommonSetting_Data.MyPostalCode = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
            textBox_MyPostalCode.Text = CommonSetting_Data.MyPostalCode;
            CommonSetting_Data.MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
            textBox_MyTel.Text = CommonSetting_Data.MyTel;
            CommonSetting_Data.MyMobile = m_SoftwareSettingDA.GetStringByName("MyMobile");
            textBox_MyMobile.Text = CommonSetting_Data.MyMobile;
            CommonSetting_Data.MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
            textBox_MyFax.Text = CommonSetting_Data.MyFax;
            CommonSetting_Data.MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
            textBox_MyAddress.Text = CommonSetting_Data.MyAddress;
            // GetIdByName gives the integer form of a setting. This form uses it for numeric
            // boxes, customer ids and combo indexes alike.
            CommonSetting_Data.MyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
            numericEditBox_MyCityCode.Value = CommonSetting_Data.MyCityCode;
            // Flags come through GetBoolByName and map one to one onto check boxes. Confirm writes
            // them back with UpdateBool.
            CommonSetting_Data.IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
            checkBox_IsDefaultCustIdForFac.Checked = CommonSetting_Data.IsDefaultCustIdForFac;
            // Only the id is kept here. Its list is bound just below, and SelectCustomer applies
            // the id in Load.
            CommonSetting_Data.DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            // Each list gets its own DataView over the shared table. Separate views give each list
            // its own current position, so choosing a customer in one list does not move the other
            // two.
            comboBox_DefaultCustIdForFac.DataSource = new System.Data.DataView(dtCustomer);
            comboBox_DefaultCustIdForFac.DisplayMember = "CustomerName";
            // With ValueMember set to CustomerId, SelectedValue is the id that SelectCustomer
            // compares and Confirm stores, while the list shows CustomerName.
            comboBox_DefaultCustIdForFac.ValueMember = "CustomerId";
            CommonSetting_Data.HasDefaultOfSefareshCustomer = m_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer");
            checkBox_HasDefaultOfSefareshCustomer.Checked = CommonSetting_Data.HasDefaultOfSefareshCustomer;
            // Second default-customer id. It is applied in Load in the same way and stored by
            // Confirm as 0 when nothing is chosen.
            CommonSetting_Data.DefaultCustomerIdOfSefaresh = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
            comboBox_DefaultCustomerIdOfSefaresh.DataSource = new System.Data.DataView(dtCustomer);
            comboBox_DefaultCustomerIdOfSefaresh.DisplayMember = "CustomerName";
            comboBox_DefaultCustomerIdOfSefaresh.ValueMember = "CustomerId";
            // From here the common page is plain flags read into check boxes, one name per box.
            CommonSetting_Data.DefaulCutomerForAll = m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll");
            checkBox_DefaulCutomerForAll.Checked = CommonSetting_Data.DefaulCutomerForAll;
            CommonSetting_Data.ShomarehSabet = m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");
            checkBox_ShomarehSabet.Checked = CommonSetting_Data.ShomarehSabet;
            CommonSetting_Data.KeybaordFarsi = m_SoftwareSettingDA.GetBoolByName("KeybaordFarsi");
            checkBox_KeybaordFarsi.Checked = CommonSetting_Data.KeybaordFarsi;
            CommonSetting_Data.AutoShowBankSandogh = m_SoftwareSettingDA.GetBoolByName("AutoShowBankSandogh");
            checkBox_AutoShowBankSandogh.Checked = CommonSetting_Data.AutoShowBankSandogh;
            CommonSetting_Data.AutoVosoolCheck = m_SoftwareSettingDA.GetBoolByName("AutoVosoolCheck");
            checkBox_AutoVosoolCheck.Checked = CommonSetting_Data.AutoVosoolCheck;
            CommonSetting_Data.ShowDateTimeControlForm = m_SoftwareSettingDA.GetBoolByName("ShowDateTimeControlForm");
            checkBox_ShowDateTimeControlForm.Checked = CommonSetting_Data.ShowDateTimeControlForm;
            CommonSetting_Data.AutoTasviyehForm = m_SoftwareSettingDA.GetBoolByName("AutoTasviyehForm");
            checkBox_AutoTasviyehForm.Checked = CommonSetting_Data.AutoTasviyehForm;
            // The day count and the weight are integer settings shown in numeric boxes. Confirm
            // turns the box values back into integers with Convert.ToInt32 before storing them.
            CommonSetting_Data.DayOfVosoolCheckInFirstRun = m_SoftwareSettingDA.GetIdByName("DayOfVosoolCheckInFirstRun");
            numericEditBox_DayOfVosoolCheckInFirstRun.Value = CommonSetting_Data.DayOfVosoolCheckInFirstRun;
            CommonSetting_Data.MinWeightOfSefareshCake = m_SoftwareSettingDA.GetIdByName("MinWeightOfSefareshCake");
            numericEditBox_MinWeightOfSefareshCake.Value = CommonSetting_Data.MinWeightOfSefareshCake;
            // This code is read and written as a string, so the text box content reaches the store
            // without any numeric conversion.
            CommonSetting_Data.SarfaslCodeOfTakhfifDaryaft = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifDaryaft");
            textBox_SarfaslCodeOfTakhfifDaryaft.Text = CommonSetting_Data.SarfaslCodeOfTakhfifDaryaft;
            // From here the invoice-rows page (Node4) is filled into InvoiceProductSetting_Data,
            // still from the program-wide store until the per-machine block below.
            InvoiceProductSetting_Data.ShowMainGroupInvoice = m_SoftwareSettingDA.GetBoolByName("ShowMainGroupInvoice");
            checkBox_ShowMainGroupInvoice.Checked = InvoiceProductSetting_Data.ShowMainGroupInvoice;
            InvoiceProductSetting_Data.ShowSubGroupInvoice = m_SoftwareSettingDA.GetBoolByName("ShowSubGroupInvoice");
            checkBox_ShowSubGroupInvoice.Checked = InvoiceProductSetting_Data.ShowSubGroupInvoice;
            InvoiceProductSetting_Data.ShowUOMInvoice = m_SoftwareSettingDA.GetBoolByName("ShowUOMInvoice");
            checkBox_ShowUOMInvoice.Checked = InvoiceProductSetting_Data.ShowUOMInvoice;
            InvoiceProductSetting_Data.ShowUOMAfterProductOk = m_SoftwareSettingDA.GetBoolByName("ShowUOMAfterProductOk");
            checkBox_ShowUOMAfterProductOk.Checked = InvoiceProductSetting_Data.ShowUOMAfterProductOk;
            InvoiceProductSetting_Data.ShowVaznInInvoice = m_SoftwareSettingDA.GetBoolByName("ShowVaznInInvoice");
            checkBox_ShowVaznInInvoice.Checked = InvoiceProductSetting_Data.ShowVaznInInvoice;
            InvoiceProductSetting_Data.AnbarInvoiceShow = m_SoftwareSettingDA.GetBoolByName("AnbarInvoiceShow");
            checkBox_AnbarInvoiceShow.Checked = InvoiceProductSetting_Data.AnbarInvoiceShow;
            InvoiceProductSetting_Data.DiscountPercentInvoice = m_SoftwareSettingDA.GetBoolByName("DiscountPercentInvoice");
            checkBox_DiscountPercentInvoice.Checked = InvoiceProductSetting_Data.DiscountPercentInvoice;
            InvoiceProductSetting_Data.ForiDiscountPercentShow = m_SoftwareSettingDA.GetBoolByName("ForiDiscountPercentShow");
            checkBox_ForiDiscountPercentShow.Checked = InvoiceProductSetting_Data.ForiDiscountPercentShow;
            InvoiceProductSetting_Data.RowVaseteh = m_SoftwareSettingDA.GetBoolByName("RowVaseteh");
            checkBox_RowVaseteh.Checked = InvoiceProductSetting_Data.RowVaseteh;
            InvoiceProductSetting_Data.DontShowDescriptionCol = m_SoftwareSettingDA.GetBoolByName("DontShowDescriptionCol");
            checkBox_DontShowDescriptionCol.Checked = InvoiceProductSetting_Data.DontShowDescriptionCol;
            InvoiceProductSetting_Data.ShowMaliatInvoice = m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice");
            checkBox_ShowMaliatInvoice.Checked = InvoiceProductSetting_Data.ShowMaliatInvoice;
            InvoiceProductSetting_Data.ShowAvarezInvoice = m_SoftwareSettingDA.GetBoolByName("ShowAvarezInvoice");
            checkBox_ShowAvarezInvoice.Checked = InvoiceProductSetting_Data.ShowAvarezInvoice;
            InvoiceProductSetting_Data.ShowEnghezaKharidInvoice = m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice");
            checkBox_ShowEnghezaKharidInvoice.Checked = InvoiceProductSetting_Data.ShowEnghezaKharidInvoice;
            InvoiceProductSetting_Data.LastPhiForoshProInvoice = m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice");
            checkBox_LastPhiForoshProInvoice.Checked = InvoiceProductSetting_Data.LastPhiForoshProInvoice;
            InvoiceProductSetting_Data.PercentFromKharid = m_SoftwareSettingDA.GetBoolByName("PercentFromKharid");
            checkBox_PercentFromKharid.Checked = InvoiceProductSetting_Data.PercentFromKharid;
            InvoiceProductSetting_Data.UsePhiKharid = m_SoftwareSettingDA.GetBoolByName("UsePhiKharid");
            checkBox_UsePhiKharid.Checked = InvoiceProductSetting_Data.UsePhiKharid;
            InvoiceProductSetting_Data.PhiForoshInKharidInvoice = m_SoftwareSettingDA.GetBoolByName("PhiForoshInKharidInvoice");
            checkBox_PhiForoshInKharidInvoice.Checked = InvoiceProductSetting_Data.PhiForoshInKharidInvoice;
            InvoiceProductSetting_Data.ShowFewBox = m_SoftwareSettingDA.GetBoolByName("ShowFewBox");
            checkBox_ShowFewBox.Checked = InvoiceProductSetting_Data.ShowFewBox;
            // The title is text, while the flag above decides whether the box it names is used;
            // Confirm stores the two separately.
            InvoiceProductSetting_Data.FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
            textBox_FewBoxTitle.Text = InvoiceProductSetting_Data.FewBoxTitle;
            InvoiceProductSetting_Data.MaxFewInvoiceCheck = m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck");
            checkBox_MaxFewInvoiceCheck.Checked = InvoiceProductSetting_Data.MaxFewInvoiceCheck;
            // The two upper limits are decimals read with GetDecimalByName. Each has its own check
            // box, above and below, that switches the limit on, and the flag and the amount are
            // separate entries.
            InvoiceProductSetting_Data.MaxFewInvoice = m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice");
            numericEditBox_MaxFewInvoice.Value = InvoiceProductSetting_Data.MaxFewInvoice;
            InvoiceProductSetting_Data.MaxPriceInvoiceCheck = m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck");
            checkBox_MaxPriceInvoiceCheck.Checked = InvoiceProductSetting_Data.MaxPriceInvoiceCheck;
            InvoiceProductSetting_Data.MaxPriceInvoice = m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice");
            numericEditBox_MaxPriceInvoice.Value = InvoiceProductSetting_Data.MaxPriceInvoice;
            InvoiceProductSetting_Data.RenameFewInvoice = m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice");
            checkBox_RenameFewInvoice.Checked = InvoiceProductSetting_Data.RenameFewInvoice;
            // The renaming text pairs with the RenameFewInvoice flag above; both are stored
            // whether or not the flag is set.
            InvoiceProductSetting_Data.FewInvoiceText = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
            textBox_FewInvoiceText.Text = InvoiceProductSetting_Data.FewInvoiceText;
            InvoiceProductSetting_Data.EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            textBox_EshantionText.Text = InvoiceProductSetting_Data.EshantionText;
            InvoiceProductSetting_Data.ToolCaptionValue = m_SoftwareSettingDA.GetStringByName("ToolCaptionValue");
            textBox_ToolCaptionValue.Text = InvoiceProductSetting_Data.ToolCaptionValue;
            InvoiceProductSetting_Data.ArzCaptionValue = m_SoftwareSettingDA.GetStringByName("ArzCaptionValue");
            textBox_ArzCaptionValue.Text = InvoiceProductSetting_Data.ArzCaptionValue;
            // The four account codes for the two tax kinds on sale and purchase are kept as
            // strings, like the code on the common page.
            InvoiceProductSetting_Data.MaliatForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
            textBox_MaliatForoshSarfaslCode.Text = InvoiceProductSetting_Data.MaliatForoshSarfaslCode;
            InvoiceProductSetting_Data.AvarezForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");
            textBox_AvarezForoshSarfaslCode.Text = InvoiceProductSetting_Data.AvarezForoshSarfaslCode;
            InvoiceProductSetting_Data.MaliatKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
            textBox_MaliatKharidSarfaslCode.Text = InvoiceProductSetting_Data.MaliatKharidSarfaslCode;
            InvoiceProductSetting_Data.AvarezKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
            textBox_AvarezKharidSarfaslCode.Text = InvoiceProductSetting_Data.AvarezKharidSarfaslCode;
            // Third default-customer id, again applied in Load through SelectCustomer.
            InvoiceProductSetting_Data.DefaultCustomerIdForTahator = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            comboBox_DefaultCustomerIdForTahator.DataSource = new System.Data.DataView(dtCustomer);
            comboBox_DefaultCustomerIdForTahator.DisplayMember = "CustomerName";
            comboBox_DefaultCustomerIdForTahator.ValueMember = "CustomerId";
            // This setting is stored as a position in a combo list rather than as an id.
            InvoiceProductSetting_Data.InsEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
            // Clamps the stored value into the list's range. Example: a stored 5 with three items
            // gives Min(2, 5) = 2 and then Max(0, 2) = 2, while a stored -1 gives Max(0, -1) = 0.
            // The list needs at least one item, since with none the clamp still yields 0.
            comboBox_InsEditInvoiceAfterTahator.SelectedIndex = Math.Max(0, Math.Min(comboBox_InsEditInvoiceAfterTahator.Items.Count - 1, InvoiceProductSetting_Data.InsEditInvoiceAfterTahator));
            // Per-machine entries. The key expression is rebuilt at every call here and in
            // Confirm, so any change to how the host name is formed must be made in all of them,
            // or values would be saved under one key and read under another.
            InvoiceProductSetting_Data.MenuProductWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh");
            numericEditBox_MenuProductWitdh.Value = InvoiceProductSetting_Data.MenuProductWitdh;
            // Per-machine flag, so two computers can differ in this setting while sharing the same
            // program-wide data.
            InvoiceProductSetting_Data.ShowMaliatAvarezInFori = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowMaliatAvarezInFori");
            checkBox_ShowMaliatAvarezInFori.Checked = InvoiceProductSetting_Data.ShowMaliatAvarezInFori;
            // Another per-machine flag, keyed by the same host-name expression as the read above.
            InvoiceProductSetting_Data.DontChangeDiscountSatriByChangeInvoiceCustomer = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontChangeDiscountSatriByChangeInvoiceCustomer");
            checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.Checked = InvoiceProductSetting_Data.DontChangeDiscountSatriByChangeInvoiceCustomer;
            // Per-user entries, keyed by the current user's id; another user opening this form
            // reads and saves their own values.
            InvoiceProductSetting_Data.InvoiceRowHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceRowHeight");
            numericEditBox_InvoiceRowHeight.Value = InvoiceProductSetting_Data.InvoiceRowHeight;
            // Per-user flag, stored back with UpdateBool against the same user id.
            InvoiceProductSetting_Data.OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "OtherSalePrice");
            checkBox_OtherSalePrice.Checked = InvoiceProductSetting_Data.OtherSalePrice;
            // Also a combo position kept per user.
            InvoiceProductSetting_Data.DefaultSearchColInvoiceList = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DefaultSearchColInvoiceList");
            // Clamped the same way as the list above: a stored 7 with four items gives Min(3, 7) =
            // 3.
            comboBox_DefaultSearchColInvoiceList.SelectedIndex = Math.Max(0, Math.Min(comboBox_DefaultSearchColInvoiceList.Items.Count - 1, InvoiceProductSetting_Data.DefaultSearchColInvoiceList));
            // These last fields have no holder. They go straight from the store into the controls,
            // and Confirm writes them straight from the controls.
            textBox_TanzimKonandeCaption.Text = m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption");
            textBox_TanzimKonandeText.Text = m_SoftwareSettingDA.GetStringByName("TanzimKonandeText");
            textBox_ModirMaliCaption.Text = m_SoftwareSettingDA.GetStringByName("ModirMaliCaption");
            textBox_ModirMaliText.Text = m_SoftwareSettingDA.GetStringByName("ModirMaliText");
            textBox_ModirAmelCaption.Text = m_SoftwareSettingDA.GetStringByName("ModirAmelCaption");
            textBox_ModirAmelText.Text = m_SoftwareSettingDA.GetStringByName("ModirAmelText");
            textBox_EndCommentMoien.Text = m_SoftwareSettingDA.GetStringByName("EndCommentMoien");
            // A program-wide flag read directly into its check box, like the texts above.
            checkBox_ShowMandehInResid.Checked = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
            // Marks the form's own pages as read. Confirm writes these pages without checking the
            // flags, because their controls are filled here whether or not their nodes are ever
            // chosen.
            CommonSetting_Data.Entered = true;
            InvoiceProductSetting_Data.Entered = true;

            // The second argument makes Find search nested nodes too, so a child node is found by
            // name. An unknown name returns an empty array.
            TreeNode[] found = treeView1.Nodes.Find(_NodeName, true);
            // Falls back to the first root node when the name was not found, so some page is
            // always chosen.
            treeView1.SelectedNode = found.Length > 0 ? found[0] : treeView1.Nodes[0];
            // ShowPage is called directly so that the page appears whether or not setting
            // SelectedNode raised AfterSelect at this point. A second call for the same node finds
            // the page already built and only shows it.
            ShowPage(treeView1.SelectedNode.Name);
        }

        /// <summary>
        /// Runs once the form is shown, after the constructor has read every value of its own
        /// pages.
        /// </summary>
        private void SoftWareSettingForm_Load(object sender, EventArgs e)
        {
            // The tool strip is hidden and the form shortened by its height, so the hidden strip
            // leaves no empty band at the edge.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            // The customer lists are bound once the form is shown, so the stored customers are chosen here.
            SelectCustomer(comboBox_DefaultCustIdForFac, CommonSetting_Data.DefaultCustIdForFac);
            // Each list is given the id read in the constructor. An id missing from the table
            // leaves that list with no choice.
            SelectCustomer(comboBox_DefaultCustomerIdOfSefaresh, CommonSetting_Data.DefaultCustomerIdOfSefaresh);
            SelectCustomer(comboBox_DefaultCustomerIdForTahator, InvoiceProductSetting_Data.DefaultCustomerIdForTahator);
        }

        /// <summary>Chooses a customer by id; none when the id is not in the list (0, no default customer).</summary>
        private static void SelectCustomer(ComboBox myCombo, int _CustomerId)
        {
            // On a data-bound list, this looks for a row whose CustomerId equals the id.
            myCombo.SelectedValue = _CustomerId;
            // If the id is absent, the list may show nothing or keep another row, and either way
            // the choice is cleared. Example: a stored 0 with no customer 0 gives SelectedIndex
            // -1. Confirm then reads a null SelectedValue and writes 0 back, so "no default"
            // survives a save.
            if (myCombo.SelectedValue == null || Convert.ToInt32(myCombo.SelectedValue) != _CustomerId)
                myCombo.SelectedIndex = -1;
        }

        /// <summary>
        /// Raised when the user picks a node, and also when code sets SelectedNode, as the checks
        /// in Confirm do to bring the common page forward.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Passes the node's Name, the key the switch in ShowPage matches on, not its visible
            // text.
            ShowPage(e.Node.Name);
        }

        /// <summary>Shows the page of a node, building its settings user control the first time.</summary>
        private void ShowPage(string _NodeName)
        {
            // Stays null for a name with no case. It also stays null when a page's constructor
            // throws; the field then stays null too, and the next choice of that node tries again.
            Control page = null;
            try
            {
                // Three nodes map to panels filled in the constructor. Every other known node maps
                // to a user control made here once and then kept.
                switch (_NodeName)
                {
                    // The common page is a panel of this form, already filled, so nothing is
                    // built.
                    case "Node0":
                        page = panel_Common;
                        break;
                    case "Node1":
                        // This null check makes the pages lazy. The control, with its Load and its
                        // reads, is created once, and later visits reuse it with whatever the user
                        // has changed in it.
                        if (m_CustomerSetting_UserControl == null)
                        {
                            m_CustomerSetting_UserControl = new CustomerSetting_UserControl();
                            // Fill makes the page take the panel's whole area. The pages overlap,
                            // and only visibility decides which one is seen.
                            m_CustomerSetting_UserControl.Dock = DockStyle.Fill;
                            page = m_CustomerSetting_UserControl;
                            // Adding the page to panel_Page lets the visibility loop below reach
                            // it. As a child of the panel, it is also disposed with the form.
                            panel_Page.Controls.Add(m_CustomerSetting_UserControl);
                        }
                        // Set again outside the if, so a page built on an earlier visit is
                        // returned as well.
                        page = m_CustomerSetting_UserControl;
                        break;
                    case "Node2":
                        if (m_InvoiceSetting1_UserControl == null)
                        {
                            m_InvoiceSetting1_UserControl = new InvoiceSetting1_UserControl();
                            m_InvoiceSetting1_UserControl.Dock = DockStyle.Fill;
                            page = m_InvoiceSetting1_UserControl;
                            panel_Page.Controls.Add(m_InvoiceSetting1_UserControl);
                        }
                        page = m_InvoiceSetting1_UserControl;
                        break;
                    case "Node3":
                        if (m_InvoiceMali_UserControl == null)
                        {
                            m_InvoiceMali_UserControl = new InvoiceMali_UserControl();
                            m_InvoiceMali_UserControl.Dock = DockStyle.Fill;
                            page = m_InvoiceMali_UserControl;
                            panel_Page.Controls.Add(m_InvoiceMali_UserControl);
                        }
                        page = m_InvoiceMali_UserControl;
                        break;
                    // The invoice-rows panel was filled in the constructor, so no building is
                    // needed here.
                    case "Node4":
                        page = panel_InvoiceProduct;
                        break;
                    case "Node5":
                        if (m_Check_UserControl == null)
                        {
                            m_Check_UserControl = new Check_UserControl();
                            m_Check_UserControl.Dock = DockStyle.Fill;
                            page = m_Check_UserControl;
                            panel_Page.Controls.Add(m_Check_UserControl);
                        }
                        page = m_Check_UserControl;
                        break;
                    case "Node6":
                        if (m_Print_UserControl == null)
                        {
                            m_Print_UserControl = new Print_UserControl();
                            m_Print_UserControl.Dock = DockStyle.Fill;
                            page = m_Print_UserControl;
                            panel_Page.Controls.Add(m_Print_UserControl);
                        }
                        page = m_Print_UserControl;
                        break;
                    case "Node7":
                        if (m_Security_UserControl == null)
                        {
                            m_Security_UserControl = new Security_UserControl();
                            m_Security_UserControl.Dock = DockStyle.Fill;
                            page = m_Security_UserControl;
                            panel_Page.Controls.Add(m_Security_UserControl);
                        }
                        page = m_Security_UserControl;
                        break;
                    case "Node8":
                        if (m_Fori_UserControl == null)
                        {
                            m_Fori_UserControl = new Fori_UserControl();
                            m_Fori_UserControl.Dock = DockStyle.Fill;
                            page = m_Fori_UserControl;
                            panel_Page.Controls.Add(m_Fori_UserControl);
                        }
                        page = m_Fori_UserControl;
                        break;
                    case "Node9":
                        if (m_KioskSetting_UserControl == null)
                        {
                            m_KioskSetting_UserControl = new KioskSetting_UserControl();
                            m_KioskSetting_UserControl.Dock = DockStyle.Fill;
                            page = m_KioskSetting_UserControl;
                            panel_Page.Controls.Add(m_KioskSetting_UserControl);
                        }
                        page = m_KioskSetting_UserControl;
                        break;
                    case "Node10":
                        if (m_RestSett_UserControl == null)
                        {
                            m_RestSett_UserControl = new RestSett_UserControl();
                            m_RestSett_UserControl.Dock = DockStyle.Fill;
                            page = m_RestSett_UserControl;
                            panel_Page.Controls.Add(m_RestSett_UserControl);
                        }
                        page = m_RestSett_UserControl;
                        break;
                    // Case order in the switch does not matter; Node19 is matched by name like the
                    // others.
                    case "Node19":
                        if (m_InvoiceUserControl == null)
                        {
                            m_InvoiceUserControl = new InvoiceUserControl();
                            m_InvoiceUserControl.Dock = DockStyle.Fill;
                            page = m_InvoiceUserControl;
                            panel_Page.Controls.Add(m_InvoiceUserControl);
                        }
                        page = m_InvoiceUserControl;
                        break;
                    case "Node11":
                        if (m_RFID_UserControl == null)
                        {
                            m_RFID_UserControl = new RFID_UserControl();
                            m_RFID_UserControl.Dock = DockStyle.Fill;
                            page = m_RFID_UserControl;
                            panel_Page.Controls.Add(m_RFID_UserControl);
                        }
                        page = m_RFID_UserControl;
                        break;
                    case "Node12":
                        if (m_Lottery_UserControl == null)
                        {
                            m_Lottery_UserControl = new Lottery_UserControl();
                            m_Lottery_UserControl.Dock = DockStyle.Fill;
                            page = m_Lottery_UserControl;
                            panel_Page.Controls.Add(m_Lottery_UserControl);
                        }
                        page = m_Lottery_UserControl;
                        break;
                    case "Node13":
                        if (m_Bon_UserControl == null)
                        {
                            m_Bon_UserControl = new Bon_UserControl();
                            m_Bon_UserControl.Dock = DockStyle.Fill;
                            page = m_Bon_UserControl;
                            panel_Page.Controls.Add(m_Bon_UserControl);
                        }
                        page = m_Bon_UserControl;
                        break;
                    // The third of the form's own panels; its controls were filled directly from
                    // the store in the constructor.
                    case "Node14":
                        page = panel_SanadPrint;
                        break;
                    case "Node15":
                        if (m_SMSUserControl == null)
                        {
                            m_SMSUserControl = new SMSUserControl();
                            m_SMSUserControl.Dock = DockStyle.Fill;
                            page = m_SMSUserControl;
                            panel_Page.Controls.Add(m_SMSUserControl);
                        }
                        page = m_SMSUserControl;
                        break;
                    // The two print-layout pages are built like the others; how Confirm writes
                    // them differs, as shown there.
                    case "Node16":
                        if (m_BarcodeSetting_UserControl == null)
                        {
                            m_BarcodeSetting_UserControl = new BarcodeSetting_UserControl();
                            m_BarcodeSetting_UserControl.Dock = DockStyle.Fill;
                            page = m_BarcodeSetting_UserControl;
                            panel_Page.Controls.Add(m_BarcodeSetting_UserControl);
                        }
                        page = m_BarcodeSetting_UserControl;
                        break;
                    case "Node17":
                        if (m_CheckPrintSetting_UserControl == null)
                        {
                            m_CheckPrintSetting_UserControl = new CheckPrintSetting_UserControl();
                            m_CheckPrintSetting_UserControl.Dock = DockStyle.Fill;
                            page = m_CheckPrintSetting_UserControl;
                            panel_Page.Controls.Add(m_CheckPrintSetting_UserControl);
                        }
                        page = m_CheckPrintSetting_UserControl;
                        break;
                    case "Node18":
                        if (m_PPCUserControl == null)
                        {
                            m_PPCUserControl = new PPCUserControl();
                            m_PPCUserControl.Dock = DockStyle.Fill;
                            page = m_PPCUserControl;
                            panel_Page.Controls.Add(m_PPCUserControl);
                        }
                        page = m_PPCUserControl;
                        break;
                }
                // A name without a case leaves the current page in view and changes nothing.
                if (page == null)
                    return;
                // Hides every child of panel_Page except the chosen page. Any control later added
                // to that panel is hidden or shown by this loop too.
                foreach (Control c in panel_Page.Controls)
                    c.Visible = c == page;
                // Brings the page to the top of the z-order, so with Fill docking it is laid out
                // over the hidden ones.
                page.BringToFront();
            }
            catch (Exception ex)
            {
                // A failure after page is set, while adding or showing it, marks that page, and
                // Confirm then skips it so values not read correctly cannot overwrite stored ones.
                // Nothing removes an entry, so the page stays skipped for the rest of this form's
                // life. Contains keeps duplicates out.
                if (page != null && !_FailedPages.Contains(page))
                    _FailedPages.Add(page);
                // Shows the exception text. The form stays open, and the other pages remain
                // usable.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Confirm. Two checks run first and return before any write, so a failed check stores
        /// nothing. The writes then run one by one in a fixed order with no grouping; if one
        /// throws, the earlier ones stay stored and DialogResult is not set.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A name of spaces alone fails too, because the text is trimmed before the comparison.
            if (textBox_MyName.Text.Trim() == "")
            {
                // Selecting Node0 raises AfterSelect, which shows the common page so the error
                // icon set next is in view.
                treeView1.SelectedNode = treeView1.Nodes["Node0"];
                errorProvider1.SetError(textBox_MyName, "لطفا نام شرکت را وارد کنید");
                return;
            }
            // When the default-customer flag is on, a customer must be chosen. SelectedValue is
            // null when SelectCustomer cleared the list or the user left it empty.
            if (checkBox_IsDefaultCustIdForFac.Checked && comboBox_DefaultCustIdForFac.SelectedValue == null)
            {
                treeView1.SelectedNode = treeView1.Nodes["Node0"];
                errorProvider1.SetError(comboBox_DefaultCustIdForFac, "لطفا طرف حساب پيش فرض را انتخاب کنید");
                return;
            }
            // Common-page writes start here. Each value goes into CommonSetting_Data and is then
            // stored under its name, the reverse of the constructor. The name is stored as typed,
            // without the trim used by the check above.
            CommonSetting_Data.MyName = textBox_MyName.Text;
            m_SoftwareSettingDA.UpdateString("MyName", CommonSetting_Data.MyName);
            CommonSetting_Data.MyAliasName = textBox_MyAliasName.Text;
            m_SoftwareSettingDA.UpdateString("MyAliasName", CommonSetting_Data.MyAliasName);
            CommonSetting_Data.MyEconomicCode = textBox_MyEconomicCode.Text;
            m_SoftwareSettingDA.UpdateString("MyEconomicCode", CommonSetting_Data.MyEconomicCode);
            CommonSetting_Data.MySantNumber = textBox_MySantNumber.Text;
            m_SoftwareSettingDA.UpdateString("MySantNumber", CommonSetting_Data.MySantNumber);
            CommonSetting_Data.MyPostalCode = textBox_MyPostalCode.Text;
            m_SoftwareSettingDA.UpdateString("MyPostalCode", CommonSetting_Data.MyPostalCode);
            CommonSetting_Data.MyTel = textBox_MyTel.Text;
            m_SoftwareSettingDA.UpdateString("MyTel", CommonSetting_Data.MyTel);
            CommonSetting_Data.MyMobile = textBox_MyMobile.Text;
            m_SoftwareSettingDA.UpdateString("MyMobile", CommonSetting_Data.MyMobile);
            CommonSetting_Data.MyFax = textBox_MyFax.Text;
            m_SoftwareSettingDA.UpdateString("MyFax", CommonSetting_Data.MyFax);
            CommonSetting_Data.MyAddress = textBox_MyAddress.Text;
            m_SoftwareSettingDA.UpdateString("MyAddress", CommonSetting_Data.MyAddress);
            // The numeric box value goes through Convert.ToInt32 before UpdateId, matching the
            // GetIdByName read.
            CommonSetting_Data.MyCityCode = Convert.ToInt32(numericEditBox_MyCityCode.Value);
            m_SoftwareSettingDA.UpdateId("MyCityCode", CommonSetting_Data.MyCityCode);
            CommonSetting_Data.IsDefaultCustIdForFac = checkBox_IsDefaultCustIdForFac.Checked;
            m_SoftwareSettingDA.UpdateBool("IsDefaultCustIdForFac", CommonSetting_Data.IsDefaultCustIdForFac);
            // No selection is stored as 0, the value SelectCustomer turns back into "no customer"
            // on the next open.
            CommonSetting_Data.DefaultCustIdForFac = (comboBox_DefaultCustIdForFac.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_DefaultCustIdForFac.SelectedValue));
            m_SoftwareSettingDA.UpdateId("DefaultCustIdForFac", CommonSetting_Data.DefaultCustIdForFac);
            CommonSetting_Data.HasDefaultOfSefareshCustomer = checkBox_HasDefaultOfSefareshCustomer.Checked;
            m_SoftwareSettingDA.UpdateBool("HasDefaultOfSefareshCustomer", CommonSetting_Data.HasDefaultOfSefareshCustomer);
            // Same null-to-0 rule for the second customer list.
            CommonSetting_Data.DefaultCustomerIdOfSefaresh = (comboBox_DefaultCustomerIdOfSefaresh.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_DefaultCustomerIdOfSefaresh.SelectedValue));
            m_SoftwareSettingDA.UpdateId("DefaultCustomerIdOfSefaresh", CommonSetting_Data.DefaultCustomerIdOfSefaresh);
            CommonSetting_Data.DefaulCutomerForAll = checkBox_DefaulCutomerForAll.Checked;
            m_SoftwareSettingDA.UpdateBool("DefaulCutomerForAll", CommonSetting_Data.DefaulCutomerForAll);
            CommonSetting_Data.ShomarehSabet = checkBox_ShomarehSabet.Checked;
            m_SoftwareSettingDA.UpdateBool("ShomarehSabet", CommonSetting_Data.ShomarehSabet);
            CommonSetting_Data.KeybaordFarsi = checkBox_KeybaordFarsi.Checked;
            m_SoftwareSettingDA.UpdateBool("KeybaordFarsi", CommonSetting_Data.KeybaordFarsi);
            CommonSetting_Data.AutoShowBankSandogh = checkBox_AutoShowBankSandogh.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoShowBankSandogh", CommonSetting_Data.AutoShowBankSandogh);
            CommonSetting_Data.AutoVosoolCheck = checkBox_AutoVosoolCheck.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoVosoolCheck", CommonSetting_Data.AutoVosoolCheck);
            CommonSetting_Data.ShowDateTimeControlForm = checkBox_ShowDateTimeControlForm.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowDateTimeControlForm", CommonSetting_Data.ShowDateTimeControlForm);
            CommonSetting_Data.AutoTasviyehForm = checkBox_AutoTasviyehForm.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoTasviyehForm", CommonSetting_Data.AutoTasviyehForm);
            // The day count and the weight are converted the same way as the city code.
            CommonSetting_Data.DayOfVosoolCheckInFirstRun = Convert.ToInt32(numericEditBox_DayOfVosoolCheckInFirstRun.Value);
            m_SoftwareSettingDA.UpdateId("DayOfVosoolCheckInFirstRun", CommonSetting_Data.DayOfVosoolCheckInFirstRun);
            CommonSetting_Data.MinWeightOfSefareshCake = Convert.ToInt32(numericEditBox_MinWeightOfSefareshCake.Value);
            m_SoftwareSettingDA.UpdateId("MinWeightOfSefareshCake", CommonSetting_Data.MinWeightOfSefareshCake);
            CommonSetting_Data.SarfaslCodeOfTakhfifDaryaft = textBox_SarfaslCodeOfTakhfifDaryaft.Text;
            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifDaryaft", CommonSetting_Data.SarfaslCodeOfTakhfifDaryaft);
            // Invoice-rows page writes, starting with its program-wide entries.
            InvoiceProductSetting_Data.ShowMainGroupInvoice = checkBox_ShowMainGroupInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowMainGroupInvoice", InvoiceProductSetting_Data.ShowMainGroupInvoice);
            InvoiceProductSetting_Data.ShowSubGroupInvoice = checkBox_ShowSubGroupInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowSubGroupInvoice", InvoiceProductSetting_Data.ShowSubGroupInvoice);
            InvoiceProductSetting_Data.ShowUOMInvoice = checkBox_ShowUOMInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowUOMInvoice", InvoiceProductSetting_Data.ShowUOMInvoice);
            InvoiceProductSetting_Data.ShowUOMAfterProductOk = checkBox_ShowUOMAfterProductOk.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowUOMAfterProductOk", InvoiceProductSetting_Data.ShowUOMAfterProductOk);
            InvoiceProductSetting_Data.ShowVaznInInvoice = checkBox_ShowVaznInInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowVaznInInvoice", InvoiceProductSetting_Data.ShowVaznInInvoice);
            InvoiceProductSetting_Data.AnbarInvoiceShow = checkBox_AnbarInvoiceShow.Checked;
            m_SoftwareSettingDA.UpdateBool("AnbarInvoiceShow", InvoiceProductSetting_Data.AnbarInvoiceShow);
            InvoiceProductSetting_Data.DiscountPercentInvoice = checkBox_DiscountPercentInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("DiscountPercentInvoice", InvoiceProductSetting_Data.DiscountPercentInvoice);
            InvoiceProductSetting_Data.ForiDiscountPercentShow = checkBox_ForiDiscountPercentShow.Checked;
            m_SoftwareSettingDA.UpdateBool("ForiDiscountPercentShow", InvoiceProductSetting_Data.ForiDiscountPercentShow);
            InvoiceProductSetting_Data.RowVaseteh = checkBox_RowVaseteh.Checked;
            m_SoftwareSettingDA.UpdateBool("RowVaseteh", InvoiceProductSetting_Data.RowVaseteh);
            InvoiceProductSetting_Data.DontShowDescriptionCol = checkBox_DontShowDescriptionCol.Checked;
            m_SoftwareSettingDA.UpdateBool("DontShowDescriptionCol", InvoiceProductSetting_Data.DontShowDescriptionCol);
            InvoiceProductSetting_Data.ShowMaliatInvoice = checkBox_ShowMaliatInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowMaliatInvoice", InvoiceProductSetting_Data.ShowMaliatInvoice);
            InvoiceProductSetting_Data.ShowAvarezInvoice = checkBox_ShowAvarezInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowAvarezInvoice", InvoiceProductSetting_Data.ShowAvarezInvoice);
            InvoiceProductSetting_Data.ShowEnghezaKharidInvoice = checkBox_ShowEnghezaKharidInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowEnghezaKharidInvoice", InvoiceProductSetting_Data.ShowEnghezaKharidInvoice);
            InvoiceProductSetting_Data.LastPhiForoshProInvoice = checkBox_LastPhiForoshProInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("LastPhiForoshProInvoice", InvoiceProductSetting_Data.LastPhiForoshProInvoice);
            InvoiceProductSetting_Data.PercentFromKharid = checkBox_PercentFromKharid.Checked;
            m_SoftwareSettingDA.UpdateBool("PercentFromKharid", InvoiceProductSetting_Data.PercentFromKharid);
            InvoiceProductSetting_Data.UsePhiKharid = checkBox_UsePhiKharid.Checked;
            m_SoftwareSettingDA.UpdateBool("UsePhiKharid", InvoiceProductSetting_Data.UsePhiKharid);
            InvoiceProductSetting_Data.PhiForoshInKharidInvoice = checkBox_PhiForoshInKharidInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("PhiForoshInKharidInvoice", InvoiceProductSetting_Data.PhiForoshInKharidInvoice);
            InvoiceProductSetting_Data.ShowFewBox = checkBox_ShowFewBox.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowFewBox", InvoiceProductSetting_Data.ShowFewBox);
            InvoiceProductSetting_Data.FewBoxTitle = textBox_FewBoxTitle.Text;
            m_SoftwareSettingDA.UpdateString("FewBoxTitle", InvoiceProductSetting_Data.FewBoxTitle);
            InvoiceProductSetting_Data.MaxFewInvoiceCheck = checkBox_MaxFewInvoiceCheck.Checked;
            m_SoftwareSettingDA.UpdateBool("MaxFewInvoiceCheck", InvoiceProductSetting_Data.MaxFewInvoiceCheck);
            // The limits are stored as decimals through UpdateDecimal, matching the
            // GetDecimalByName reads.
            InvoiceProductSetting_Data.MaxFewInvoice = Convert.ToDecimal(numericEditBox_MaxFewInvoice.Value);
            m_SoftwareSettingDA.UpdateDecimal("MaxFewInvoice", InvoiceProductSetting_Data.MaxFewInvoice);
            InvoiceProductSetting_Data.MaxPriceInvoiceCheck = checkBox_MaxPriceInvoiceCheck.Checked;
            m_SoftwareSettingDA.UpdateBool("MaxPriceInvoiceCheck", InvoiceProductSetting_Data.MaxPriceInvoiceCheck);
            InvoiceProductSetting_Data.MaxPriceInvoice = Convert.ToDecimal(numericEditBox_MaxPriceInvoice.Value);
            m_SoftwareSettingDA.UpdateDecimal("MaxPriceInvoice", InvoiceProductSetting_Data.MaxPriceInvoice);
            InvoiceProductSetting_Data.RenameFewInvoice = checkBox_RenameFewInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("RenameFewInvoice", InvoiceProductSetting_Data.RenameFewInvoice);
            InvoiceProductSetting_Data.FewInvoiceText = textBox_FewInvoiceText.Text;
            m_SoftwareSettingDA.UpdateString("FewInvoiceText", InvoiceProductSetting_Data.FewInvoiceText);
            InvoiceProductSetting_Data.EshantionText = textBox_EshantionText.Text;
            m_SoftwareSettingDA.UpdateString("EshantionText", InvoiceProductSetting_Data.EshantionText);
            InvoiceProductSetting_Data.ToolCaptionValue = textBox_ToolCaptionValue.Text;
            m_SoftwareSettingDA.UpdateString("ToolCaptionValue", InvoiceProductSetting_Data.ToolCaptionValue);
            InvoiceProductSetting_Data.ArzCaptionValue = textBox_ArzCaptionValue.Text;
            m_SoftwareSettingDA.UpdateString("ArzCaptionValue", InvoiceProductSetting_Data.ArzCaptionValue);
            InvoiceProductSetting_Data.MaliatForoshSarfaslCode = textBox_MaliatForoshSarfaslCode.Text;
            m_SoftwareSettingDA.UpdateString("MaliatForoshSarfaslCode", InvoiceProductSetting_Data.MaliatForoshSarfaslCode);
            InvoiceProductSetting_Data.AvarezForoshSarfaslCode = textBox_AvarezForoshSarfaslCode.Text;
            m_SoftwareSettingDA.UpdateString("AvarezForoshSarfaslCode", InvoiceProductSetting_Data.AvarezForoshSarfaslCode);
            InvoiceProductSetting_Data.MaliatKharidSarfaslCode = textBox_MaliatKharidSarfaslCode.Text;
            m_SoftwareSettingDA.UpdateString("MaliatKharidSarfaslCode", InvoiceProductSetting_Data.MaliatKharidSarfaslCode);
            InvoiceProductSetting_Data.AvarezKharidSarfaslCode = textBox_AvarezKharidSarfaslCode.Text;
            m_SoftwareSettingDA.UpdateString("AvarezKharidSarfaslCode", InvoiceProductSetting_Data.AvarezKharidSarfaslCode);
            // Third customer list, with null stored as 0 like the others.
            InvoiceProductSetting_Data.DefaultCustomerIdForTahator = (comboBox_DefaultCustomerIdForTahator.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_DefaultCustomerIdForTahator.SelectedValue));
            m_SoftwareSettingDA.UpdateId("DefaultCustomerIdForTahator", InvoiceProductSetting_Data.DefaultCustomerIdForTahator);
            // The position is stored as is. The constructor's clamp turns an out-of-range stored
            // value back into a valid index on the next open.
            InvoiceProductSetting_Data.InsEditInvoiceAfterTahator = comboBox_InsEditInvoiceAfterTahator.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("InsEditInvoiceAfterTahator", InvoiceProductSetting_Data.InsEditInvoiceAfterTahator);
            // Per-machine entries of the invoice-rows page, keyed by this host name exactly as in
            // the reads.
            InvoiceProductSetting_Data.MenuProductWitdh = Convert.ToInt32(numericEditBox_MenuProductWitdh.Value);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh", InvoiceProductSetting_Data.MenuProductWitdh);
            InvoiceProductSetting_Data.ShowMaliatAvarezInFori = checkBox_ShowMaliatAvarezInFori.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowMaliatAvarezInFori", InvoiceProductSetting_Data.ShowMaliatAvarezInFori);
            InvoiceProductSetting_Data.DontChangeDiscountSatriByChangeInvoiceCustomer = checkBox_DontChangeDiscountSatriByChangeInvoiceCustomer.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontChangeDiscountSatriByChangeInvoiceCustomer", InvoiceProductSetting_Data.DontChangeDiscountSatriByChangeInvoiceCustomer);
            // Per-user entries, keyed by the current user's id.
            InvoiceProductSetting_Data.InvoiceRowHeight = Convert.ToInt32(numericEditBox_InvoiceRowHeight.Value);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceRowHeight", InvoiceProductSetting_Data.InvoiceRowHeight);
            InvoiceProductSetting_Data.OtherSalePrice = checkBox_OtherSalePrice.Checked;
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "OtherSalePrice", InvoiceProductSetting_Data.OtherSalePrice);
            // Stored as a position, clamped on the next read like the other combo.
            InvoiceProductSetting_Data.DefaultSearchColInvoiceList = comboBox_DefaultSearchColInvoiceList.SelectedIndex;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DefaultSearchColInvoiceList", InvoiceProductSetting_Data.DefaultSearchColInvoiceList);
            // Fields without a holder are written straight from their controls.
            m_SoftwareSettingDA.UpdateString("TanzimKonandeCaption", textBox_TanzimKonandeCaption.Text);
            m_SoftwareSettingDA.UpdateString("TanzimKonandeText", textBox_TanzimKonandeText.Text);
            m_SoftwareSettingDA.UpdateString("ModirMaliCaption", textBox_ModirMaliCaption.Text);
            m_SoftwareSettingDA.UpdateString("ModirMaliText", textBox_ModirMaliText.Text);
            m_SoftwareSettingDA.UpdateString("ModirAmelCaption", textBox_ModirAmelCaption.Text);
            m_SoftwareSettingDA.UpdateString("ModirAmelText", textBox_ModirAmelText.Text);
            m_SoftwareSettingDA.UpdateString("EndCommentMoien", textBox_EndCommentMoien.Text);
            m_SoftwareSettingDA.UpdateBool("ShowMandehInResid", checkBox_ShowMandehInResid.Checked);
            // Each user-control page is written only when its control exists (its node was
            // chosen), its DATA is Entered, and it is not in _FailedPages. A page that was opened
            // but left unchanged is still written, with the values it read.
            if (m_CustomerSetting_UserControl != null && m_CustomerSetting_UserControl.CustomerSettingForm_Data.Entered && !_FailedPages.Contains(m_CustomerSetting_UserControl))
            {
                // Values come from the page's DATA holder. This form reads nothing else from the
                // control.
                m_SoftwareSettingDA.UpdateString("DefaultNameTitle", m_CustomerSetting_UserControl.CustomerSettingForm_Data.DefaultNameTitle);
                m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", m_CustomerSetting_UserControl.CustomerSettingForm_Data.DefaultLastNameTitle);
                m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", m_CustomerSetting_UserControl.CustomerSettingForm_Data.UseBedBesForCustomer);
                m_SoftwareSettingDA.UpdateId("UseMoeinTafziliBed", m_CustomerSetting_UserControl.CustomerSettingForm_Data.UseMoeinTafziliBed);
                m_SoftwareSettingDA.UpdateId("UseMoeinTafziliBes", m_CustomerSetting_UserControl.CustomerSettingForm_Data.UseMoeinTafziliBes);
                m_SoftwareSettingDA.UpdateBool("TippeGhaymat", m_CustomerSetting_UserControl.CustomerSettingForm_Data.TippeGhaymat);
                m_SoftwareSettingDA.UpdateBool("WarningEtebar", m_CustomerSetting_UserControl.CustomerSettingForm_Data.WarningEtebar);
                m_SoftwareSettingDA.UpdateBool("NotCheckedBedBesInDefineCustomer", m_CustomerSetting_UserControl.CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer);
            }
            // This page mixes all three stores: most flags are per machine, some are program-wide,
            // and GetPriceByTotalPrice is per user. One Confirm can therefore change what everyone
            // sees, what this computer sees and what this user sees.
            if (m_InvoiceSetting1_UserControl != null && m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.Entered && !_FailedPages.Contains(m_InvoiceSetting1_UserControl))
            {
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.UseBarcodeReader);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.FewOneAtInvoice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.SumTekrariInOwnRow);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.GotoLastRowInSpeedInvoice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.NegativeSale);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.DellInvoiceRows);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.NoRepeatProduct);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.CommentProductAtInvoice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.DontShowSearchProduct);
                // IsDiscountDate is program-wide even though it sits among per-machine flags.
                m_SoftwareSettingDA.UpdateBool("IsDiscountDate", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.IsDiscountDate);
                // The one per-user entry of this page, keyed by the current user's id.
                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "GetPriceByTotalPrice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.GetPriceByTotalPrice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.QuestionBeforDel);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "FullSearchProductInInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.FullSearchProductInInvoice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ShamelActiveInProductSearch);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ShowImageOfProductInInvoice);
                m_SoftwareSettingDA.UpdateBool("ShowNewProductInInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ShowNewProductInInvoice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.SystemBeep);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.NoChangeStateOfOuti);
                m_SoftwareSettingDA.UpdateBool("DeactiveSatriTakhfif", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.DeactiveSatriTakhfif);
                m_SoftwareSettingDA.UpdateBool("TakhfifMoredi", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.TakhfifMoredi);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNavigatorSpeedInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.DontShowNavigatorSpeedInvoice);
                // The default store rooms come in pairs: a flag saying a default is used and the
                // id of that store room, each stored separately.
                m_SoftwareSettingDA.UpdateBool("ForoshHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ForoshHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("ForoshDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ForoshDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("KharidHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.KharidHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("KharidDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.KharidDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("BarForoshHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.BarForoshHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("BarForoshDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.BarForoshDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("BarKharidHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.BarKharidHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("BarKharidDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.BarKharidDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("ZayeatHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ZayeatHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("ZayeatDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ZayeatDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("MasrafiHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.MasrafiHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("MasrafiDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.MasrafiDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("ForiHasDefaultAnbar", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ForiHasDefaultAnbar);
                m_SoftwareSettingDA.UpdateId("ForiDefaultAnbarId", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.ForiDefaultAnbarId);
                m_SoftwareSettingDA.UpdateBool("SelectUserInInvoice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.SelectUserInInvoice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm);
                m_SoftwareSettingDA.UpdateBool("NoDiscountAfterSayerGheymatha", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha);
                m_SoftwareSettingDA.UpdateBool("NoDiscountAfterChangeCustomerWithSellTypePrice", m_InvoiceSetting1_UserControl.InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice);
            }
            // A page of program-wide entries, mostly ids and flags.
            if (m_InvoiceMali_UserControl != null && m_InvoiceMali_UserControl.InvoiceMaliUS_Data.Entered && !_FailedPages.Contains(m_InvoiceMali_UserControl))
            {
                m_SoftwareSettingDA.UpdateId("PhiTypeInKharid", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.PhiTypeInKharid);
                m_SoftwareSettingDA.UpdateBool("LastPriceForForosh", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.LastPriceForForosh);
                m_SoftwareSettingDA.UpdateId("AfterKharidOk", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.AfterKharidOk);
                m_SoftwareSettingDA.UpdateId("AfterForoshOk", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.AfterForoshOk);
                m_SoftwareSettingDA.UpdateBool("MoreVaseteh", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.MoreVaseteh);
                m_SoftwareSettingDA.UpdateBool("PriceForVaseteh", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.PriceForVaseteh);
                m_SoftwareSettingDA.UpdateId("HazinehPeikType", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.HazinehPeikType);
                // HazinehPeik is written here from HazinehPiek and again by the restaurant page
                // further down. If both pages were opened, the restaurant page's value is the one
                // left stored.
                m_SoftwareSettingDA.UpdateDecimal("HazinehPeik", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.HazinehPiek);
                m_SoftwareSettingDA.UpdateId("DaramadIdForGerdShodeh", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.DaramadIdForGerdShodeh);
                m_SoftwareSettingDA.UpdateId("HazinehIdForGerdShodeh", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.HazinehIdForGerdShodeh);
                m_SoftwareSettingDA.UpdateId("VasetehHazinehSarfaslId", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.VasetehHazinehSarfaslId);
                m_SoftwareSettingDA.UpdateId("SarfaslIdForZayeatBes", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.SarfaslIdForZayeatBes);
                m_SoftwareSettingDA.UpdateId("SarfaslIdForMasrafiBes", m_InvoiceMali_UserControl.InvoiceMaliUS_Data.SarfaslIdForMasrafiBes);
            }
            // Four program-wide flags.
            if (m_Check_UserControl != null && m_Check_UserControl.CheckSetting_Data.Entered && !_FailedPages.Contains(m_Check_UserControl))
            {
                m_SoftwareSettingDA.UpdateBool("AddCheckIn", m_Check_UserControl.CheckSetting_Data.AddCheckIn);
                m_SoftwareSettingDA.UpdateBool("AddCheckOut", m_Check_UserControl.CheckSetting_Data.AddCheckOut);
                m_SoftwareSettingDA.UpdateBool("AutoIncSarresidDate", m_Check_UserControl.CheckSetting_Data.AutoIncSarresidDate);
                m_SoftwareSettingDA.UpdateBool("AutoAddCheckBackNumber", m_Check_UserControl.CheckSetting_Data.AutoAddCheckBackNumber);
            }
            // Margins, heights and line flags are program-wide; the printer-queue and printer
            // entries below are per machine.
            if (m_Print_UserControl != null && m_Print_UserControl.PrinterSetting_DATA.Entered && !_FailedPages.Contains(m_Print_UserControl))
            {
                m_SoftwareSettingDA.UpdateBool("HorizentileLine", m_Print_UserControl.PrinterSetting_DATA.HorizentileLine);
                m_SoftwareSettingDA.UpdateBool("VerticalLine", m_Print_UserControl.PrinterSetting_DATA.VerticalLine);
                m_SoftwareSettingDA.UpdateBool("Landscape", m_Print_UserControl.PrinterSetting_DATA.Landscape);
                m_SoftwareSettingDA.UpdateId("TopMargin", m_Print_UserControl.PrinterSetting_DATA.TopMargin);
                m_SoftwareSettingDA.UpdateId("RightMargin", m_Print_UserControl.PrinterSetting_DATA.RightMargin);
                m_SoftwareSettingDA.UpdateId("RowHeight", m_Print_UserControl.PrinterSetting_DATA.RowHeight);
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", m_Print_UserControl.PrinterSetting_DATA.ReportTitrHeight);
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", m_Print_UserControl.PrinterSetting_DATA.ReportColTitleHeight);
                m_SoftwareSettingDA.UpdateId("BottomHeight", m_Print_UserControl.PrinterSetting_DATA.BottomHeight);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "CheckForPrinterQueue", m_Print_UserControl.PrinterSetting_DATA.CheckForPrinterQueue);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "PrinterQueueTimer", m_Print_UserControl.PrinterSetting_DATA.PrinterQueueTimer);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MaxDocPrinterQueue", m_Print_UserControl.PrinterSetting_DATA.MaxDocPrinterQueue);
                // A null printer name skips both the printer entry and the paper entry, keeping
                // the stored pair. The paper name is only written together with a printer name.
                if (m_Print_UserControl.PrinterSetting_DATA.MyPrinterName != null)
                {
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", m_Print_UserControl.PrinterSetting_DATA.MyPrinterName);
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", m_Print_UserControl.PrinterSetting_DATA.MyPaperName);
                }
            }
            // Mostly program-wide texts and flags; the two speed-invoice id flags and
            // SmsToMobileJanebi are per machine.
            if (m_Security_UserControl != null && m_Security_UserControl.Security_Data.Entered && !_FailedPages.Contains(m_Security_UserControl))
            {
                m_SoftwareSettingDA.UpdateString("SMSWebsiteURL", m_Security_UserControl.Security_Data.SMSWebsiteURL);
                m_SoftwareSettingDA.UpdateBool("UseUser", m_Security_UserControl.Security_Data.UseUser);
                m_SoftwareSettingDA.UpdateBool("PriceViewJustForModirInFori", m_Security_UserControl.Security_Data.PriceViewJustForModirInFori);
                m_SoftwareSettingDA.UpdateBool("ElseOfModirCanSeeNaghdCol", m_Security_UserControl.Security_Data.ElseOfModirCanSeeNaghdCol);
                m_SoftwareSettingDA.UpdateBool("ElseOfModirCanSeeNesiehCol", m_Security_UserControl.Security_Data.ElseOfModirCanSeeNesiehCol);
                m_SoftwareSettingDA.UpdateBool("ElseOfModirCanSeeCartCol", m_Security_UserControl.Security_Data.ElseOfModirCanSeeCartCol);
                m_SoftwareSettingDA.UpdateBool("DetailViewJustForModirInFori", m_Security_UserControl.Security_Data.DetailViewJustForModirInFori);
                m_SoftwareSettingDA.UpdateBool("DontShowAveLastPrice", m_Security_UserControl.Security_Data.DontShowAveLastPrice);
                m_SoftwareSettingDA.UpdateBool("UserMianiCanTaeedSandogh", m_Security_UserControl.Security_Data.UserMianiCanTaeedSandogh);
                m_SoftwareSettingDA.UpdateString("RemoteOrderMobile", m_Security_UserControl.Security_Data.RemoteOrderMobile);
                m_SoftwareSettingDA.UpdateBool("RemoteOrderSmsToMobileJanebi", m_Security_UserControl.Security_Data.RemoteOrderSmsToMobileJanebi);
                m_SoftwareSettingDA.UpdateBool("SendSMS", m_Security_UserControl.Security_Data.SendSMS);
                m_SoftwareSettingDA.UpdateString("SMSTankYou", m_Security_UserControl.Security_Data.SMSTankYou);
                m_SoftwareSettingDA.UpdateString("ShomarehFerestandeh", m_Security_UserControl.Security_Data.ShomarehFerestandeh);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId", m_Security_UserControl.Security_Data.ShowSpeedInvoiceId);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat", m_Security_UserControl.Security_Data.ShowSpeedInvoiceIdMovaghat);
                m_SoftwareSettingDA.UpdateId("NahveErsalSMS", m_Security_UserControl.Security_Data.NahveErsalSMS);
                m_SoftwareSettingDA.UpdateBool("SmsOfEnterAndExitFromWelvevik", m_Security_UserControl.Security_Data.SmsOfEnterAndExitFromWelvevik);
                // Null skips the write and keeps the stored value. The same rule applies to
                // SecurityForDelRow and EmailPassword below.
                if (m_Security_UserControl.Security_Data.RamzSite != null)
                    m_SoftwareSettingDA.UpdateString("RamzSite", m_Security_UserControl.Security_Data.RamzSite);
                m_SoftwareSettingDA.UpdateBool("NotAlowForDelRow", m_Security_UserControl.Security_Data.NotAlowForDelRow);
                if (m_Security_UserControl.Security_Data.SecurityForDelRow != null)
                    m_SoftwareSettingDA.UpdateString("SecurityForDelRow", m_Security_UserControl.Security_Data.SecurityForDelRow);
                m_SoftwareSettingDA.UpdateString("EmailName", m_Security_UserControl.Security_Data.EmailName);
                if (m_Security_UserControl.Security_Data.EmailPassword != null)
                    m_SoftwareSettingDA.UpdateString("EmailPassword", m_Security_UserControl.Security_Data.EmailPassword);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi", m_Security_UserControl.Security_Data.SmsToMobileJanebi);
                m_SoftwareSettingDA.UpdateBool("AutoSMSTaeedToModiran", m_Security_UserControl.Security_Data.AutoSMSTaeedToModiran);
                // Stored as an id, like the other Sarfasl ids in this form.
                m_SoftwareSettingDA.UpdateId("SarfaslIdForSharj", m_Security_UserControl.Security_Data.SarfaslIdForSharj);
                m_SoftwareSettingDA.UpdateBool("ProductSabtWithOwnSarfasl", m_Security_UserControl.Security_Data.ProductSabtWithOwnSarfasl);
                m_SoftwareSettingDA.UpdateBool("SetMamooliPriceForRoom", m_Security_UserControl.Security_Data.SetMamooliPriceForRoom);
            }
            // Mostly per-machine entries with program-wide ones in between, so moving a line from
            // one store to the other changes who sees that value.
            if (m_Fori_UserControl != null && m_Fori_UserControl.ForiAdjustmentSetting_DATA.Entered && !_FailedPages.Contains(m_Fori_UserControl))
            {
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ForiService);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "OpenCashAfterNoPrint", m_Fori_UserControl.ForiAdjustmentSetting_DATA.OpenCashAfterNoPrint);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ForiAfzoodeh);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ForiTakhfif);
                m_SoftwareSettingDA.UpdateBool("RequestMobile", m_Fori_UserControl.ForiAdjustmentSetting_DATA.RequestMobile);
                m_SoftwareSettingDA.UpdateBool("ForcedRequestMobile", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ForcedRequestMobile);
                m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", m_Fori_UserControl.ForiAdjustmentSetting_DATA.GhabzJamFlagCode);
                m_SoftwareSettingDA.UpdateBool("AllowDelOneRowInGhabz", m_Fori_UserControl.ForiAdjustmentSetting_DATA.AllowDelOneRowInGhabz);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DeactiveF7InFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.DeactiveF7InFori);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ForFishPrinting);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice", m_Fori_UserControl.ForiAdjustmentSetting_DATA.PrintEachRowOfInvoice);
                m_SoftwareSettingDA.UpdateBool("AutoTolid", m_Fori_UserControl.ForiAdjustmentSetting_DATA.AutoTolid);
                m_SoftwareSettingDA.UpdateBool("AutoTajziyeh", m_Fori_UserControl.ForiAdjustmentSetting_DATA.AutoTajziyeh);
                m_SoftwareSettingDA.UpdateBool("TaeedSeparateByDate", m_Fori_UserControl.ForiAdjustmentSetting_DATA.TaeedSeparateByDate);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.DontShowNakhalesRowInFori);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.DontShowEzafatKosoratInFori);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.DontShowNahveTasviyehInFori);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode", m_Fori_UserControl.ForiAdjustmentSetting_DATA.SpeedPrintWithProductCode);
                m_SoftwareSettingDA.UpdateBool("AddToFewByPlusInFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.AddToFewByPlusInFori);
                m_SoftwareSettingDA.UpdateBool("LimitAnbarForUser", m_Fori_UserControl.ForiAdjustmentSetting_DATA.LimitAnbarForUser);
                m_SoftwareSettingDA.UpdateBool("ArchiveDeletedRowOnlyInEditMode", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ArchiveDeletedRowOnlyInEditMode);
                // ForiTarh and the two menu-tab values are stored per machine as integers.
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTarh", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ForiTarh);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuTabAlignment", m_Fori_UserControl.ForiAdjustmentSetting_DATA.MenuTabAlignment);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuTabOrientation", m_Fori_UserControl.ForiAdjustmentSetting_DATA.MenuTabOrientation);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ZakhirehLikeZakhrieFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.ZakhirehLikeZakhrieFori);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint", m_Fori_UserControl.ForiAdjustmentSetting_DATA.KalamNoPrint);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite", m_Fori_UserControl.ForiAdjustmentSetting_DATA.NoPrintWelvevikSite);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint", m_Fori_UserControl.ForiAdjustmentSetting_DATA.EndBarcodeNoPrint);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowLastSpeedInvoice", m_Fori_UserControl.ForiAdjustmentSetting_DATA.DontShowLastSpeedInvoice);
                m_SoftwareSettingDA.UpdateBool("PrintCommentRowInFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.PrintCommentRowInFori);
                m_SoftwareSettingDA.UpdateBool("SetAvarezMaliatInFori", m_Fori_UserControl.ForiAdjustmentSetting_DATA.SetAvarezMaliatInFori);
                m_SoftwareSettingDA.UpdateBool("AutoZakhirehAfterCompletedPos", m_Fori_UserControl.ForiAdjustmentSetting_DATA.AutoZakhirehAfterCompletedPos);
                m_SoftwareSettingDA.UpdateBool("AlarmForOtherPrice", m_Fori_UserControl.ForiAdjustmentSetting_DATA.AlarmForOtherPrice);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode", m_Fori_UserControl.ForiAdjustmentSetting_DATA.PrintQRBarcode);
            }
            // Almost all kiosk entries are per machine.
            if (m_KioskSetting_UserControl != null && m_KioskSetting_UserControl.KioskSetting_Data.Entered && !_FailedPages.Contains(m_KioskSetting_UserControl))
            {
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseKiosk", m_KioskSetting_UserControl.KioskSetting_Data.UseKiosk);
                // Colours are stored as three separate integers, R, G and B, and fonts as a name,
                // a style and a size, each under its own entry.
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryBackColorR", m_KioskSetting_UserControl.KioskSetting_Data.CategoryBackColorR);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryBackColorG", m_KioskSetting_UserControl.KioskSetting_Data.CategoryBackColorG);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryBackColorB", m_KioskSetting_UserControl.KioskSetting_Data.CategoryBackColorB);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonWitdh", m_KioskSetting_UserControl.KioskSetting_Data.CategoryButtonWitdh);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonHeight", m_KioskSetting_UserControl.KioskSetting_Data.CategoryButtonHeight);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontName", m_KioskSetting_UserControl.KioskSetting_Data.CategoryButtonFontName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontStyle", m_KioskSetting_UserControl.KioskSetting_Data.CategoryButtonFontStyle);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "CategoryButtonFontSize", m_KioskSetting_UserControl.KioskSetting_Data.CategoryButtonFontSize);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargBackColorR", m_KioskSetting_UserControl.KioskSetting_Data.SarbargBackColorR);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargBackColorG", m_KioskSetting_UserControl.KioskSetting_Data.SarbargBackColorG);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargBackColorB", m_KioskSetting_UserControl.KioskSetting_Data.SarbargBackColorB);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonWitdh", m_KioskSetting_UserControl.KioskSetting_Data.SarbargButtonWitdh);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonHeight", m_KioskSetting_UserControl.KioskSetting_Data.SarbargButtonHeight);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontName", m_KioskSetting_UserControl.KioskSetting_Data.SarbargButtonFontName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontStyle", m_KioskSetting_UserControl.KioskSetting_Data.SarbargButtonFontStyle);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargButtonFontSize", m_KioskSetting_UserControl.KioskSetting_Data.SarbargButtonFontSize);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh", m_KioskSetting_UserControl.KioskSetting_Data.KioskProductItemWitdh);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight", m_KioskSetting_UserControl.KioskSetting_Data.KioskProductItemHeight);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemsTedadSoton", m_KioskSetting_UserControl.KioskSetting_Data.KioskProductItemsTedadSoton);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontName", m_KioskSetting_UserControl.KioskSetting_Data.KioskProductNameFontName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontStyle", m_KioskSetting_UserControl.KioskSetting_Data.KioskProductNameFontStyle);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameFontSize", m_KioskSetting_UserControl.KioskSetting_Data.KioskProductNameFontSize);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontName", m_KioskSetting_UserControl.KioskSetting_Data.KioskSalePriceFontName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontStyle", m_KioskSetting_UserControl.KioskSetting_Data.KioskSalePriceFontStyle);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceFontSize", m_KioskSetting_UserControl.KioskSetting_Data.KioskSalePriceFontSize);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontName", m_KioskSetting_UserControl.KioskSetting_Data.KioskSalePriceAfterDiscountFontName);
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontStyle", m_KioskSetting_UserControl.KioskSetting_Data.KioskSalePriceAfterDiscountFontStyle);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSalePriceAfterDiscountFontSize", m_KioskSetting_UserControl.KioskSetting_Data.KioskSalePriceAfterDiscountFontSize);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId", m_KioskSetting_UserControl.KioskSetting_Data.KioskConnectedPosId);
                // The exit-password entries are program-wide, and FewOfSpeedInvoicePrint below is
                // per user, so this one page writes to all three stores.
                m_SoftwareSettingDA.UpdateBool("KioskExitPasswordRequset", m_KioskSetting_UserControl.KioskSetting_Data.KioskExitPasswordRequset);
                m_SoftwareSettingDA.UpdateString("KioskExitPassword", m_KioskSetting_UserControl.KioskSetting_Data.KioskExitPassword);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", m_KioskSetting_UserControl.KioskSetting_Data.FewOfSpeedInvoicePrint);
            }
            // Restaurant page: mostly program-wide, with UseDesk and PrintAfterF11 per machine.
            if (m_RestSett_UserControl != null && m_RestSett_UserControl.RestSett_Data.Entered && !_FailedPages.Contains(m_RestSett_UserControl))
            {
                m_SoftwareSettingDA.UpdateBool("AutoTolidInRest", m_RestSett_UserControl.RestSett_Data.AutoTolidInRest);
                m_SoftwareSettingDA.UpdateBool("AutoTajziyehInRest", m_RestSett_UserControl.RestSett_Data.AutoTajziyehInRest);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk", m_RestSett_UserControl.RestSett_Data.UseDesk);
                m_SoftwareSettingDA.UpdateBool("PeikAccount", m_RestSett_UserControl.RestSett_Data.PeikAccount);
                // This second write of HazinehPeik runs after the earlier one, so its value wins
                // when both pages were opened.
                m_SoftwareSettingDA.UpdateDecimal("HazinehPeik", m_RestSett_UserControl.RestSett_Data.HazinehPiek);
                m_SoftwareSettingDA.UpdateId("HazinehPeikSarfaslId", m_RestSett_UserControl.RestSett_Data.HazinehPeikSarfaslId);
                m_SoftwareSettingDA.UpdateId("PersoneliSarfaslId", m_RestSett_UserControl.RestSett_Data.PersoneliSarfaslId);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11", m_RestSett_UserControl.RestSett_Data.PrintAfterF11);
                m_SoftwareSettingDA.UpdateBool("Text_Title", m_RestSett_UserControl.RestSett_Data.Text_Title);
                m_SoftwareSettingDA.UpdateBool("NoQuestionForKithchenPrinting", m_RestSett_UserControl.RestSett_Data.NoQuestionForKithchenPrinting);
            }
            // The menu layout and fonts are program-wide, while menu use and the header picture
            // size are per machine.
            if (m_InvoiceUserControl != null && m_InvoiceUserControl.InvoiceMenuProduct_Data.Entered && !_FailedPages.Contains(m_InvoiceUserControl))
            {
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice", m_InvoiceUserControl.InvoiceMenuProduct_Data.UseMenuInRestInvoice);
                m_SoftwareSettingDA.UpdateId("FewProductInRestTab", m_InvoiceUserControl.InvoiceMenuProduct_Data.FewProductInRestTab);
                m_SoftwareSettingDA.UpdateId("FewColInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.FewColInRestMenu);
                m_SoftwareSettingDA.UpdateId("ButtonWitdhInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.ButtonWitdhInRestMenu);
                m_SoftwareSettingDA.UpdateId("HeightButtonInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.HeightButtonInRestMenu);
                m_SoftwareSettingDA.UpdateString("FontNameInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontNameInRestMenu);
                m_SoftwareSettingDA.UpdateString("FontStyleInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontStyleInRestMenu);
                m_SoftwareSettingDA.UpdateId("FontSizeInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontSizeInRestMenu);
                m_SoftwareSettingDA.UpdateId("FontColorInRestMenu", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontColorInRestMenu);
                m_SoftwareSettingDA.UpdateString("FontNameSarbarg", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontNameSarbarg);
                m_SoftwareSettingDA.UpdateString("FontStyleSarbarg", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontStyleSarbarg);
                m_SoftwareSettingDA.UpdateId("FontSizeSarbarg", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontSizeSarbarg);
                m_SoftwareSettingDA.UpdateString("FontNameCategory", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontNameCategory);
                m_SoftwareSettingDA.UpdateString("FontStyleCategory", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontStyleCategory);
                m_SoftwareSettingDA.UpdateId("FontSizeCategory", m_InvoiceUserControl.InvoiceMenuProduct_Data.FontSizeCategory);
                // The header picture width and height are per machine, so each screen can keep its
                // own size.
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", m_InvoiceUserControl.InvoiceMenuProduct_Data.SarbargPictureWidth);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", m_InvoiceUserControl.InvoiceMenuProduct_Data.SarbargPictureHeight);
                m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption", m_InvoiceUserControl.InvoiceMenuProduct_Data.SarbargWithoutCaption);
            }
            // Program-wide entries mixing ids, flags and decimal amounts.
            if (m_RFID_UserControl != null && m_RFID_UserControl.RFIDUSControl_Data.Entered && !_FailedPages.Contains(m_RFID_UserControl))
            {
                m_SoftwareSettingDA.UpdateId("SarfaslIdForHazinehSharjRFID", m_RFID_UserControl.RFIDUSControl_Data.SarfaslIdForHazinehSharjRFID);
                m_SoftwareSettingDA.UpdateId("SarfaslForDaramadSharjRFID", m_RFID_UserControl.RFIDUSControl_Data.SarfaslForDaramadSharjRFID);
                m_SoftwareSettingDA.UpdateBool("AutoShajRFIDAfterZakhirehInvoice", m_RFID_UserControl.RFIDUSControl_Data.AutoShajRFIDAfterZakhirehInvoice);
                m_SoftwareSettingDA.UpdateBool("NotChangeTotalPriceAfterDiscountRFID", m_RFID_UserControl.RFIDUSControl_Data.NotChangeTotalPriceAfterDiscountRFID);
                m_SoftwareSettingDA.UpdateBool("SendSMSAfterSharjRFID", m_RFID_UserControl.RFIDUSControl_Data.SendSMSAfterSharjRFID);
                // The minimum purchase and the discount percent below are decimals; the day counts
                // are integers.
                m_SoftwareSettingDA.UpdateDecimal("MinKharidForGettingRFIDSharj", m_RFID_UserControl.RFIDUSControl_Data.MinKharidForGettingRFIDSharj);
                m_SoftwareSettingDA.UpdateId("ExpireDayAfterSharjDate", m_RFID_UserControl.RFIDUSControl_Data.ExpireDayAfterSharjDate);
                m_SoftwareSettingDA.UpdateId("RememberSharjRFIDInDay", m_RFID_UserControl.RFIDUSControl_Data.RememberSharjRFIDInDay);
                m_SoftwareSettingDA.UpdateDecimal("RFIDHedyehPercentDiscount", m_RFID_UserControl.RFIDUSControl_Data.RFIDHedyehPercentDiscount);
                m_SoftwareSettingDA.UpdateId("RFIDDiscountPercentKolliType", m_RFID_UserControl.RFIDUSControl_Data.RFIDDiscountPercentKolliType);
            }
            // Lottery entries, all program-wide.
            if (m_Lottery_UserControl != null && m_Lottery_UserControl.My_LotteryUSControlDATA.Entered && !_FailedPages.Contains(m_Lottery_UserControl))
            {
                m_SoftwareSettingDA.UpdateBool("ActiveLattery", m_Lottery_UserControl.My_LotteryUSControlDATA.ActiveLattery);
                // The draw date goes through UpdateDate, the only date write in this form.
                m_SoftwareSettingDA.UpdateDate("LatteryDate", m_Lottery_UserControl.My_LotteryUSControlDATA.LatteryDate);
                m_SoftwareSettingDA.UpdateBool("DontPrintLotteryDate", m_Lottery_UserControl.My_LotteryUSControlDATA.DontPrintLotteryDate);
                m_SoftwareSettingDA.UpdateDecimal("PriceInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.PriceInLottery);
                m_SoftwareSettingDA.UpdateDecimal("PriceChandEmtiaze", m_Lottery_UserControl.My_LotteryUSControlDATA.PriceChandEmtiaze);
                m_SoftwareSettingDA.UpdateId("LottoryStartNumber", m_Lottery_UserControl.My_LotteryUSControlDATA.LottoryStartNumber);
                m_SoftwareSettingDA.UpdateId("LottoryType", m_Lottery_UserControl.My_LotteryUSControlDATA.LottoryType);
                m_SoftwareSettingDA.UpdateString("Text1InLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text1InLottery);
                m_SoftwareSettingDA.UpdateString("Text1FontNameInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text1FontNameInLottery);
                m_SoftwareSettingDA.UpdateId("Text1FontSizeInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text1FontSizeInLottery);
                m_SoftwareSettingDA.UpdateString("Text1FontStyleInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text1FontStyleInLottery);
                m_SoftwareSettingDA.UpdateString("Text2InLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text2InLottery);
                m_SoftwareSettingDA.UpdateString("Text2FontNameInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text2FontNameInLottery);
                m_SoftwareSettingDA.UpdateId("Text2FontSizeInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text2FontSizeInLottery);
                m_SoftwareSettingDA.UpdateString("Text2FontStyleInLottery", m_Lottery_UserControl.My_LotteryUSControlDATA.Text2FontStyleInLottery);
            }
            // Bon page: its texts and flags go to the program-wide store.
            if (m_Bon_UserControl != null && m_Bon_UserControl.MyBonUserControl_DATA.Entered && !_FailedPages.Contains(m_Bon_UserControl))
            {
                m_SoftwareSettingDA.UpdateBool("PrintBonPaperInFori", m_Bon_UserControl.MyBonUserControl_DATA.PrintBonPaperInFori);
                m_SoftwareSettingDA.UpdateId("BonEtebarDay", m_Bon_UserControl.MyBonUserControl_DATA.BonEtebarDay);
                m_SoftwareSettingDA.UpdateId("SarfaslIdForBon", m_Bon_UserControl.MyBonUserControl_DATA.SarfaslIdForBon);
                m_SoftwareSettingDA.UpdateBool("PrintBonArm", m_Bon_UserControl.MyBonUserControl_DATA.PrintBonArm);
                m_SoftwareSettingDA.UpdateString("BonSubTitle", m_Bon_UserControl.MyBonUserControl_DATA.BonSubTitle);
                // The bon fonts go to InvoicePrintSettingDA instead: names and styles through
                // UpdateStringLow, sizes through UpdateFloat. Code that reads these fonts must
                // look in that store, not in SoftwareSettingDA.
                m_InvoicePrintSettingDA.UpdateStringLow("BonSubTitleFontName", m_Bon_UserControl.MyBonUserControl_DATA.BonSubTitleFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("BonSubTitleFontStyle", m_Bon_UserControl.MyBonUserControl_DATA.BonSubTitleFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("BonSubTitleFontSize", m_Bon_UserControl.MyBonUserControl_DATA.BonSubTitleFontSize);
                m_SoftwareSettingDA.UpdateString("BonEndComment1", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment1);
                m_InvoicePrintSettingDA.UpdateStringLow("BonEndComment1FontName", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment1FontName);
                m_InvoicePrintSettingDA.UpdateStringLow("BonEndComment1FontStyle", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment1FontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("BonEndComment1FontSize", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment1FontSize);
                m_SoftwareSettingDA.UpdateString("BonEndComment2", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment2);
                m_InvoicePrintSettingDA.UpdateStringLow("BonEndComment2FontName", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment2FontName);
                m_InvoicePrintSettingDA.UpdateStringLow("BonEndComment2FontStyle", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment2FontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("BonEndComment2FontSize", m_Bon_UserControl.MyBonUserControl_DATA.BonEndComment2FontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("BonPriceFontName", m_Bon_UserControl.MyBonUserControl_DATA.BonPriceFontName);
                m_InvoicePrintSettingDA.UpdateStringLow("BonPriceFontStyle", m_Bon_UserControl.MyBonUserControl_DATA.BonPriceFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("BonPriceFontSize", m_Bon_UserControl.MyBonUserControl_DATA.BonPriceFontSize);
            }
            // Program-wide message entries.
            if (m_SMSUserControl != null && m_SMSUserControl.SMSPanel_DATA.Entered && !_FailedPages.Contains(m_SMSUserControl))
            {
                m_SoftwareSettingDA.UpdateBool("InvoiceOuterSMS", m_SMSUserControl.SMSPanel_DATA.InvoiceOuterSMS);
                m_SoftwareSettingDA.UpdateBool("AutoSMSCheckOutToModiran", m_SMSUserControl.SMSPanel_DATA.AutoSMSCheckOutToModiran);
                // Each automatic message has a flag and a day count, stored as separate entries.
                m_SoftwareSettingDA.UpdateId("AutoSMSCheckOutToModiranDay", m_SMSUserControl.SMSPanel_DATA.AutoSMSCheckOutToModiranDay);
                m_SoftwareSettingDA.UpdateBool("AutoSMSCheckInToModiran", m_SMSUserControl.SMSPanel_DATA.AutoSMSCheckInToModiran);
                m_SoftwareSettingDA.UpdateId("AutoSMSCheckInToModiranDay", m_SMSUserControl.SMSPanel_DATA.AutoSMSCheckInToModiranDay);
                m_SoftwareSettingDA.UpdateBool("SendInvoiceTotalPriceAftersmsTankyou", m_SMSUserControl.SMSPanel_DATA.SendInvoiceTotalPriceAftersmsTankyou);
            }
            // The layouts' pages store the layout shown; the built-in one (پیش فرض) is not stored, as their own Save leaves it.
            if (m_BarcodeSetting_UserControl != null && m_BarcodeSetting_UserControl.BarcodeSetting_DATA.Entered && !_FailedPages.Contains(m_BarcodeSetting_UserControl))
            {
                // The layout is written under the name it was shown with, through a new
                // BarcodeSettingDA made for this call.
                if (m_BarcodeSetting_UserControl.BarcodeSetting_DATA.ReportName != "پیش فرض")
                    new BarcodeSettingDA().Update(m_BarcodeSetting_UserControl.BarcodeSetting_DATA.ReportName, m_BarcodeSetting_UserControl.BarcodeSetting_DATA);
            }
            if (m_CheckPrintSetting_UserControl != null && m_CheckPrintSetting_UserControl.CheckPrintTarhSetting_DATA.Entered && !_FailedPages.Contains(m_CheckPrintSetting_UserControl))
            {
                // Same name rule for the cheque layout, through a new CheckPrintTarhSettingDA; the
                // false argument is passed to its Update as it stands.
                if (m_CheckPrintSetting_UserControl.CheckPrintTarhSetting_DATA.ReportName != "پیش فرض")
                    new CheckPrintTarhSettingDA().Update(m_CheckPrintSetting_UserControl.CheckPrintTarhSetting_DATA.ReportName, m_CheckPrintSetting_UserControl.CheckPrintTarhSetting_DATA, false);
            }
            // Program-wide entries for the handheld menu and its printed customer paper.
            if (m_PPCUserControl != null && m_PPCUserControl.PPCMenuProduct_Data.Entered && !_FailedPages.Contains(m_PPCUserControl))
            {
                m_SoftwareSettingDA.UpdateId("FewProductInPPCTab", m_PPCUserControl.PPCMenuProduct_Data.FewProductInPPCTab);
                m_SoftwareSettingDA.UpdateId("FewColInPPCMenu", m_PPCUserControl.PPCMenuProduct_Data.FewColInPPCMenu);
                m_SoftwareSettingDA.UpdateId("ButtonWitdhInPPCMenu", m_PPCUserControl.PPCMenuProduct_Data.ButtonWitdhInPPCMenu);
                m_SoftwareSettingDA.UpdateId("HeightButtonInPPCMenu", m_PPCUserControl.PPCMenuProduct_Data.HeightButtonInPPCMenu);
                m_SoftwareSettingDA.UpdateId("FontSizeInPPCMenu", m_PPCUserControl.PPCMenuProduct_Data.FontSizeInPPCMenu);
                m_SoftwareSettingDA.UpdateBool("SabtForiByPcUser", m_PPCUserControl.PPCMenuProduct_Data.SabtForiByPcUser);
                // The default customer is stored as an id, as on the common page.
                m_SoftwareSettingDA.UpdateId("PPCDefaultCustomer", m_PPCUserControl.PPCMenuProduct_Data.PPCDefaultCustomer);
                m_SoftwareSettingDA.UpdateString("EndCommentPrintKamari1", m_PPCUserControl.PPCMenuProduct_Data.EndCommentPrintKamari1);
                m_SoftwareSettingDA.UpdateString("EndCommentPrintKamari2", m_PPCUserControl.PPCMenuProduct_Data.EndCommentPrintKamari2);
                // Each Android adjustment has an id and an on/off flag, stored as separate
                // entries.
                m_SoftwareSettingDA.UpdateId("ForiServiceAndroidAdjustmentId", m_PPCUserControl.PPCMenuProduct_Data.ForiServiceAndroidAdjustmentId);
                m_SoftwareSettingDA.UpdateBool("ForiServiceAndroid", m_PPCUserControl.PPCMenuProduct_Data.ForiServiceAndroid);
                m_SoftwareSettingDA.UpdateId("ForiAfzoodehAndroidAdjustmentId", m_PPCUserControl.PPCMenuProduct_Data.ForiAfzoodehAndroidAdjustmentId);
                m_SoftwareSettingDA.UpdateBool("ForiAfzoodehAndroid", m_PPCUserControl.PPCMenuProduct_Data.ForiAfzoodehAndroid);
                m_SoftwareSettingDA.UpdateId("ForiTakhfifAndroidAdjustmentId", m_PPCUserControl.PPCMenuProduct_Data.ForiTakhfifAndroidAdjustmentId);
                m_SoftwareSettingDA.UpdateBool("ForiTakhfifAndroid", m_PPCUserControl.PPCMenuProduct_Data.ForiTakhfifAndroid);
                m_SoftwareSettingDA.UpdateBool("MustEnterDeskNumber", m_PPCUserControl.PPCMenuProduct_Data.MustEnterDeskNumber);
                m_SoftwareSettingDA.UpdateBool("RepeatedDeskNumber", m_PPCUserControl.PPCMenuProduct_Data.RepeatedDeskNumber);
                m_SoftwareSettingDA.UpdateBool("DoPrintOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.DoPrintOfCustomerPaper);
                m_SoftwareSettingDA.UpdateId("KitchenIdOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.KitchenIdOfCustomerPaper);
                m_SoftwareSettingDA.UpdateId("FewPrintOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.FewPrintOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("Sarbarg1OfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg1OfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("Sarbarg1FontNameOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg1FontNameOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("Sarbarg1FontStyleOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg1FontStyleOfCustomerPaper);
                m_SoftwareSettingDA.UpdateId("Sarbarg1FontSizeOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg1FontSizeOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("Sarbarg2OfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg2OfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("Sarbarg2FontNameOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg2FontNameOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("Sarbarg2FontStyleOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg2FontStyleOfCustomerPaper);
                m_SoftwareSettingDA.UpdateId("Sarbarg2FontSizeOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.Sarbarg2FontSizeOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("DescOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.DescOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("DescFontNameOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.DescFontNameOfCustomerPaper);
                m_SoftwareSettingDA.UpdateString("DescFontStyleOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.DescFontStyleOfCustomerPaper);
                m_SoftwareSettingDA.UpdateId("DescFontSizeOfCustomerPaper", m_PPCUserControl.PPCMenuProduct_Data.DescFontSizeOfCustomerPaper);
                m_SoftwareSettingDA.UpdateId("KhadamatIdOfBelit", m_PPCUserControl.PPCMenuProduct_Data.KhadamatIdOfBelit);
            }
            // Reached only when every write above returned. For a modal form, this closes it and
            // reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Closes a modal form without running any of the writes in Confirm.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clears the name error as soon as the text is not blank. A blank name sets no error here;
        /// only Confirm sets it.
        /// </summary>
        private void textBox_MyName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_MyName.Text.Trim() != "")
                errorProvider1.SetError(textBox_MyName, "");
        }
    }
}

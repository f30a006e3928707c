/*
 * Runs the invoice settings page. Load fills every option from three stores: per-machine values
 * keyed by the trimmed, lowercased host name through m_MyPcDefaultDA, global values through
 * m_SoftwareSettingDA, and one per-user value through m_SetupNetDA. It mirrors each into the
 * public InvoiceSetting1_Data object, and each option's handler then copies the control's new
 * state into that same object. A second area manages the discount-in-seasons table: the grid is
 * re-queried after every add, edit or delete, and a search panel finds a row by main group, sub
 * group or product. Load ends by hiding options according to HomePage.TAG_CODE and the current
 * user's supervisor flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceSetting1_UserControl : UserControl
    {
        /// <summary>
        /// Holds the values shown on this page. Load fills it and the handlers below keep it in
        /// step with the controls. Apart from the single-warehouse reset in Load, nothing in this
        /// class writes these values back to storage.
        /// </summary>
        public Telbelor.Model.Data.InvoiceSetting1DATA InvoiceSetting1_Data;
        /// <summary>
        /// One data-access object per store or table. Each is created once in the constructor and
        /// reused by Load and every handler.
        /// </summary>
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA;
        Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA;
        ProductDA m_ProductDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Telbelor.DA.DiscountInSeasonsDA m_DiscountInSeasonsDA;
        Telbelor.DA.AnbarDA m_AnbarDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// InitializeComponent must run first because it creates the controls and wires the
        /// handlers. The data object must exist before Load, since the handlers write into it as
        /// soon as any checkbox changes.
        /// </summary>
        public InvoiceSetting1_UserControl()
        {
            InitializeComponent();
            InvoiceSetting1_Data = new InvoiceSetting1DATA();

            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_DiscountInSeasonsDA = new Telbelor.DA.DiscountInSeasonsDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
        }
        /// <summary>
        /// Reads stored settings into the controls. Assigning Checked fires CheckedChanged only
        /// when the value really changes, so the handlers also run during Load and push values into
        /// InvoiceSetting1_Data. That is why some settings below are only set on the checkbox.
        /// </summary>
        private void InvoiceSetting1_UserControl_Load(object sender, EventArgs e)
        {
            #region DefaultAnbar

            // The warehouse list decides whether the default-warehouse group makes sense at all.
            System.Data.DataSet DS_Anbar = new System.Data.DataSet();
            DS_Anbar = m_AnbarDA.FindAllAnbar();
            // With exactly one row in the Anbar table a default warehouse is meaningless. The
            // group is hidden and all seven flag/id pairs are saved as false and 0 at once, so the
            // reads further down return those values. Setting Checked = false on an already
            // unchecked box fires no handler.
            if (DS_Anbar.Tables["Anbar"].Rows.Count == 1)
            {
                uiGroupBox_DefaultAnbar.Visible = false;

                checkBox_ForoshHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("ForoshHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("ForoshDefaultAnbarId", 0);
                checkBox_KharidHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("KharidHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("KharidDefaultAnbarId", 0);
                checkBox_ZayeatHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("ZayeatHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("ZayeatDefaultAnbarId", 0);
                checkBox_BarForoshHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("BarForoshHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("BarForoshDefaultAnbarId", 0);
                checkBox_BarKharidHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("BarKharidHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("BarKharidDefaultAnbarId", 0);
                checkBox_MasrafiHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("MasrafiHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("MasrafiDefaultAnbarId", 0);
                checkBox_ForiHasDefaultAnbar.Checked = false;
                m_SoftwareSettingDA.UpdateBool("ForiHasDefaultAnbar", false);
                m_SoftwareSettingDA.UpdateId("ForiDefaultAnbarId", 0);

            }
            else
            {
                // Each combo gets its own DataSet from a separate FindAllAnbar call. Binding all
                // seven to one DataTable would give them one shared CurrencyManager in the form's
                // BindingContext, so picking a warehouse in one combo would move all the others.
                comboBox_ForoshDefaultAnbarId.DataSource = DS_Anbar.Tables["Anbar"];
                comboBox_ForoshDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_ForoshDefaultAnbarId.ValueMember = "AnbarId";

                System.Data.DataSet DS_Anbar2 = new System.Data.DataSet();
                DS_Anbar2 = m_AnbarDA.FindAllAnbar();
                comboBox_KharidDefaultAnbarId.DataSource = DS_Anbar2.Tables["Anbar"];
                comboBox_KharidDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_KharidDefaultAnbarId.ValueMember = "AnbarId";

                System.Data.DataSet DS_Anbar3 = new System.Data.DataSet();
                DS_Anbar3 = m_AnbarDA.FindAllAnbar();
                comboBox_ZayeatDefaultAnbarId.DataSource = DS_Anbar3.Tables["Anbar"];
                comboBox_ZayeatDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_ZayeatDefaultAnbarId.ValueMember = "AnbarId";

                System.Data.DataSet DS_Anbar4 = new System.Data.DataSet();
                DS_Anbar4 = m_AnbarDA.FindAllAnbar();
                comboBox_BarForoshDefaultAnbarId.DataSource = DS_Anbar4.Tables["Anbar"];
                comboBox_BarForoshDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_BarForoshDefaultAnbarId.ValueMember = "AnbarId";

                System.Data.DataSet DS_Anbar5 = new System.Data.DataSet();
                DS_Anbar5 = m_AnbarDA.FindAllAnbar();
                comboBox_BarKharidDefaultAnbarId.DataSource = DS_Anbar5.Tables["Anbar"];
                comboBox_BarKharidDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_BarKharidDefaultAnbarId.ValueMember = "AnbarId";

                System.Data.DataSet DS_Anbar6 = new System.Data.DataSet();
                DS_Anbar6 = m_AnbarDA.FindAllAnbar();
                comboBox_MasrafiDefaultAnbarId.DataSource = DS_Anbar6.Tables["Anbar"];
                comboBox_MasrafiDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_MasrafiDefaultAnbarId.ValueMember = "AnbarId";

                System.Data.DataSet DS_Anbar7 = new System.Data.DataSet();
                DS_Anbar7 = m_AnbarDA.FindAllAnbar();
                comboBox_ForiDefaultAnbarId.DataSource = DS_Anbar7.Tables["Anbar"];
                comboBox_ForiDefaultAnbarId.DisplayMember = "AnbarName";
                comboBox_ForiDefaultAnbarId.ValueMember = "AnbarId";


            }

            #endregion
            // The search panel starts hidden. panel_Discount is shrunk by the panel's height so
            // the grid below takes the space. With the designer sizes, 155 - 96 leaves 59 pixels.
            // checkBox_SearchProductInList_CheckedChanged adds and removes the same height, so the
            // two must stay paired.
            panel_Search.Visible = false;
            panel_Discount.Height -= panel_Search.Height;
            // Moving from -1 to 0 fires comboBox_DiscountType_SelectedIndexChanged, which already
            // binds the main groups. The lines after it bind the same list again.
            comboBox_DiscountType.SelectedIndex = 0;
            System.Data.DataSet DS = new System.Data.DataSet();
            DS = m_ProductMainGroupDA.FindAllMain();
            comboBox_DiscountTypeValue.DataSource = DS.Tables["ProductMainGroup"];
            comboBox_DiscountTypeValue.DisplayMember = "ProductMainGroupName";
            comboBox_DiscountTypeValue.ValueMember = "ProductMainGroupId";
            DS = null;

            // Read before the options that depend on it: its handler enables or disables
            // checkBox_FewOneInInvoice and checkBox_Beep when the value turns true.
            checkBox_UseBarcodeReader.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            InvoiceSetting1_Data.UseBarcodeReader = checkBox_UseBarcodeReader.Checked;

            checkBox_FewOneInInvoice.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            InvoiceSetting1_Data.FewOneAtInvoice = checkBox_FewOneInInvoice.Checked;


            checkBox_SumTekrariInOwnRow.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            InvoiceSetting1_Data.SumTekrariInOwnRow = checkBox_SumTekrariInOwnRow.Checked;

            // No direct assignment to the data object here. GotoLastRowInSpeedInvoice is filled
            // only by the checkbox's handler, which fires only if the stored value is true.
            checkBox_GotoLastRowInSpeedInvoice.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

            checkBox_NegativeSale.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            InvoiceSetting1_Data.NegativeSale = checkBox_NegativeSale.Checked;

            checkBox4.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows");
            InvoiceSetting1_Data.DellInvoiceRows = checkBox4.Checked;

            checkBox5.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            InvoiceSetting1_Data.NoRepeatProduct = checkBox5.Checked;

            checkBox6.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");
            InvoiceSetting1_Data.CommentProductAtInvoice = checkBox6.Checked;

            checkBox7.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            InvoiceSetting1_Data.DontShowSearchProduct = checkBox7.Checked;

            // A global setting, not a per-machine one, so every machine shares it.
            checkBox10.Checked = m_SoftwareSettingDA.GetBoolByName("IsDiscountDate");
            InvoiceSetting1_Data.IsDiscountDate = checkBox10.Checked;

            // The only per-user setting on this page. It is keyed by
            // HomePage.CurrentUser_Data.UserId, so a current user must be set before the control
            // loads.
            checkBox_GetPriceByTotalPrice.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "GetPriceByTotalPrice");
            InvoiceSetting1_Data.GetPriceByTotalPrice = checkBox_GetPriceByTotalPrice.Checked;




            InvoiceSetting1_Data.QuestionBeforDel = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel");
            checkBox8_QuestionBeforDel.Checked = InvoiceSetting1_Data.QuestionBeforDel;



            // Repeats what checkBox12_CheckedChanged does. It is needed for the case where the
            // barcode option stays false, because then no CheckedChanged fires and the dependent
            // box would keep its designer state.
            checkBox_FewOneInInvoice.Enabled = checkBox_UseBarcodeReader.Checked;

            // From here on the data field is filled first and the checkbox copied from it. If the
            // handler fires, it writes the same value back.
            InvoiceSetting1_Data.FullSearchProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FullSearchProductInInvoice");
            checkBox_FullSearchProductInInvoice.Checked = InvoiceSetting1_Data.FullSearchProductInInvoice;

            InvoiceSetting1_Data.ShamelActiveInProductSearch = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch");
            checkBox_ShamelActiveInProductSearch.Checked = InvoiceSetting1_Data.ShamelActiveInProductSearch;

            InvoiceSetting1_Data.ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");
            checkBox_ShowImageOfProductInInvoice.Checked = InvoiceSetting1_Data.ShowImageOfProductInInvoice;

            InvoiceSetting1_Data.ShowNewProductInInvoice = m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice");
            checkBox_ShowNewProductInInvoice.Checked = InvoiceSetting1_Data.ShowNewProductInInvoice;

            
            // SystemBeep is not set directly. The data field receives it only through
            // checkBox_Beep_CheckedChanged, which fires only when the stored value is true.
            checkBox_Beep.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep");
            // The beep option only applies together with the barcode reader, so it follows that
            // checkbox's state just like checkBox_FewOneInInvoice.
            checkBox_Beep.Enabled = checkBox_UseBarcodeReader.Checked;

            InvoiceSetting1_Data.NoChangeStateOfOuti = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti");
            InvoiceSetting1_Data.DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");
            checkBox_DeactiveSatriTakhfif.Checked = InvoiceSetting1_Data.DeactiveSatriTakhfif;

            checkBox_NoChangeStateOfOuti.Checked = InvoiceSetting1_Data.NoChangeStateOfOuti;
            InvoiceSetting1_Data.TakhfifMoredi = m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi");
            checkBox_TakhfifMoredi.Checked = InvoiceSetting1_Data.TakhfifMoredi;

            checkBox_DontShowNavigatorSpeedInvoice.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNavigatorSpeedInvoice");
            InvoiceSetting1_Data.DontShowNavigatorSpeedInvoice = checkBox_DontShowNavigatorSpeedInvoice.Checked;

            #region انبار پیش فرض
            // Order matters in each pair below. Checking the flag box fires its handler, which
            // takes the id of the combo's current row, often the first warehouse. The next line
            // then overwrites it with the stored id. For example, with stored id 7 and first row
            // 3, the value goes 3 then 7.
            InvoiceSetting1_Data.ForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");
            checkBox_ForoshHasDefaultAnbar.Checked = InvoiceSetting1_Data.ForoshHasDefaultAnbar;
            InvoiceSetting1_Data.ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so only the
            // line above updates the data object.
            comboBox_ForoshDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.ForoshDefaultAnbarId;

            InvoiceSetting1_Data.KharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar");
            checkBox_KharidHasDefaultAnbar.Checked = InvoiceSetting1_Data.KharidHasDefaultAnbar;
            InvoiceSetting1_Data.KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
            comboBox_KharidDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.KharidDefaultAnbarId;

            InvoiceSetting1_Data.BarForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar");
            checkBox_BarForoshHasDefaultAnbar.Checked = InvoiceSetting1_Data.BarForoshHasDefaultAnbar;
            InvoiceSetting1_Data.BarForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
            comboBox_BarForoshDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.BarForoshDefaultAnbarId;

            InvoiceSetting1_Data.BarKharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar");
            checkBox_BarKharidHasDefaultAnbar.Checked = InvoiceSetting1_Data.BarKharidHasDefaultAnbar;
            InvoiceSetting1_Data.BarKharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
            comboBox_BarKharidDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.BarKharidDefaultAnbarId;

            InvoiceSetting1_Data.ZayeatHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar");
            checkBox_ZayeatHasDefaultAnbar.Checked = InvoiceSetting1_Data.ZayeatHasDefaultAnbar;
            InvoiceSetting1_Data.ZayeatDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
            comboBox_ZayeatDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.ZayeatDefaultAnbarId;

            InvoiceSetting1_Data.MasrafiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar");
            checkBox_MasrafiHasDefaultAnbar.Checked = InvoiceSetting1_Data.MasrafiHasDefaultAnbar;
            InvoiceSetting1_Data.MasrafiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
            comboBox_MasrafiDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.MasrafiDefaultAnbarId;

            InvoiceSetting1_Data.ForiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
            checkBox_ForiHasDefaultAnbar.Checked = InvoiceSetting1_Data.ForiHasDefaultAnbar;
            InvoiceSetting1_Data.ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
            comboBox_ForiDefaultAnbarId.SelectedValue = InvoiceSetting1_Data.ForiDefaultAnbarId;

            #endregion
            // The grid is bound to the DTO list; the same FindDTO call refreshes it after every
            // add, edit and delete. The columns named below must exist in that result or the
            // indexer lookups fail.
            dataGridView_DiscountInSeasons.DataSource = m_DiscountInSeasonsDA.FindDTO("");
            // DiscountId, DiscountType and DiscountTypeValue stay in the grid but hidden. The edit
            // and delete buttons read DiscountId from them, and button_Biyab_Click matches on the
            // other two.
            dataGridView_DiscountInSeasons.Columns["DiscountId"].Visible = false;
            dataGridView_DiscountInSeasons.Columns["DiscountType"].Visible = false;
            dataGridView_DiscountInSeasons.Columns["DiscountTypeValue"].Visible = false;
            dataGridView_DiscountInSeasons.Columns["DiscountTypeText"].HeaderText = "نوع شرط";
            dataGridView_DiscountInSeasons.Columns["DiscountTypeValueText"].HeaderText = "مقدار شرط";
            dataGridView_DiscountInSeasons.Columns["FromDate"].HeaderText = "تاریخ شروع";
            dataGridView_DiscountInSeasons.Columns["ToDate"].HeaderText = "تاریخ پایان";
            dataGridView_DiscountInSeasons.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView_DiscountInSeasons.Columns["IsActive"].HeaderText = "وضعیت";
            // Larger font and 30-pixel rows for readability. RowTemplate only affects rows created
            // after it is set.
            dataGridView_DiscountInSeasons.DefaultCellStyle.Font = new Font("B Nazanin", 11, FontStyle.Bold);
            dataGridView_DiscountInSeasons.RowTemplate.Height = 30;

            InvoiceSetting1_Data.SelectUserInInvoice = m_SoftwareSettingDA.GetBoolByName("SelectUserInInvoice");
            checkBox_SelectUserInInvoice.Checked = InvoiceSetting1_Data.SelectUserInInvoice;
            InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm =m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            checkBox_FewInvoiceOfCustomerInInvoiceForm.Checked = InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm;

            InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha  = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterSayerGheymatha");
            checkBox_NoDiscountAfterSayerGheymatha.Checked = InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha;

            InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice;



            // Set after every stored value has been read but before the adjustments below. Boxes
            // unchecked in the switch still pass false into the data object through their
            // handlers.
            InvoiceSetting1_Data.Entered = true;

            // Hides options according to HomePage.TAG_CODE. A code not listed here leaves every
            // option as loaded. Where a case only hides a box without unchecking it, the loaded
            // value stays in InvoiceSetting1_Data.
            switch (HomePage.TAG_CODE)
            {
                // Codes "10" and "11" hide the discount, navigator and warehouse options and force
                // most of them off. They also enable checkBox_FewOneInInvoice whatever the barcode
                // option says.
                case "10":
                case "11":
                    {
                        checkBox_GotoLastRowInSpeedInvoice.Visible = false;
                        checkBox_FewOneInInvoice.Enabled = true;

                        uiGroupBox_Discount.Visible = false;
                        checkBox_NoChangeStateOfOuti.Visible = false;
                        checkBox_TakhfifMoredi.Visible = false;
                        checkBox_DeactiveSatriTakhfif.Visible = false;
                        // Unchecking fires the handler, so DeactiveSatriTakhfif in the data object
                        // also becomes false, not just the hidden box.
                        checkBox_DeactiveSatriTakhfif.Checked = false;
                        checkBox_DontShowNavigatorSpeedInvoice.Visible = false;
                        checkBox_DontShowNavigatorSpeedInvoice.Checked = false;

                        uiGroupBox_DefaultAnbar.Visible = false;

                        checkBox_GetPriceByTotalPrice.Visible = false;
                        checkBox_GetPriceByTotalPrice.Checked = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Checked = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;

                        break;
                    }
                // Code "12" keeps the navigator and speed-invoice options but removes the
                // warehouse, total-price and line-discount options.
                case "12":
                    {
                        uiGroupBox_DefaultAnbar.Visible = false;
                        checkBox_GetPriceByTotalPrice.Visible = false;
                        checkBox_GetPriceByTotalPrice.Checked = false;

                        checkBox_DeactiveSatriTakhfif.Visible = false;
                        checkBox_DeactiveSatriTakhfif.Checked = false;
                        checkBox_TakhfifMoredi.Visible = false;
                        checkBox_TakhfifMoredi.Checked = false;
                        uiGroupBox_Discount.Visible = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Checked = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;
                        break;
                    }
                // Codes "20" and "21" match "10"/"11", except that the outer-state and
                // go-to-last-row boxes stay visible. Here checkBox_TakhfifMoredi is hidden without
                // being unchecked.
                case "20":
                case "21":
                    {
                        checkBox_FewOneInInvoice.Enabled = true;
                        uiGroupBox_Discount.Visible = false;
                        checkBox_TakhfifMoredi.Visible = false;
                        checkBox_DeactiveSatriTakhfif.Visible = false;
                        checkBox_DeactiveSatriTakhfif.Checked = false;
                        checkBox_DontShowNavigatorSpeedInvoice.Visible = false;
                        checkBox_DontShowNavigatorSpeedInvoice.Checked = false;

                        uiGroupBox_DefaultAnbar.Visible = false;

                        checkBox_GetPriceByTotalPrice.Visible = false;
                        checkBox_GetPriceByTotalPrice.Checked = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Checked = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;
                        break;
                    }
                // Code "22" keeps the navigator and speed-invoice options but drops the discount
                // and warehouse settings.
                case "22":
                    {
                        checkBox_TakhfifMoredi.Visible = false;
                        uiGroupBox_Discount.Visible = false;
                        checkBox_DeactiveSatriTakhfif.Visible = false;
                        checkBox_DeactiveSatriTakhfif.Checked = false;

                        uiGroupBox_DefaultAnbar.Visible = false;

                        checkBox_GetPriceByTotalPrice.Visible = false;
                        checkBox_GetPriceByTotalPrice.Checked = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Checked = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;
                        break;
                    }
                // Codes "23" and "29" only remove the purchase total-price option and the two
                // line-discount exceptions.
                case "23":
                case "29":
                    {
                        checkBox_GetPriceByTotalPrice.Visible = false;
                        checkBox_GetPriceByTotalPrice.Checked = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkBox_NoDiscountAfterSayerGheymatha.Checked = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;
                        break ;
                    }

            }



            // Non-supervisors lose the global and discount options on top of whatever the switch
            // hid. These boxes are only hidden, not unchecked, so the loaded values stay in
            // InvoiceSetting1_Data.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
            {
                uiGroupBox_DefaultAnbar.Visible = false;
                uiGroupBox_Discount.Visible = false;
                checkBox_DeactiveSatriTakhfif.Visible = false;
                checkBox_NegativeSale.Visible = false;
                checkBox_NoDiscountAfterSayerGheymatha.Visible = false;
                checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                checkBox_TakhfifMoredi.Visible = false;
                checkBox_GetPriceByTotalPrice.Visible = false;
                checkBox_SelectUserInInvoice.Visible = false;
            }

        }

        /// <summary>
        /// Wired in the designer to checkBox_FewOneInInvoice, despite its name.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.FewOneAtInvoice = checkBox_FewOneInInvoice.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired in the designer to checkBox_NegativeSale.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NegativeSale = checkBox_NegativeSale.Checked;

        }

        /// <summary>
        /// Wired to checkBox4; stored under DellInvoiceRows.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.DellInvoiceRows = checkBox4.Checked;

        }

        /// <summary>
        /// Wired to checkBox5; stored under NoRepeatProduct.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NoRepeatProduct = checkBox5.Checked;

        }

        /// <summary>
        /// Wired to checkBox6; stored under CommentProductAtInvoice.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

            InvoiceSetting1_Data.CommentProductAtInvoice = checkBox6.Checked;

        }

        /// <summary>
        /// Wired to checkBox7; stored under DontShowSearchProduct.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {

            InvoiceSetting1_Data.DontShowSearchProduct = checkBox7.Checked;

        }

        /// <summary>
        /// Wired to checkBox10 in the discount panel; stored under the global IsDiscountDate
        /// setting.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.IsDiscountDate = checkBox10.Checked;
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void numericEditBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox2_Leave(object sender, EventArgs e)
        {

        }

        private void maskedEditBox1_Leave(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to checkBox_UseBarcodeReader. The quantity-one and beep options are only editable
        /// while the barcode reader is on. Turning it off disables them but keeps their checked
        /// values.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_FewOneInInvoice.Enabled = checkBox_UseBarcodeReader.Checked;
            checkBox_Beep.Enabled = checkBox_UseBarcodeReader.Checked;

            InvoiceSetting1_Data.UseBarcodeReader = checkBox_UseBarcodeReader.Checked;
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {
        }

        private void uiGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void maskedEditBox_Vazn_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox_Few_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps SumTekrariInOwnRow in step with its checkbox; Load reads it per machine.
        /// </summary>
        private void checkBox_SumTekrariInOwnRow_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.SumTekrariInOwnRow = checkBox_SumTekrariInOwnRow.Checked;
        }

        private void checkBox8_QuestionBeforDel_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.QuestionBeforDel = checkBox8_QuestionBeforDel.Checked;
        }

        /// <summary>
        /// The only place SystemBeep is written; Load relies on this handler firing.
        /// </summary>
        private void checkBox_Beep_CheckedChanged(object sender, EventArgs e)
        {
           InvoiceSetting1_Data.SystemBeep  = checkBox_Beep.Checked;
        }

        /// <summary>
        /// Opens the add dialog modally and re-queries the grid whether or not anything was saved.
        /// </summary>
        private void button_NewDiscountSeasons_Click(object sender, EventArgs e)
        {
            DiscountInSeasonForm t_Form = new DiscountInSeasonForm();
            t_Form.ShowDialog();
            dataGridView_DiscountInSeasons.DataSource = m_DiscountInSeasonsDA.FindDTO("");
        }

        /// <summary>
        /// Columns are chosen by position, counting hidden columns too. Reordering the FindDTO
        /// result would format the wrong cells.
        /// </summary>
        private void dataGridView_DiscountInSeasons_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Date cells are passed to m_CommonDA.MiladiToShamsi and its result is shown. The
            // return skips the percent check for these columns.
            if (e.ColumnIndex == 5 || e.ColumnIndex == 6)// الف) تاریخ شروع  //ب) تاریخ پایان
            {
                e.Value =m_CommonDA.MiladiToShamsi( Convert.ToDateTime(e.Value ));
                return;
            }
            // The percent is turned into a string and passed through m_CommonDA.FixedMyNumber for
            // display.
            if (e.ColumnIndex == 7)//پ)درصد تخفیف
            {
                e.Value = m_CommonDA.FixedMyNumber (e.Value.ToString());
            }
        }

        /// <summary>
        /// Does nothing when the grid has no current row.
        /// </summary>
        private void button_EditDiscountSeasons_Click(object sender, EventArgs e)
        {
            if (dataGridView_DiscountInSeasons.CurrentRow != null)
            {
                // Reads the hidden DiscountId column and loads the full record so the dialog edits
                // the stored values, not the grid's display text.
                long t_DiscountId = Convert.ToInt64(dataGridView_DiscountInSeasons.CurrentRow.Cells["DiscountId"].Value);
                Telbelor.Model.Data.DiscountInSeasonsDATA t_DiscountInSeasons = m_DiscountInSeasonsDA.GetById(t_DiscountId);
                DiscountInSeasonForm t_Form = new DiscountInSeasonForm(t_DiscountInSeasons);
                t_Form.ShowDialog();
                // Refreshed unconditionally after the dialog closes, since the grid has no link to
                // the edited record.
                dataGridView_DiscountInSeasons.DataSource = m_DiscountInSeasonsDA.FindDTO("");

            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the confirmation only appears when a row is selected.
        /// Only OK deletes.
        /// </summary>
        private void button_DeleteDiscountSeasons_Click(object sender, EventArgs e)
        {
            if (dataGridView_DiscountInSeasons.CurrentRow != null && MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                                       "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // The record is loaded by id and passed whole to Delete, then the grid is
                // re-queried.
                long t_DiscountId = Convert.ToInt64(dataGridView_DiscountInSeasons.CurrentRow.Cells["DiscountId"].Value);
                Telbelor.Model.Data.DiscountInSeasonsDATA t_DiscountInSeasons = m_DiscountInSeasonsDA.GetById(t_DiscountId);
                m_DiscountInSeasonsDA.Delete(t_DiscountInSeasons);
                dataGridView_DiscountInSeasons.DataSource = m_DiscountInSeasonsDA.FindDTO("");
            }
        }

        /// <summary>
        /// Keeps FullSearchProductInInvoice in step with its checkbox.
        /// </summary>
        private void checkBox_FullSearchProductInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.FullSearchProductInInvoice = checkBox_FullSearchProductInInvoice.Checked;

        }

        /// <summary>
        /// Keeps ShamelActiveInProductSearch in step with its checkbox.
        /// </summary>
        private void checkBox_ShamelActiveInProductSearch_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ShamelActiveInProductSearch = checkBox_ShamelActiveInProductSearch.Checked; 
        }

        /// <summary>
        /// Shows or hides the search panel and grows or shrinks panel_Discount by its height. This
        /// is the counterpart of the shrink in Load; the pair must stay balanced or the panel
        /// drifts in size.
        /// </summary>
        private void checkBox_SearchProductInList_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SearchProductInList.Checked == true)
            {
                panel_Search.Visible = true;
                panel_Discount.Height += panel_Search.Height;
            }
            else
            {
                panel_Search.Visible = false;
                panel_Discount.Height -= panel_Search.Height;
            }
        }

        /// <summary>
        /// The index doubles as the discount type code. 0, 1 and 2 must match the DiscountType
        /// values stored in the grid, which button_Biyab_Click compares against.
        /// </summary>
        private void comboBox_DiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_DiscountType.SelectedIndex)
            {
                // Main groups are listed by name with their id as the value. The product-code box
                // is hidden because it only applies to single products.
                case 0://گروه اصلی
                    {
                        comboBox_DiscountTypeValue.Visible = true;
                        //-----------------------------------
                        System.Data.DataSet DS2 = new System.Data.DataSet();
                        DS2 = m_ProductMainGroupDA.FindAllMain();
                        comboBox_DiscountTypeValue.DataSource = DS2.Tables["ProductMainGroup"];
                        comboBox_DiscountTypeValue.DisplayMember = "ProductMainGroupName";
                        comboBox_DiscountTypeValue.ValueMember = "ProductMainGroupId";
                        DS2 = null;
                        //-----------------------------------
                        textBox_ProductCode.Visible = false;
                        textBox_ProductCode.Refresh();
                        break;
                    }
                case 1://گروه فرعی
                    {
                        comboBox_DiscountTypeValue.Visible = true;
                        //-----------------------------------
                        System.Data.DataSet DS3 = new System.Data.DataSet();
                        // The ORDER BY text is passed to the data layer so sub groups come out
                        // sorted by main group and then sub group name. The combo shows the
                        // MainSub column.
                        DS3 = m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                        comboBox_DiscountTypeValue.DataSource = DS3.Tables["ProductSubGroup"];
                        comboBox_DiscountTypeValue.DisplayMember = "MainSub";
                        comboBox_DiscountTypeValue.ValueMember = "ProductSubGroupId";
                        DS3 = null;
                        //-----------------------------------
                        textBox_ProductCode.Visible = false;
                        textBox_ProductCode.Refresh();
                        break;
                    }
                // Single products are listed and the code box is shown. It is filled from the
                // product currently selected after binding.
                case 2://کالای خاص
                    {
                        comboBox_DiscountTypeValue.Visible = true;
                        //-----------------------------------
                        System.Data.DataSet DS5 = new System.Data.DataSet();
                        DS5 = m_ProductDA.FindAllProductWithoutAnbar("");
                        comboBox_DiscountTypeValue.DataSource = DS5.Tables["Product"];
                        comboBox_DiscountTypeValue.DisplayMember = "ProductName";
                        comboBox_DiscountTypeValue.ValueMember = "ProductId";
                        DS5 = null;
                        //-----------------------------------
                        textBox_ProductCode.Visible = true;
                        textBox_ProductCode.Refresh();
                        // SelectedValue is null when the product list is empty. The lookup is
                        // skipped then and the code box keeps its old text.
                        if (comboBox_DiscountTypeValue.SelectedValue != null)
                        {
                            ProductData t_productdata = m_ProductDA.GetById(Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue));
                            textBox_ProductCode.Text = t_productdata.ProductCode;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Finds the first grid row whose type and value match the two search combos. For example,
        /// type index 1 with sub-group id 12 selects the first row holding DiscountType 1 and
        /// DiscountTypeValue 12.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            bool Check = false;
            for (int i = 0; i < dataGridView_DiscountInSeasons.RowCount; i++)
            {
                // Both hidden cells are converted through ToString and Convert.ToInt32, so they
                // must hold integer text.
                if (Convert.ToInt32(dataGridView_DiscountInSeasons.Rows[i].Cells["DiscountType"].Value.ToString()) == comboBox_DiscountType.SelectedIndex
                    && Convert.ToInt32(dataGridView_DiscountInSeasons.Rows[i].Cells["DiscountTypeValue"].Value.ToString()) == Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue))
                {
                    // Moving CurrentCell to a visible column selects the row. Setting the first
                    // displayed row scrolls it to the top of the grid.
                    dataGridView_DiscountInSeasons.CurrentCell = dataGridView_DiscountInSeasons.Rows[i].Cells["DiscountTypeValueText"];
                    dataGridView_DiscountInSeasons.FirstDisplayedScrollingRowIndex = i;
                    Check = true;
                    break;
                }
            }
            // Only reached when the loop ran to the end without a match, including an empty grid.
            if (Check == false)
            {
                MessageBox.Show("موردی یافت نشد");
            }
        }

        /// <summary>
        /// Keeps the product code box in step with the chosen product, only for the single-product
        /// type.
        /// </summary>
        private void comboBox_DiscountTypeValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a DataSource is bound before ValueMember is set, SelectedValue can be the
            // DataRowView itself rather than an id. The string check skips that moment so
            // Convert.ToInt32 is not given a row object.
            if (comboBox_DiscountType.SelectedIndex == 2 && comboBox_DiscountTypeValue.SelectedValue != null && comboBox_DiscountTypeValue.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                ProductData t_productdata = m_ProductDA.GetById(Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue));
                textBox_ProductCode.Text = t_productdata.ProductCode;
            }
        }

        /// <summary>
        /// For single products, typing in the combo opens the product search list instead of the
        /// combo's own matching.
        /// </summary>
        private void comboBox_DiscountTypeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (comboBox_DiscountType.SelectedIndex == 2)
            {
                // Enter is let through so it keeps its normal meaning and does not open the
                // search.
                if (e.KeyChar == '\r')
                    return;

                // Marking the key handled stops the combo from acting on it. The typed character
                // is handed to the search list.
                e.Handled = true;

                // The search list receives the typed character as a starting point. Only a result
                // confirmed with OK changes the selection.
                Telbelor.WinUI.Lists.InInvoiceSearchProductList _g = new Telbelor.WinUI.Lists.InInvoiceSearchProductList(-1, "ProductName", e.KeyChar, 'F', false, false);
                if (_g.ShowDialog() == DialogResult.OK)
                {

                    Telbelor.Model.Data.Product_AnbarDATA t_productAnbardata = _g.myProductAnbar_Data;
                    // Setting SelectedValue fires SelectedIndexChanged, which looks the product up
                    // again. The next line writes the code straight from the search result as
                    // well.
                    comboBox_DiscountTypeValue.SelectedValue = t_productAnbardata.ProductId;
                    textBox_ProductCode.Text = t_productAnbardata.TheProduct.ProductCode;
                }
            }

        }

        /// <summary>
        /// Keeps ShowImageOfProductInInvoice in step with its checkbox.
        /// </summary>
        private void checkBox_ShowImageOfProductInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ShowImageOfProductInInvoice = checkBox_ShowImageOfProductInInvoice.Checked;
        }

        private void textBox_ProductCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the code box looks the product up by code and selects it in the combo.
        /// </summary>
        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only text is ignored, so no lookup is made.
                if (textBox_ProductCode.Text.Trim() == "")
                    return;
                // GetByCode returns null when no product has that code. The trimmed text is used
                // for the lookup.
                ProductData t_productdata = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim());
                if (t_productdata != null)
                {
                    // Selecting the product fires SelectedIndexChanged, which rewrites the box
                    // with the product's stored code.
                    comboBox_DiscountTypeValue.SelectedValue = t_productdata.ProductId;
                }
                else
                {
                    MessageBox.Show("کد کالا یافت نشد");
                }
            }
        }

        /// <summary>
        /// Removes every discount row after one confirmation. Like single delete, it needs a
        /// current row, so an empty grid does nothing and shows no prompt.
        /// </summary>
        private void button_DelAll_Click(object sender, EventArgs e)
        {
            if (dataGridView_DiscountInSeasons.CurrentRow != null && MsgBox.ShowMessage(0, " آیا از حذف همه سطرهای تخفیف مطمئن هستید ؟", " ",
                                       "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // DeleteAll clears the table and the grid is re-queried to show the result.
                m_DiscountInSeasonsDA.DeleteAll();
                dataGridView_DiscountInSeasons.DataSource = m_DiscountInSeasonsDA.FindDTO("");
            }
        }
        /// <summary>
        /// Global setting; kept in step with its checkbox.
        /// </summary>
        private void checkBox_ShowNewProductInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ShowNewProductInInvoice = checkBox_ShowNewProductInInvoice.Checked;
        }

        /// <summary>
        /// Keeps NoChangeStateOfOuti in step with its checkbox.
        /// </summary>
        private void checkBox_NoChangeStateOfOuti_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NoChangeStateOfOuti = checkBox_NoChangeStateOfOuti.Checked;
        }

        /// <summary>
        /// Global setting; hidden and sometimes forced off by the TAG_CODE switch.
        /// </summary>
        private void checkBox_TakhfifMoredi_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.TakhfifMoredi = checkBox_TakhfifMoredi.Checked;
        }

        /// <summary>
        /// Per-machine setting; the data field is set only here, including during Load.
        /// </summary>
        private void checkBox_GotoLastRowInSpeedInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.GotoLastRowInSpeedInvoice = checkBox_GotoLastRowInSpeedInvoice.Checked;
        }

        /// <summary>
        /// Global setting; several TAG_CODE cases uncheck it, which passes false through this
        /// handler.
        /// </summary>
        private void checkBox_DeactiveSatriTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.DeactiveSatriTakhfif = checkBox_DeactiveSatriTakhfif.Checked;
        }

        /// <summary>
        /// Keeps DontShowNavigatorSpeedInvoice in step with its checkbox.
        /// </summary>
        private void checkBox_DontShowNavigatorSpeedInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.DontShowNavigatorSpeedInvoice = checkBox_DontShowNavigatorSpeedInvoice.Checked;
        }

        /// <summary>
        /// The id follows the flag. When the flag is on and the combo has a value, the id is taken
        /// from the combo; otherwise it becomes 0, the same value Load stores when there is only
        /// one warehouse.
        /// </summary>
        private void checkBox_ForoshHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ForoshHasDefaultAnbar = checkBox_ForoshHasDefaultAnbar.Checked;
            // SelectedValue is null when the combo is unbound or empty, for example in the
            // single-warehouse case, so the id falls back to 0.
            if (InvoiceSetting1_Data.ForoshHasDefaultAnbar == true && comboBox_ForoshDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.ForoshDefaultAnbarId = Convert.ToInt32(comboBox_ForoshDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.ForoshDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// Fires only on a user pick, not on SelectedValue set in code. It does not look at the
        /// flag, so a warehouse chosen while the box is unchecked is held until the box is toggled.
        /// </summary>
        private void comboBox_ForoshDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ForoshDefaultAnbarId = Convert.ToInt32(comboBox_ForoshDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Same flag-then-id rule as the sale warehouse, for the Kharid pair.
        /// </summary>
        private void checkBox_KharidHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.KharidHasDefaultAnbar = checkBox_KharidHasDefaultAnbar.Checked;
            if (InvoiceSetting1_Data.KharidHasDefaultAnbar == true && comboBox_KharidDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.KharidDefaultAnbarId = Convert.ToInt32(comboBox_KharidDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.KharidDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// User pick for the Kharid warehouse; Convert.ToInt32 turns a null SelectedValue into 0.
        /// </summary>
        private void comboBox_KharidDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.KharidDefaultAnbarId = Convert.ToInt32(comboBox_KharidDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Same flag-then-id rule for the Zayeat pair.
        /// </summary>
        private void checkBox_ZayeatHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ZayeatHasDefaultAnbar = checkBox_ZayeatHasDefaultAnbar.Checked;
            if (InvoiceSetting1_Data.ZayeatHasDefaultAnbar == true && comboBox_ZayeatDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.ZayeatDefaultAnbarId = Convert.ToInt32(comboBox_ZayeatDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.ZayeatDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// User pick for the Zayeat warehouse; the flag is not checked here.
        /// </summary>
        private void comboBox_ZayeatDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ZayeatDefaultAnbarId = Convert.ToInt32(comboBox_ZayeatDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Same flag-then-id rule for the BarForosh pair.
        /// </summary>
        private void checkBox_BarForoshHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.BarForoshHasDefaultAnbar = checkBox_BarForoshHasDefaultAnbar.Checked;
            if (InvoiceSetting1_Data.BarForoshHasDefaultAnbar == true && comboBox_BarForoshDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.BarForoshDefaultAnbarId = Convert.ToInt32(comboBox_BarForoshDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.BarForoshDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// User pick for the BarForosh warehouse.
        /// </summary>
        private void comboBox_BarForoshDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.BarForoshDefaultAnbarId = Convert.ToInt32(comboBox_BarForoshDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Same flag-then-id rule for the BarKharid pair.
        /// </summary>
        private void checkBox_BarKharidHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.BarKharidHasDefaultAnbar = checkBox_BarKharidHasDefaultAnbar.Checked;
            if (InvoiceSetting1_Data.BarKharidHasDefaultAnbar == true && comboBox_BarKharidDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.BarKharidDefaultAnbarId = Convert.ToInt32(comboBox_BarKharidDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.BarKharidDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// User pick for the BarKharid warehouse.
        /// </summary>
        private void comboBox_BarKharidDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.BarKharidDefaultAnbarId = Convert.ToInt32(comboBox_BarKharidDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Same flag-then-id rule for the Masrafi pair.
        /// </summary>
        private void checkBox_MasrafiHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.MasrafiHasDefaultAnbar = checkBox_MasrafiHasDefaultAnbar.Checked;
            if (InvoiceSetting1_Data.MasrafiHasDefaultAnbar == true && comboBox_MasrafiDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.MasrafiDefaultAnbarId = Convert.ToInt32(comboBox_MasrafiDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.MasrafiDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// User pick for the Masrafi warehouse.
        /// </summary>
        private void comboBox_MasrafiDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.MasrafiDefaultAnbarId = Convert.ToInt32(comboBox_MasrafiDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Same flag-then-id rule for the Fori pair.
        /// </summary>
        private void checkBox_ForiHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ForiHasDefaultAnbar = checkBox_ForiHasDefaultAnbar.Checked;
            if (InvoiceSetting1_Data.ForiHasDefaultAnbar == true && comboBox_ForiDefaultAnbarId.SelectedValue != null)
            {
                InvoiceSetting1_Data.ForiDefaultAnbarId = Convert.ToInt32(comboBox_ForiDefaultAnbarId.SelectedValue);
            }
            else
            {
                InvoiceSetting1_Data.ForiDefaultAnbarId = 0;
            }
        }

        /// <summary>
        /// User pick for the Fori warehouse.
        /// </summary>
        private void comboBox_ForiDefaultAnbarId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ForiDefaultAnbarId = Convert.ToInt32(comboBox_ForiDefaultAnbarId.SelectedValue);
        }

        /// <summary>
        /// Per-user setting; it is the only option Load reads with the current user's id.
        /// </summary>
        private void checkBox_GetPriceByTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.GetPriceByTotalPrice = checkBox_GetPriceByTotalPrice.Checked;
        }

        /// <summary>
        /// Global setting, hidden from non-supervisors but not reset for them.
        /// </summary>
        private void checkBox_SelectUserInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.SelectUserInInvoice = checkBox_SelectUserInInvoice.Checked;
        }

        /// <summary>
        /// Opens the colour settings dialog modally. Nothing is read back here, so whatever the
        /// dialog changes is handled inside it.
        /// </summary>
        private void button_InvoiceFormColor_Click(object sender, EventArgs e)
        {
            InvoiceFormColorForm t_Form = new InvoiceFormColorForm();
            t_Form.ShowDialog();
        }

        /// <summary>
        /// Per-machine setting; kept in step with its checkbox.
        /// </summary>
        private void checkBox_FewInvoiceOfCustomerInInvoiceForm_CheckedChanged(object sender, EventArgs e)
        {

            InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm = checkBox_FewInvoiceOfCustomerInInvoiceForm.Checked;

        }

        /// <summary>
        /// Global setting; several TAG_CODE cases uncheck it, which passes false through this
        /// handler.
        /// </summary>
        private void checkBox_NoDiscountAfterSayerGheymatha_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha = checkBox_NoDiscountAfterSayerGheymatha.Checked;
        }

        /// <summary>
        /// Global setting; forced off by the same TAG_CODE cases as the option above.
        /// </summary>
        private void checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice = checkBox_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked;
        }


    }
}

/*
 * Sets up a restaurant order form. One constructor prepares a blank invoice for a given shift, and
 * the other loads an existing invoice for editing. Both create the data-access objects right after
 * InitializeComponent, and every later fill and lookup depends on them. Both bind the customer,
 * location, shift, cash-account and POS-account combo boxes, then set their selections and totals.
 * RefreshTab rebuilds one tab per active menu, with rows of name label, quantity box and price
 * box. It reads my_InvoiceDATA, so it needs one of the constructors to have set that invoice
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomRestInvoiceForm : BaseForm1
    {
        /// <summary>
        /// Pixel widths of the quantity and price columns. Both the header labels and each item's
        /// editors use them, so the headers sit exactly above their columns.
        /// </summary>
        int _FewWith = 30;
        int _PriceWith = 50;

        /// <summary>
        /// RefreshTab reassigns these three fields for every menu item, so after it runs they hold
        /// the last item's controls. The row-wrap step reads myLable's height, which is always
        /// _ButtonHeight.
        /// </summary>
        System.Windows.Forms.Label myLable;
        Janus.Windows.GridEX.EditControls.NumericEditBox myFewNumeric;
        Janus.Windows.GridEX.EditControls.NumericEditBox myPriceNumeric;

        /// <summary>
        /// Prepares a new invoice on the shift myShiftId, with _MyEditType set to 0 and default
        /// selections taken from the first rows of each list.
        /// </summary>
        public CustomRestInvoiceForm(int myShiftId)
        {
            InitializeComponent();

            // All of these must exist before the combo fills below, because each fill and lookup
            // goes through one of them.
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceAdjustmentDA = new InvoiceAdjustmentDA();
            m_AdjustmentDA = new AdjustmentDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_RestShiftDA = new RestShiftDA();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            _ShiftId = myShiftId;
            _MyEditType = 0;
            // Shift details are loaded from the id passed in, so the shift combo and myShiftData
            // agree from the start.
            myShiftData = m_RestShiftDA.GetById(_ShiftId);

            //CustomerComboBoxFill
            System.Data.DataSet ds = new System.Data.DataSet();
            // Only customers with Kharid = 1 are listed; the combo then binds to the table named
            // "Customer" in the returned set.
            ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            ds = null;

            //LocationComboBoxFill
            System.Data.DataSet dss = new System.Data.DataSet();
            dss = m_RestInvoiceLocationDA.FindAllLocation();
            comboBox_Location.DataSource = dss.Tables["RestInvoiceLocation"];
            comboBox_Location.DisplayMember = "LocationName";
            comboBox_Location.ValueMember = "LocationId";
            dss = null;

            //ShiftComboBoxFill
            System.Data.DataSet dsss = new System.Data.DataSet();
            dsss = m_RestShiftDA.FindAllShift(" ");
            comboBox_Shift.DataSource = dsss.Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            // The selection is set after DataSource and ValueMember, because before binding there
            // are no values to match _ShiftId against.
            comboBox_Shift.SelectedValue = _ShiftId;
            dsss = null;


            //CashComboBoxFill
            System.Data.DataSet ds2 = new System.Data.DataSet();
            // Cash accounts are the Sarfasl rows with Col_Code 101 and empty Moien_Code and
            // Tafzili_Code.
            ds2 = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = ds2.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            ds2 = null;

            //Inja Cash Ra Check Mikonim
            if (comboBox_Sandogh.SelectedValue != null)
            {
                // A non-null selection means the list has rows. The box is shown only when there
                // is more than one to choose from; with exactly one row it is hidden, but that row
                // stays selected.
                if (comboBox_Sandogh.Items.Count > 1)
                {
                    comboBox_Sandogh.Visible = true;
                }
                else
                {
                    comboBox_Sandogh.Visible = false;
                }
            }
            else
            {
                // No selected value means no cash account was found, so the user gets a message
                // box instead.
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                // Close is deferred to the Shown event because the constructor runs before the
                // form is displayed; the handler shuts the form as soon as it first appears.
                this.Shown += delegate { this.Close(); };
            }

            //CartComboBoxFill
            System.Data.DataSet ds3 = new System.Data.DataSet();
            // Lists only active accounts with CustomerId 0 and Pos_Connected 1.
            ds3 = m_BankAccountsDA.FindAllPosBank
                (" where CustomerId=0 AND Pos_Connected=1   "
                   + " And IsActive = 1 ");
            comboBox_BankAccountPos.DataSource = ds3.Tables["BankAccounts"];
            comboBox_BankAccountPos.DisplayMember = "AccountNumber";
            comboBox_BankAccountPos.ValueMember = "AccountId";
            ds3 = null;

            //Inja CartAccount Va CartBox Ra Check Mikonim
            if (comboBox_BankAccountPos.SelectedValue != null)
            {
                // With at least one such account, card payments are possible, so the card amount
                // box is enabled and the account list shown.
                numericEditBox_Pos.Enabled = true;
                comboBox_BankAccountPos.Visible = true;
            }
            else
            {
                // With no POS account, the card amount cannot be entered at all.
                numericEditBox_Pos.Enabled = false;
                comboBox_BankAccountPos.Visible = false;
            }

            // In a new invoice the Kerayeh amount starts at 0 and cannot be edited here.
            numericEditBox_Kerayeh.Enabled = false;
            numericEditBox_Kerayeh.Value = 0;

            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
            // Convert.ToInt32 turns a null selection into 0, so an empty customer list gives
            // CustomerId 0 rather than an exception.
            my_InvoiceDATA.CustomerId = Convert.ToInt32
                (comboBox_Customer.SelectedValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetById
                (my_InvoiceDATA.CustomerId);
            // The date box shows today converted by MiladiToShamsi, not the raw DateTime.
            maskedEditBox_InvoiceDate.Text
                = m_CommonDA.MiladiToShamsi(DateTime.Now); ;
            my_InvoiceDATA.InvoiceType = 'R';
            // Shows whatever MaxRestInvoiceNumber returns for the current time.
            toolStripTextBox1.Text
                = m_InvoiceDA.MaxRestInvoiceNumber(DateTime.Now).ToString();

            // The Peik controls stay hidden on a new invoice; only the edit constructor can show
            // them.
            checkBox_Peik.Visible = false;
            comboBox_Peik.Visible = false;

            // Adjustment 6 supplies the default for the service boxes. If IsPercent is true,
            // BaseValue goes into the percent box; otherwise it goes into the amount box. For
            // example, IsPercent true with BaseValue 10 sets numericEditBox_ServiceDarsad to 10
            // and leaves numericEditBox_Service untouched.
            AdjustmentDATA myAdjust = m_AdjustmentDA.GetById(6);
            if (myAdjust.IsPercent)
            {
                numericEditBox_ServiceDarsad.Value = myAdjust.BaseValue;
            }
            else
            {
                numericEditBox_Service.Value = myAdjust.BaseValue;
            }

        }

        /// <summary>
        /// Loads an existing invoice for editing and keeps myEditType in _MyEditType. All
        /// selections and amounts come from the invoice instead of from defaults.
        /// </summary>
        public CustomRestInvoiceForm(InvoiceData myInvoice, int myEditType)
        {
            InitializeComponent();

            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceAdjustmentDA = new InvoiceAdjustmentDA();
            m_AdjustmentDA = new AdjustmentDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_RestShiftDA = new RestShiftDA();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            my_InvoiceDATA = myInvoice;
            _MyEditType = myEditType;
            // The number is saved here, before the number box can be changed on the form, so the
            // original number stays available afterwards.
            _OldInvoiceNumber = my_InvoiceDATA.InvoiceNumber;

            //LocationComboBoxFill
            System.Data.DataSet dss = new System.Data.DataSet();
            dss = m_RestInvoiceLocationDA.FindAllLocation();
            comboBox_Location.DataSource = dss.Tables["RestInvoiceLocation"];
            comboBox_Location.DisplayMember = "LocationName";
            comboBox_Location.ValueMember = "LocationId";
            dss = null;
            // The location is selected only after the combo is bound, so the invoice's LocationId
            // can be matched.
            comboBox_Location.SelectedValue = myInvoice.LocationId;

            numericEditBox_DeskNumber.Value = my_InvoiceDATA.DeskNumber;
            checkBox_Peik.Visible = false;
            comboBox_Peik.Visible = false;

            // The Peik controls appear only for an outer order that has at least one
            // TheInvoiceVaseteh entry; only the first entry's VasetehId is selected.
            if (my_InvoiceDATA.Outer_Order == true)
            {
                checkBox_BiroonBar.Checked = true;

                if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                {
                    checkBox_Peik.Visible = true;
                    comboBox_Peik.Visible = true;
                    checkBox_Peik.Checked = true;
                    comboBox_Peik.SelectedValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                }
            }

            // Unlike the new-invoice constructor, the shift comes from the invoice itself.
            _ShiftId = my_InvoiceDATA.ShiftId;
            myShiftData = m_RestShiftDA.GetById(_ShiftId);

            //CustomerComboBoxFill
            System.Data.DataSet ds4 = new System.Data.DataSet();
            ds4 = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
            comboBox_Customer.DataSource = ds4.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            ds4 = null;
            // Binding first and selecting second matters here too; reversing the order would leave
            // the default first customer selected.
            comboBox_Customer.SelectedValue = my_InvoiceDATA.CustomerId;

            //ShiftComboBoxFill
            System.Data.DataSet dsss = new System.Data.DataSet();
            dsss = m_RestShiftDA.FindAllShift(" ");
            comboBox_Shift.DataSource = dsss.Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            dsss = null;

            comboBox_Shift.SelectedValue = _ShiftId;

            //CashComboBoxFill
            System.Data.DataSet dsx = new System.Data.DataSet();
            dsx = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dsx.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            dsx = null;
            // The stored cash account is selected by CaschId. The null check below then decides
            // whether the form is usable.
            comboBox_Sandogh.SelectedValue = my_InvoiceDATA.CaschId;

            //Inja Cash Ra Check Mikonim
            if (comboBox_Sandogh.SelectedValue != null)
            {
                // The same visibility rule as for a new invoice: the box is shown only when more
                // than one cash account exists.
                if (comboBox_Sandogh.Items.Count > 1)
                {
                    comboBox_Sandogh.Visible = true;
                }
                else
                {
                    comboBox_Sandogh.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                // Same deferred close as in the other constructor, because the form is not shown
                // yet.
                this.Shown += delegate { this.Close(); };
            }

            //CartComboBoxFill
            System.Data.DataSet dsy = new System.Data.DataSet();
            dsy = m_BankAccountsDA.FindAllPosBank
                (" where CustomerId=0 AND Pos_Connected=1   "
                   + " And IsActive = 1 ");
            comboBox_BankAccountPos.DataSource = dsy.Tables["BankAccounts"];
            comboBox_BankAccountPos.DisplayMember = "AccountNumber";
            comboBox_BankAccountPos.ValueMember = "AccountId";
            dsy = null;
            // Selects the card account recorded on the invoice, using the AccountId of
            // TheBankAccountForCart.
            comboBox_BankAccountPos.SelectedValue = my_InvoiceDATA.TheBankAccountForCart.AccountId;

            //Inja CartAccount Va CartBox Ra Check Mikonim
            if (comboBox_BankAccountPos.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
                comboBox_BankAccountPos.Visible = true;
            }
            else
            {
                numericEditBox_Pos.Enabled = false;
                comboBox_BankAccountPos.Visible = false;
            }

            // The stored invoice date is shown in the same converted form as for a new invoice.
            maskedEditBox_InvoiceDate.Text
                = m_CommonDA.MiladiToShamsi(my_InvoiceDATA.InvoiceDate);
            toolStripTextBox1.Text = my_InvoiceDATA.InvoiceNumber.ToString();
            // Adds the discount back and removes the charge. For example, TotalPrice 1000,
            // TotalCharge 150 and TotalDiscount 50 give 1000 - 150 + 50 = 900.
            numericEditBox_TotalPrice.Value
                = my_InvoiceDATA.TotalPrice - my_InvoiceDATA.TotalCharge
                            + my_InvoiceDATA.TotalDiscount;
            // The amount due, as a new order's quantities make it; the payments' remainder is counted against it
            // (the discount counted with the payments).
            numericEditBox_GhabelePardakht.Value = my_InvoiceDATA.TotalPrice + my_InvoiceDATA.TotalDiscount;

            // Each stored adjustment fills the box matching its id: 1 fills the discount box, 5
            // fills Kerayeh, and 6 fills both service boxes. Other ids are ignored. If an id
            // appears twice, the later entry wins.
            for (int i = 0; i < my_InvoiceDATA.TheInvoiceAdjustment.Count; i++)
            {
                if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == 1)
                {
                    numericEditBox_Discount.Value
                        = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                }
                else if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == 5)
                {
                    numericEditBox_Kerayeh.Value
                            = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                }
                else if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == 6)
                {
                    numericEditBox_ServiceDarsad.Value
                        = my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Service.Value
                        = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                }
            }

            // The three payment parts are restored as saved, with no recalculation against the
            // totals.
            numericEditBox_Naghd.Value = my_InvoiceDATA.FNaghd;
            numericEditBox_Nesiyeh.Value = my_InvoiceDATA.FNesieh;
            numericEditBox_Pos.Value = my_InvoiceDATA.FCart;
        }

        /// <summary>
        /// Rebuilds every menu tab from the database and resets the entry boxes. Quantities are
        /// pre-filled from my_InvoiceDATA's items, so an invoice must be set before this runs. It
        /// also sets _MyEditType back to 0.
        /// </summary>
        private void RefreshTab()
        {
            _MyEditType = 0;

            //------------ CheckBox PrintInvoice
            checkBox_PrintInvoice.Checked
                = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintForosh");

            checkBox_BiroonBar.Checked = false;


            // Removing all pages first keeps a repeated refresh from adding duplicate tabs and
            // controls.
            tabControl1.TabPages.Clear();
            numericEditBox_TotalPrice.Value = 0;
            numericEditBox_Service.Value = 0;

            numericEditBox_Kerayeh.Value = 0;
            numericEditBox_Naghd.Value = 0;
            numericEditBox_Nesiyeh.Value = 0;
            numericEditBox_Discount.Value = 0;
            numericEditBox_Pos.Value = 0;


            // Only active menus are shown, in TabOrder. Each becomes one tab, and an empty result
            // leaves the tab control empty.
            IList<Rest_ProductMenuDTO> allMenu = m_Rest_ProductMenuDA.FindDTO(" Where (IsActive=1) Order By TabOrder");
            for (int i = 0; i < allMenu.Count; i++)
            {
                // Each page is keyed by the menu id as text. Every later lookup of this page uses
                // that same key, so the key and the lookups must stay in step.
                tabControl1.TabPages.Add(allMenu[i].Rest_ProductMenuId.ToString(), allMenu[i].TabName);
                tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].AutoScroll = true;
                tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].UseVisualStyleBackColor = true;
                tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].BorderStyle = BorderStyle.Fixed3D;


                // Active items of this menu, ordered by ButtonNo. ButtonNo also names the controls
                // built for each item.
                IList<Rest_ProductMenuItemDTO> allMenuItem = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Rest_ProductMenuId=" + allMenu[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                // The display settings are read again for every menu, so each tab reflects the
                // settings as they stand when the refresh runs.
                int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int _ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int _ButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int _TotalFewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                // A setting of 0 (none saved) means 3 columns, as the settings page shows it.
                if (_TotalFewCol == 0)
                    _TotalFewCol = 3;
                // No font saved (no name or a size of 0) means black Tahoma 8, as the settings page shows it.
                if (_FontName.Trim() == "" || _FontSize == 0)
                {
                    _FontName = "Tahoma";
                    _FontStyle = "Regular";
                    _FontSize = 8;
                    _FontColor = Color.Black.ToArgb();
                }



                int _X;
                // Layout runs right to left. It starts 10 pixels in from the page's right edge, at
                // the page's top.
                int _X2 = tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Right - 10;
                int _Y = tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Top;


                //-------- Start BarCharChi

                _X = _X2;
                // One header set of name, quantity and price labels is drawn for each column.
                for (int myi = 0; myi < _TotalFewCol; myi++)
                {
                    // One header label for the name column, sized like the item name labels below
                    // it.
                    System.Windows.Forms.Label myNameLable = new System.Windows.Forms.Label();
                    myNameLable.Text = "نام";

                    // Builds the style from keywords in the stored text, ignoring case. "bold"
                    // sets Bold, but "regular" found later resets it to Regular. Italic, Strikeout
                    // and Underline are added on top. For example, "Bold, Italic" gives Bold with
                    // Italic added.
                    System.Drawing.FontStyle currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        currentFont = System.Drawing.FontStyle.Bold;
                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        currentFont |= System.Drawing.FontStyle.Italic;
                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        currentFont |= System.Drawing.FontStyle.Strikeout;
                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        currentFont |= System.Drawing.FontStyle.Underline;
                    System.Drawing.Font myFont = new System.Drawing.Font(_FontName, _FontSize, currentFont);
                    myNameLable.Font = myFont;
                    // Header labels are always red, whatever colour is stored for menu text.
                    myNameLable.ForeColor = System.Drawing.Color.Red;
                    myNameLable.Size = new Size(_ButtonWitdh, _ButtonHeight);

                    // Each control steps left by its width plus a 5 pixel gap. For example, with
                    // the right edge at 800 and a button width of 100, _X2 is 790 and the name
                    // header sits at 685. The quantity header follows at 650 (685 - 35), the price
                    // header at 595 (650 - 55), and the next column's name header at 490.
                    _X -= _ButtonWitdh + 5;

                    myNameLable.Location = new System.Drawing.Point(_X, _Y);
                    myNameLable.UseCompatibleTextRendering = true;
                    myNameLable.TextAlign = ContentAlignment.MiddleCenter;


                    tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Controls.Add(myNameLable);


                    //FewLable
                    System.Windows.Forms.Label myFewLable = new System.Windows.Forms.Label();
                    myFewLable.Text = "تعداد";

                    currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        currentFont = System.Drawing.FontStyle.Bold;
                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        currentFont |= System.Drawing.FontStyle.Italic;
                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        currentFont |= System.Drawing.FontStyle.Strikeout;
                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        currentFont |= System.Drawing.FontStyle.Underline;
                    System.Drawing.Font myFont2 = new System.Drawing.Font(_FontName, _FontSize, currentFont);
                    myFewLable.Font = myFont2;
                    myFewLable.ForeColor = System.Drawing.Color.Red;
                    myFewLable.Size = new Size(_FewWith, _ButtonHeight);
                    // The quantity column is a fixed width from _FewWith, not a stored setting.
                    _X -= _FewWith + 5;

                    myFewLable.Location = new System.Drawing.Point(_X, _Y);
                    myFewLable.UseCompatibleTextRendering = true;
                    myFewLable.TextAlign = ContentAlignment.MiddleCenter;


                    tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Controls.Add(myFewLable);




                    //PriceLable
                    System.Windows.Forms.Label myPriceLable = new System.Windows.Forms.Label();
                    myPriceLable.Text = "فی واحد";

                    currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        currentFont = System.Drawing.FontStyle.Bold;
                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        currentFont |= System.Drawing.FontStyle.Italic;
                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        currentFont |= System.Drawing.FontStyle.Strikeout;
                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        currentFont |= System.Drawing.FontStyle.Underline;
                    System.Drawing.Font myFont3 = new System.Drawing.Font(_FontName, _FontSize, currentFont);
                    myPriceLable.Font = myFont3;
                    myPriceLable.ForeColor = System.Drawing.Color.Red;
                    myPriceLable.Size = new Size(_PriceWith, _ButtonHeight);

                    // The price column takes the fixed _PriceWith plus the 5 pixel gap.
                    _X -= _PriceWith + 5;

                    myPriceLable.Location = new System.Drawing.Point(_X, _Y);
                    myPriceLable.UseCompatibleTextRendering = true;
                    myPriceLable.TextAlign = ContentAlignment.MiddleCenter;


                    tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Controls.Add(myPriceLable);
                }

                // After the header row, item rows start again at the right edge, one button height
                // plus 3 pixels lower.
                _X = _X2;
                _Y = _Y + _ButtonHeight + 3;


                //-------- End BarCharChi




                //------ Start For Button
                for (int j = 0; j < allMenuItem.Count; j++)
                {
                    // New controls are created for each item, and the class fields are pointed at
                    // them.
                    myLable = new System.Windows.Forms.Label();
                    myFewNumeric = new Janus.Windows.GridEX.EditControls.NumericEditBox();
                    myPriceNumeric = new Janus.Windows.GridEX.EditControls.NumericEditBox();



                    // Each control's name ends in the item's ButtonNo, which ties the three
                    // controls of a row to one menu button.
                    myLable.Name = "Lable_" + allMenuItem[j].ButtonNo.ToString();
                    myFewNumeric.Name = "FewNumeric_" + allMenuItem[j].ButtonNo.ToString();
                    myPriceNumeric.Name = "PriceNumeric_" + allMenuItem[j].ButtonNo.ToString();
                    // The price box is disabled so it cannot be edited. DisabledBackColor and
                    // DisabledForeColor give it blue and yellow colours while it stays disabled.
                    myPriceNumeric.Enabled = false;
                    myPriceNumeric.DisabledBackColor = System.Drawing.Color.Blue;
                    myPriceNumeric.DisabledForeColor = System.Drawing.Color.Yellow;

                    // Every quantity box is wired to the same five handlers.
                    myFewNumeric.KeyDown += myFewNumeric_KeyDown;
                    myFewNumeric.ValueChanged += myFewNumeric_ValueChanged;
                    myFewNumeric.Enter += myFewNumeric_Enter;
                    myFewNumeric.KeyPress += myFewNumeric_KeyPress;
                    myFewNumeric.Validated += myFewNumeric_Validated;


                    System.Drawing.FontStyle currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                        currentFont = System.Drawing.FontStyle.Bold;
                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                        currentFont = System.Drawing.FontStyle.Regular;
                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                        currentFont |= System.Drawing.FontStyle.Italic;
                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        currentFont |= System.Drawing.FontStyle.Strikeout;
                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                        currentFont |= System.Drawing.FontStyle.Underline;
                    System.Drawing.Font myFont = new System.Drawing.Font(_FontName, _FontSize, currentFont);
                    myLable.Font = myFont;
                    // Item text uses the stored ARGB colour. When no font is saved, this is black
                    // from the default block above.
                    myLable.ForeColor = System.Drawing.Color.FromArgb(_FontColor);
                    myLable.Size = new Size(_ButtonWitdh, _ButtonHeight);
                    
                    // The item name takes the same column width as the name header above it, so
                    // rows align with the headers.
                    _X -= _ButtonWitdh + 5;

                    myLable.Location = new System.Drawing.Point(_X, _Y);
                    myLable.UseCompatibleTextRendering = true;
                    myLable.Text = allMenuItem[j].ProductMinName;
                    // Item names align top-right, while the headers are centred.
                    myLable.TextAlign = ContentAlignment.TopRight;

                    // The menu item is fetched again by menu id and ButtonNo to reach its
                    // Product_AnbarID. The product then comes through Product_AnbarDA. This means
                    // two lookups per item.
                    Rest_ProductMenuItemDATA myItem = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(allMenu[i].Rest_ProductMenuId, allMenuItem[j].ButtonNo);
                    ProductData myProduct = m_Product_AnbarDA.GetById(myItem.Product_AnbarID).TheProduct;

                    string myToolName = myProduct.ProductName;
                    string myToolCode = myProduct.ProductCode;
                    // The tooltip gives the product's name, adds its code only when that code is
                    // non-empty, and adds a location line chosen by PlaceId. PlaceId 2 shows the
                    // kitchen name. A PlaceId other than 1, 2 or 3 sets no tooltip.
                    if (myToolCode == "")
                    {
                        if (myProduct.PlaceId == 1)
                        {
                            toolTip1.SetToolTip(myLable, "نام : " + myToolName + "\n  مكان : بوفه ");
                        }
                        else if (myProduct.PlaceId == 2)
                        {
                            toolTip1.SetToolTip(myLable, "نام : " + myToolName + "\n  مكان : " + myProduct.TheKitchen.KitchenName);
                        }
                        else if (myProduct.PlaceId == 3)
                        {
                            toolTip1.SetToolTip(myLable, "نام : " + myToolName + "\n  مكان : نا مشخص ");
                        }
                    }
                    else
                    {
                        if (myProduct.PlaceId == 1)
                        {
                            toolTip1.SetToolTip(myLable, "نام : " + myToolName + "\n  كد : " + myToolCode + "\n  مكان : بوفه ");
                        }
                        else if (myProduct.PlaceId == 2)
                        {
                            toolTip1.SetToolTip(myLable, "نام : " + myToolName + "\n  كد : " + myToolCode + "\n  مكان : " + myProduct.TheKitchen.KitchenName);
                        }
                        else if (myProduct.PlaceId == 3)
                        {
                            toolTip1.SetToolTip(myLable, "نام : " + myToolName + "\n  كد : " + myToolCode + "\n  مكان : نا مشخص ");
                        }
                    }


                    // The quantity box shares the label's Font object and colour, so a row reads
                    // in one style.
                    myFewNumeric.Font = myFont;
                    myFewNumeric.ForeColor = System.Drawing.Color.FromArgb(_FontColor);
                    myFewNumeric.Size = new Size(_FewWith, _ButtonHeight);

                    _X -= _FewWith + 5;

                    myFewNumeric.Location = new System.Drawing.Point(_X, _Y);
                    myFewNumeric.UseCompatibleTextRendering = true;
                    myFewNumeric.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
                    myFewNumeric.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Default;
                    // Quantities are whole numbers: G0 format, no decimals, at most 10 characters.
                    myFewNumeric.FormatString = "G0";
                    myFewNumeric.DecimalDigits = 0;
                    myFewNumeric.MaxLength = 10;
                    myFewNumeric.Value = 0;

                    // Starts from 0 and takes the Few of an invoice item matching both AnbarId and
                    // ProductId. If several items match, the last one wins; with no match the box
                    // stays at 0.
                    for (int myj = 0; myj < my_InvoiceDATA.InvoiceItem.Count; myj++)
                    {
                        if (my_InvoiceDATA.InvoiceItem[myj].AnbarId == myProduct.AnbarId &&
                            my_InvoiceDATA.InvoiceItem[myj].ProductId == myProduct.ProductId)
                        {
                            myFewNumeric.Value = my_InvoiceDATA.InvoiceItem[myj].Few;
                        }
                    }

                    myPriceNumeric.Font = myFont;
                    myPriceNumeric.ForeColor = System.Drawing.Color.FromArgb(_FontColor);
                    myPriceNumeric.Size = new Size(_PriceWith, _ButtonHeight);

                    _X -= _PriceWith + 5;

                    myPriceNumeric.Location = new System.Drawing.Point(_X, _Y);
                    myPriceNumeric.UseCompatibleTextRendering = true;
                    // The price is shown as a currency mask with N0 grouping and no decimals,
                    // right-aligned within the box.
                    myPriceNumeric.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
                    myPriceNumeric.FormatString = "N0";
                    myPriceNumeric.DecimalDigits = 0;
                    myPriceNumeric.MaxLength = 13;
                    myPriceNumeric.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
                    // The box shows the product's SalePrice, not a price stored on the invoice.
                    myPriceNumeric.Value = myProduct.SalePrice;


                    // All three controls go onto this menu's page, looked up by the same id key
                    // used when the page was created.
                    tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Controls.Add(myLable);
                    tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Controls.Add(myFewNumeric);
                    tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Controls.Add(myPriceNumeric);


                    // The row wraps after every _TotalFewCol items. For example, with 3 columns
                    // the wrap comes after items 3, 6, 9 and so on.
                    int _Remind = 0;
                    // The remainder of (j + 1) divided by _TotalFewCol is 0 exactly when a row has
                    // filled. _TotalFewCol is never 0 here because of the default set above.
                    Math.DivRem(j + 1, _TotalFewCol, out _Remind);
                    if (_Remind == 0)
                    {
                        //inja (j + 1) ra ba _TotalFewCol beser mikonim
                        //va zamani ke (j+1) be (_TotalFewCol) taghsim shod
                        //baghi mandeh = 0 mishavad
                        //va yani 5 ta ya 10 ta daroon yek radif gozashtim

                        _X2 = tabControl1.TabPages[allMenu[i].Rest_ProductMenuId.ToString()].Right - 10;
                        _X = _X2;
                        // The next row starts one label height plus 3 pixels lower, back at the
                        // right edge.
                        _Y = _Y + myLable.Size.Height + 3;
                    }
                }

                //------ End For Buttons
            }

            // Focus goes to the customer list once every tab is built.
            comboBox_Customer.Select();
        }
    }
}

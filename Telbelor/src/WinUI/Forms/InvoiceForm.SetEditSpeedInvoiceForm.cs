/*
 * Loads an existing quick-sale invoice into InvoiceForm for editing. The constructor creates the
 * data-access helpers, stores the invoice in my_SpeedInvoiceDATA and calls
 * SetEditSpeedInvoiceForm. That method switches the form into edit or return mode, fills the
 * customer, shift and POS bank lists, and writes each stored item into gridEX1. The constructor
 * then restores the Service, Afzoodeh and Discount adjustments, recomputes and rounds the payable
 * amount (with a separate RFID card branch), restores the payment split and picks the grid's
 * starting column. Several switches are read per PC, keyed by the trimmed, lower-cased host name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO.Ports;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Opens the form on a stored invoice. my_SpeedInvoiceDATA must be assigned before
        /// SetEditSpeedInvoiceForm runs, because that method reads the field for the RFID text and
        /// the invoice date. The adjustment and total steps below run after it and start from the
        /// TotalPrice value set next.
        /// </summary>
        public InvoiceForm(SpeedInvoiceDATA SpeedInvoice_Data, int myEditType, char _mych)
        {
            InitializeComponent();

            // These helpers exist before SetEditSpeedInvoiceForm runs; that method replaces
            // several of them (m_CommonDA, m_RestShiftDA, m_BankAccountsDA, m_SoftwareSettingDA,
            // m_RoomDA, m_Room_CustomerDA) with new instances.
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_RestShiftDA = new RestShiftDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_RoomDA = new RoomDA();
            m_Room_CustomerDA = new Room_CustomerDA();

            m_CallerIdLogDA = new CallerIdLogDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();

            // The user picker stays hidden on this path; SetEditSpeedInvoiceForm shows the stored
            // user's name in textBox_UserName instead.
            comboBox_User.Visible = false;
            label_SelectUser.Visible = false;

            myeditType = myEditType;

            NewMode = false;

            my_SpeedInvoiceDATA = SpeedInvoice_Data;

            mych = _mych;

            _CurrentSpeedInvoiceIdForTopButtons = my_SpeedInvoiceDATA.SpeedInvoiceId;
            SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);
            // TotalPrice starts at the invoice's SubTotalPrice; every payable formula below adds
            // to or subtracts from this value.
            numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;

            // Each adjustment pair (amount box and percent text box) is enabled only when this
            // PC's default flag for it is set; the flags are looked up by host name, once per
            // control.
            numericEditBox_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            textBox_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");

            numericEditBox_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textBox_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");

            textBox_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            numericEditBox_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            // All six adjustment fields start at zero, so an invoice with no matching adjustment
            // shows zeros.
            textBox_ServiceDarsad.Text = "0";
            numericEditBox_Service.Value = 0;

            textBox_AfzoodehDarsad.Text = "0";
            numericEditBox_Afzoodeh.Value = 0;

            textBox_DiscountDarsad.Text = "0";
            numericEditBox_Discount.Value = 0;
            // Each stored adjustment is matched against the three ids held in software settings. A
            // match fills the percent text with BaseValue times 100 (0.1 shows as 10), sets the
            // amount, and sets the matching IsPercent flag. When two adjustments share an id, the
            // later one wins.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                    numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                    numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }

            // When this PC has Service or Afzoodeh turned off, any restored value is cleared
            // again, so a disabled box carries no amount into the payable. Discount has no such
            // reset and keeps its stored value even when its boxes are disabled.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService") == false)
            {
                textBox_ServiceDarsad.Text = "0";
                numericEditBox_Service.Value = 0;
            }
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh") == false)
            {
                textBox_AfzoodehDarsad.Text = "0";
                numericEditBox_Afzoodeh.Value = 0;
            }

            numericEditBox_GerdShodeh.Value = my_SpeedInvoiceDATA.GerdShodeh;

            // The RFID branch runs only when IndexOf returns a position above zero for "RFID" in
            // the kit string and the AutoShajRFIDAfterZakhirehInvoice setting is on. Otherwise the
            // plain formula in the else branch applies.
            if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
            {
                CustomerRFIDDA m_CustomerRFIDDA = new CustomerRFIDDA();
                // Only active cards of the invoice's customer are fetched; when several match, the
                // first one returned is shown.
                IList<CustomerRFIDDTO> my_CustomerRFID_DTO_List = m_CustomerRFIDDA.FindDTO(" Where (CustomerId=" + my_SpeedInvoiceDATA.CustomerId + ") AND (IsActive=1 )");
                if (my_CustomerRFID_DTO_List.Count > 0)
                {
                    textBox_RFID.Text = my_CustomerRFID_DTO_List[0].RFID;
                    label_RFID_Message.Text = "کارت شناسایی شد";

                    // A RFIDDiscountPercentKolliType of 0 shows one fixed percentage from settings
                    // for every card; any other value shows the card's own TakhfifPersent. Only
                    // the percent text depends on this choice; the discount amount always comes
                    // from the invoice's SharjRFID.
                    int TakhfifByPercentType = m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
                    if (TakhfifByPercentType == 0)
                    {
                        decimal FixedDiscount = m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(FixedDiscount.ToString());
                    }
                    else
                    {
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_CustomerRFID_DTO_List[0].TakhfifPersent.ToString());
                    }

                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.SharjRFID;
                }
                // In this branch the discount is subtracted only when a minimum is set, TotalPrice
                // is below it, and NotChangeTotalPriceAfterDiscountRFID is false. Example:
                // TotalPrice 80000, Service 8000, Afzoodeh 0, Discount 5000, minimum 100000 and
                // the setting false give 83000. With TotalPrice 120000 the discount is not
                // subtracted, and the payable is 128000.
                decimal MinPriceForSharjRFID = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                if (MinPriceForSharjRFID == 0)
                {
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                }
                else
                {
                    if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinPriceForSharjRFID)
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    }
                    else
                    {
                        bool NotChangeTotalPriceAfterDiscount = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                        if (NotChangeTotalPriceAfterDiscount == true)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                }
            }
            else
            {
                // Outside the RFID branch the payable is total plus Service plus Afzoodeh minus
                // Discount, e.g. 100000 + 10000 + 0 - 4000 = 106000.
                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
            }

            // Rounding runs only for a positive payable. Convert.ToInt64 first brings the decimal
            // to a whole number (halves go to the even neighbour), Gerdkardan rounds that, and
            // GerdShodeh keeps the difference. If Gerdkardan turned 106300 into 106500, GerdShodeh
            // would be 200.
            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
            {
                long l_GhabelePardakht = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(l_GhabelePardakht);
                numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - l_GhabelePardakht;

                // The customer display receives the rounded payable; a zero or negative payable
                // sends nothing and sets GerdShodeh to 0.
                WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            }
            else
            {
                numericEditBox_GerdShodeh.Value = 0;
            }



            // The payment split is restored after SetEditSpeedInvoiceForm has run.
            // numericEditBox_Pos therefore gets the stored card amount even when that method
            // disabled and zeroed it because this PC has no POS account.
            numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd;
            numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
            numericEditBox_Pos.Value = my_SpeedInvoiceDATA.Fcart;
            // A positive BonBes is shown with checkBox_UseBon checked; otherwise the box is
            // unchecked and the plain Bon value is shown.
            if (my_SpeedInvoiceDATA.BonBes > 0)
            {
                numericEditBox_Bon.Value = my_SpeedInvoiceDATA.BonBes;
                checkBox_UseBon.Checked = true;
            }
            else
            {
                checkBox_UseBon.Checked = false;
                numericEditBox_Bon.Value = my_SpeedInvoiceDATA.Bon;
            }

            // The card amount is kept only when the invoice names a bank account for it; with
            // none, the card amount is cleared.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                numericEditBox_Pos.Value = 0;
            }



            // The grid's starting column comes from the current user's saved column layout for
            // "ProductList". The first entry that is the code or name column with HasShow false
            // decides, and the loop stops there. With no saved layout the code column is used; a
            // layout with no such entry leaves the current column unchanged.
            IList<ListColumnDTO> ListListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < ListListColumnDTO.Count; i++)
            {
                if (ListListColumnDTO[i].Name == "ProductListProductCode" && ListListColumnDTO[i].HasShow == false)
                {
                    gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                else if (ListListColumnDTO[i].Name == "ProductListProductName" && ListListColumnDTO[i].HasShow == false)
                {
                    gridEX1.Col = this.gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }
            if (ListListColumnDTO.Count == 0)
            {
                gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
            }
        }



        /// <summary>
        /// Switches the form into edit mode for one invoice and loads its header and items: title
        /// and visibility, customer, shift, delivery options, POS bank list, then one grid row per
        /// item. It reads my_SpeedInvoiceDATA for the RFID and date, so the caller assigns that
        /// field first.
        /// </summary>
        private void SetEditSpeedInvoiceForm(SpeedInvoiceDATA EditSpeedInvoice)
        {
            _ForceClose = false;

            m_RoomDA = new RoomDA();
            m_Room_CustomerDA = new Room_CustomerDA();

            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            // The edit title and tool strip are set first; the 'W' branch below overrides several
            // of them.
            this.Text = "اصلاح فاكتور";
            label6.Visible = false;
            maskedEditBox_InvoiceDate.Visible = false;
            toolStripTextBox1.Visible = true;
            toolStripTextBox1.Enabled = false;
            toolStripLabel1.Visible = true;

            // 'W' marks a return invoice. _IsBargashti is set, the staff-meal, delivery and
            // card-payment controls are hidden, and button_ZakhirehFori is hidden and disabled.
            // button_ZakhirehMovaghat is relabelled and kept visible and enabled.
            if (EditSpeedInvoice.InvoiceType == 'W')
            {
                this._IsBargashti = true;

                checkBox_PersoneliFood.Visible = false;
                checkBox_BiroonBar.Visible = false;
                checkBox_Peik.Visible = false;
                comboBox_Peik.Visible = false;
                button_ZakhirehFori.Visible = false;
                button_ZakhirehFori.Enabled = false;
                button_ZakhirehMovaghat.Text = "خروج از برگشتی";
                button_ZakhirehMovaghat.Visible = true;
                button_ZakhirehMovaghat.Enabled = true;
                button_EnteghlVajhPos.Visible = false;
                label8.Visible = false;
                label26.Visible = false;
                numericEditBox_Pos.Visible = false;
                label10.Visible = false;
                comboBox_CartBank.Visible = false;

                if (EditSpeedInvoice != null)
                {
                    this.my_SpeedInvoiceDATA = EditSpeedInvoice;
                }

                this.Text = "فاکتور برگشت از فروش";
                label6.Visible = false;
                maskedEditBox_InvoiceDate.Visible = false;
                // In return mode the id box and its label are hidden again; other invoice types
                // keep them visible but read-only.
                toolStripTextBox1.Visible = false;
                toolStripLabel1.Visible = false;
                toolStripLabel2.Text = "فاکتور برگشت از فروش";
            }
            else
            {
                toolStripLabel2.Text = "فاكتور فروش فوري";
            }
            // The id goes into the read-only tool strip box in both modes.
            toolStripTextBox1.Text = EditSpeedInvoice.SpeedInvoiceId.ToString();
            textBox_UserName.Text = EditSpeedInvoice.theUser.UserName;

            m_CustomerDA = new CustomerDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_RestShiftDA = new RestShiftDA();
            m_BankAccountsDA = new BankAccountsDA();

            System.Data.DataSet SrcDataSetCustomer = new System.Data.DataSet();
            // The customer list holds only active customers with Kharid = 1. The stored CustomerId
            // is selected only after DataSource, DisplayMember and ValueMember are bound, because
            // SelectedValue is matched against the CustomerId column.
            SrcDataSetCustomer = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1) ");
            comboBox_Customer.DataSource = SrcDataSetCustomer.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            SrcDataSetCustomer = null;
            comboBox_Customer.SelectedValue = EditSpeedInvoice.CustomerId;
            // The code, address and phone boxes come from the invoice's own theCustomer object,
            // not from the bound list row.
            textBox_CustomerCode.Text = EditSpeedInvoice.theCustomer.CustomerCode;
            textBox_Address.Text = EditSpeedInvoice.theCustomer.Address;
            textBox_OfficeTel.Text = EditSpeedInvoice.theCustomer.OfficeTel;
            textBox_OfficeMobile.Text = EditSpeedInvoice.theCustomer.OfficeMobile;

            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                this.textBox_RFID.Text = my_SpeedInvoiceDATA.RFID;
            }


            // The date is read from the field, not the parameter. In return mode both refer to the
            // same object, and the constructor assigns the field before calling this method.
            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(my_SpeedInvoiceDATA.StartDate);
            textBox_InvoiceDescription.Text = EditSpeedInvoice.Description;

            checkBox_BiroonBar.Visible = false;

            // Delivery controls start hidden and disabled; they are turned on below only for an
            // outer order.
            checkBox_Peik.Visible = false;
            comboBox_Peik.Visible = false;
            comboBox_Peik.Enabled = false;

            System.Data.DataSet SrcDataSetShift = new System.Data.DataSet();
            SrcDataSetShift = m_RestShiftDA.FindAllShift(" ");
            comboBox_Shift.DataSource = SrcDataSetShift.Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            SrcDataSetShift = null;
            comboBox_Shift.SelectedValue = EditSpeedInvoice.ShiftId;

            // checkBox_BiroonBar is shown again for every invoice type, including 'W', where it
            // was hidden above. An outer order checks it and shows checkBox_Peik. A positive
            // SpeedInvoiceVasetehId also checks Peik and enables comboBox_Peik with that id
            // selected.
            checkBox_BiroonBar.Visible = true;
            if (EditSpeedInvoice.Outer_Order == true)
            {
                checkBox_BiroonBar.Checked = true;
                checkBox_Peik.Visible = true;
                if (EditSpeedInvoice.SpeedInvoiceVasetehId > 0)
                {
                    checkBox_Peik.Checked = true;
                    comboBox_Peik.Visible = true;
                    comboBox_Peik.Enabled = true;
                    comboBox_Peik.SelectedValue = EditSpeedInvoice.SpeedInvoiceVasetehId;
                }
            }
            else
            {
                checkBox_BiroonBar.Checked = false;
            }

            checkBox_PersoneliFood.Checked = EditSpeedInvoice.Personeli;

            System.Data.DataSet SrcDataSetBank11 = new System.Data.DataSet();
            string PCm = Dns.GetHostName().Trim().ToLower();

            // Only this PC's POS accounts qualify: no customer, POS connected, active and online.
            // The host name is embedded as an SQL literal with its single quotes doubled.
            SrcDataSetBank11 = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + PCm.Replace("'", "''") + "')");
            comboBox_CartBank.DataSource = SrcDataSetBank11.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            SrcDataSetBank11 = null;

            // With at least one such account the combo has a selected value and card entry is
            // enabled. With none, the card amount is zeroed and both the card box and
            // button_EnteghlVajhPos are disabled.
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
            }
            else
            {
                button_EnteghlVajhPos.Enabled = false;
                numericEditBox_Pos.Value = 0;
                numericEditBox_Pos.Enabled = false;
            }



            // Writes one grid row per stored item, in order. gridEX1.Row is set before each batch
            // of SetValue calls so the values land on row i, and RowNumber is 1-based.
            for (int i = 0; i < EditSpeedInvoice.theSpeedInvoiceItem.Count; i++)
            {
                gridEX1.Row = i;
                gridEX1.SetValue("InvoiceItemId", EditSpeedInvoice.theSpeedInvoiceItem[i].SpeedInvoiceItemId);
                gridEX1.SetValue("InvoiceId", EditSpeedInvoice.theSpeedInvoiceItem[i].SpeedInvoiceId);
                gridEX1.SetValue("AnbarId", EditSpeedInvoice.theSpeedInvoiceItem[i].AnbarId);
                gridEX1.SetValue("ProductId", EditSpeedInvoice.theSpeedInvoiceItem[i].ProductId);
                gridEX1.SetValue("BaseUOMId", EditSpeedInvoice.theSpeedInvoiceItem[i].BaseUOMId);
                gridEX1.SetValue("UOMId", EditSpeedInvoice.theSpeedInvoiceItem[i].UOMId);
                gridEX1.SetValue("RowNumber", i + 1);
                // These lines dereference TheProduct with its subgroup and main group, theUOM and
                // TheAnbar, so every item must arrive with those objects loaded.
                gridEX1.SetValue("ProductMainGroupName", EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", EditSpeedInvoice.theSpeedInvoiceItem[i].ProductCode);
                gridEX1.SetValue("ProductName", EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName);
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(EditSpeedInvoice.theSpeedInvoiceItem[i].Few.ToString()));
                // The time columns are filled only when IndexOf returns a position above zero for
                // "ShahreBazi". TimeWork needs both times non-empty and shows 60 times GetTimeWork
                // followed by the minutes label, so a GetTimeWork result of 1.5 shows 90.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    gridEX1.SetValue("FirstTime", EditSpeedInvoice.theSpeedInvoiceItem[i].FirstTime);
                    gridEX1.SetValue("EndTime", EditSpeedInvoice.theSpeedInvoiceItem[i].EndTime);

                    if (EditSpeedInvoice.theSpeedInvoiceItem[i].FirstTime != "" && EditSpeedInvoice.theSpeedInvoiceItem[i].EndTime != "")
                    {
                        gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * m_SpeedInvoiceDA.GetTimeWork(EditSpeedInvoice.theSpeedInvoiceItem[i].FirstTime, EditSpeedInvoice.theSpeedInvoiceItem[i].EndTime)).ToString()) + " دقیقه");
                    }
                    else
                    {
                        gridEX1.SetValue("TimeWork", "");
                    }
                }
                else
                {
                    gridEX1.SetValue("FirstTime", "");
                    gridEX1.SetValue("EndTime", "");
                    gridEX1.SetValue("TimeWork", "");
                }

                gridEX1.SetValue("UOMName", EditSpeedInvoice.theSpeedInvoiceItem[i].theUOM.UOMName);
                gridEX1.SetValue("BaseUOMName", EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.theUOM.UOMName);
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(EditSpeedInvoice.theSpeedInvoiceItem[i].Price.ToString()));
                gridEX1.SetValue("SubTotalPrice", EditSpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice);
                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountPercent.ToString()));
                gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber(EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountValue.ToString()));
                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(EditSpeedInvoice.theSpeedInvoiceItem[i].Maliat.ToString()));
                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(EditSpeedInvoice.theSpeedInvoiceItem[i].Avarez.ToString()));
                // The pre-tax total is SubTotalPrice minus DiscountValue, e.g. 50000 - 5000 =
                // 45000; Maliat and Avarez are shown but not used in this value.
                gridEX1.SetValue("TotalBeforMaliatAvarez", EditSpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice - EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountValue);
                gridEX1.SetValue("TotalPrice", EditSpeedInvoice.theSpeedInvoiceItem[i].TotalPrice);
                gridEX1.SetValue("Description", EditSpeedInvoice.theSpeedInvoiceItem[i].Description);

                // FewInUOM is 1 when the item uses the product's base UOM, or when the Pro_UOM
                // lookup returns a row for another unit. Otherwise it is that row's
                // ConvertionFactor.
                int cUOMId = EditSpeedInvoice.theSpeedInvoiceItem[i].UOMId;
                ProductData thePD = m_ProductDA.GetById(EditSpeedInvoice.theSpeedInvoiceItem[i].ProductId);

                if (thePD.UOMId == cUOMId)
                {
                    gridEX1.SetValue("FewINUOM", 1);
                }
                else
                {
                    Pro_UOMDATA theProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(EditSpeedInvoice.theSpeedInvoiceItem[i].ProductId, cUOMId);

                    if (theProUOMDATA.UOMId == cUOMId)
                    {
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(theProUOMDATA.ConvertionFactor.ToString()));
                    }
                    else
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                }

                decimal ItemFewInUOM;
                decimal ItemFewToIndicate;
                string ItemBaseUOMName;
                // Grid values are read back as text, and any '/' is replaced by '.' before
                // Convert.ToDecimal. UnitMoadel is Few times FewInUOM followed by the base UOM
                // name, so 2 units with a factor of 12 show as 24 and the base unit name.
                ItemFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                ItemFewToIndicate = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                ItemBaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((ItemFewToIndicate * ItemFewInUOM).ToString()) + " " + ItemBaseUOMName);

                gridEX1.SetValue("AnbarName", EditSpeedInvoice.theSpeedInvoiceItem[i].TheAnbar.AnbarName);

                // These purchase-price and kitchen values are copied as stored, without the
                // FixedMyNumber formatting used for prices and quantities above.
                gridEX1.SetValue("AvePurchasePrice", EditSpeedInvoice.theSpeedInvoiceItem[i].AvePurchasePrice);
                gridEX1.SetValue("PurcachPrice", EditSpeedInvoice.theSpeedInvoiceItem[i].PurchasePrice);

                gridEX1.SetValue("KitchenId", EditSpeedInvoice.theSpeedInvoiceItem[i].KitchenId);
                gridEX1.SetValue("OtherKitchen", EditSpeedInvoice.theSpeedInvoiceItem[i].OtherKitchen);
            }

            // After the loop the current row moves to the last grid row.
            gridEX1.Row = gridEX1.RowCount - 1;




        }

    }
}

/*
 * Drives a restaurant invoice form: one routine resets it for a new invoice, two others load a
 * saved invoice by id into the grid and the total boxes, and button handlers pick between those by
 * reading an id from the clicked button's Name. The code shares form state through
 * my_SpeedInvoiceDATA, NewMode, SelectedLocation and the three IsPercent flags for service,
 * Afzoodeh and discount. Defaults for those three adjustments come from per-machine flags and
 * software settings. Saved invoices then overwrite those defaults from their own adjustment rows.
 * A panel refresh colours table buttons by status, SabtMovaghat saves the open invoice through
 * SpeedInvoiceSabt(2), and a comment button edits the grid row above the current one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
 

 

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region Methods
         /// <summary>
         /// Puts the form into new-invoice mode. It empties the grid, zeroes every total box,
         /// rebinds the customer and card-bank lists, and preloads this machine's adjustment
         /// defaults. Setting NewMode to true is what lets bFew_Click skip a second clear when an
         /// empty table is clicked again.
         /// </summary>
         private void ClearGrid()
        {
            NewMode = true;
            gridEX1.ClearItems();
            gridEX1.Select();
            gridEX1.Row = 0;

            numericEditBox_TotalPrice.Value = 0;
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;
            numericEditBox_GhabelePardakht.Value = 0;
            numericEditBox_Naghd.Value = 0;
            numericEditBox_Nesiyeh.Value = 0;
            numericEditBox_Pos.Value = 0;
            textBox_InvoiceDescription.Text = "";

            System.Data.DataSet dsCustomerRest;
            // The where text goes to FindAllCustomer as written, so the list holds only customers
            // with Kharid = 1 and IsActive = 1.
            dsCustomerRest = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND ( IsActive = 1 ) ");
            comboBox_Customer.DataSource = dsCustomerRest.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            dsCustomerRest = null;

            // The default customer is selected only when the IsDefaultCustIdForFac setting is on;
            // otherwise the combo keeps whatever the fresh binding selected.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
               comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
            
            checkBox_Peik.Visible = false;
            comboBox_Peik.Visible = false;
            
            my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(my_SpeedInvoiceDATA.UserId); 
          
            my_SpeedInvoiceDATA.InvoiceType = 'D';
            // The id is read after the default was applied, so the code box below shows the
            // default customer or the bound list's own selection. Convert.ToInt32 turns a null
            // SelectedValue into 0.
            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);

            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
            
            textBox_CustomerCode.Text = my_SpeedInvoiceDATA.theCustomer.CustomerCode;

            System.Data.DataSet dsBankAccounts;
            // The host name is trimmed and lowercased before it is compared with PcName. Replace
            // doubles each single quote so the name stays inside the SQL string literal. The
            // filter keeps card accounts with CustomerId 0 that are connected, active, online and
            // bound to this machine.
            String thisMachineName = Dns.GetHostName().Trim().ToLower();
            dsBankAccounts = m_BankAccountsDA.FindAllPosBankInForoshFori(@" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + thisMachineName.Replace("'", "''") + "')");
 
            comboBox_CartBank.DataSource = dsBankAccounts.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            dsBankAccounts = null;
            // The POS amount box is usable only when at least one account was bound. Otherwise it
            // is disabled and held at 0, so no card amount can be typed without an account.
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
            }
            else
            {
                numericEditBox_Pos.Enabled = false;
                numericEditBox_Pos.Value = 0;
            }

            

            // Each of the three blocks below follows one pattern. A per-machine flag switches the
            // adjustment on, a software setting gives its AdjustmentId, and IsPercent decides
            // whether BaseValue goes into the percent box or the amount box. For example,
            // IsPercent true with BaseValue 10 puts 10 in ServiceDarsad, and Service stays at the
            // 0 set above.
            AdjustmentDATA my_Adjustment = new AdjustmentDATA(); 

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                my_Adjustment = m_AdjustmentDA.GetById(AdjustmentId);
                if (my_Adjustment != null)
                {
                    ServiceIsByPercent = my_Adjustment.IsPercent;
                    if (ServiceIsByPercent)
                        numericEditBox_ServiceDarsad.Value = my_Adjustment.BaseValue;
                    else
                        numericEditBox_Service.Value = my_Adjustment.BaseValue;
                }
                else
                {
                    // The adjustment id from settings has no record, so both boxes are disabled
                    // and the amount is zeroed, the same as when the machine flag is off.
                    numericEditBox_ServiceDarsad.Enabled = false;
                    numericEditBox_Service.Enabled = false;
                    numericEditBox_Service.Value = 0;
                }
            }
            else
            {
                numericEditBox_ServiceDarsad.Enabled = false;
                numericEditBox_Service.Enabled = false;
                numericEditBox_Service.Value = 0;
            }
            // Same pattern for Afzoodeh, with the per-machine flag ForiAfzoodeh and the setting
            // ForiAfzoodehAdjustmentId.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                my_Adjustment = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                if (my_Adjustment != null)
                {
                    AfzoodehIsPercent = my_Adjustment.IsPercent;
                    if (AfzoodehIsPercent)
                        numericEditBox_AfzoodehDarsad.Value = my_Adjustment.BaseValue;
                    else
                        numericEditBox_Afzoodeh.Value = my_Adjustment.BaseValue;
                }
                else
                {
                    numericEditBox_AfzoodehDarsad.Enabled = false;
                    numericEditBox_Afzoodeh.Enabled = false;
                    numericEditBox_Afzoodeh.Value = 0;
                }
            }
            else
            {

                numericEditBox_AfzoodehDarsad.Enabled = false;
                numericEditBox_Afzoodeh.Enabled = false;
                numericEditBox_Afzoodeh.Value = 0;
            }
            
            // Same pattern for the discount, with the flag ForiTakhfif and the setting
            // ForiTakhfifAdjustmentId.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {

                my_Adjustment = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                if (my_Adjustment != null)
                {
                    DiscountIsByPercent = my_Adjustment.IsPercent;
                    if (DiscountIsByPercent)
                        numericEditBox_DiscountDarsad.Value = my_Adjustment.BaseValue;
                    else
                        numericEditBox_Discount.Value = my_Adjustment.BaseValue;
                }
                else
                {
                    numericEditBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                    numericEditBox_Discount.Value = 0;
                }

            }
            else
            {
                numericEditBox_DiscountDarsad.Enabled = false;
                numericEditBox_Discount.Enabled = false;
                numericEditBox_Discount.Value = 0;
            }


        }
        /// <summary>
        /// Loads a saved invoice into the form. The loaded object is checked before it is stored,
        /// so a missing id only shows a message and leaves my_SpeedInvoiceDATA and the grid as they
        /// were.
        /// </summary>
        private void FillGrid(int SpeedInvoiceId)
        {
             var _LoadedSpeedInvoice = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);

            if (_LoadedSpeedInvoice == null)
            {
                MessageBox.Show("اين فاكتور موجود نيست ");
                return;
            }
            my_SpeedInvoiceDATA = _LoadedSpeedInvoice;

            // NewMode false marks the form as showing a saved invoice; bFew_Click reads this flag
            // to decide whether an empty table needs ClearGrid.
            NewMode = false;
            gridEX1.ClearItems();
            gridEX1.Select();
            gridEX1.Row = 0;

            // Service, surcharge and discount are zeroed before the invoice is applied, so an adjustment the
            // invoice lacks does not keep an earlier value.
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;

            // The grid is cleared and the adjustment amounts zeroed before this call, and the
            // totals are filled after it returns.
            SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);
             
            // The subtotal comes from the invoice. The loop then checks each saved adjustment row
            // against the three ids from settings, which are read again on every pass. A matching
            // row writes its percent, its amount and its percent flag; if two rows share an id,
            // the later one wins.
            numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    numericEditBox_ServiceDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    numericEditBox_AfzoodehDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    numericEditBox_DiscountDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }
            // Payable = total + service + Afzoodeh − discount. For example, 100000 + 10000 + 0 −
            // 5000 gives 105000. It uses the amount boxes, never the percent boxes.
            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

            numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd; 
            numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
            numericEditBox_Pos.Value = my_SpeedInvoiceDATA.Fcart;

            // A stored card account is reselected only for a positive id. Otherwise the POS amount
            // is forced to 0 even if Fcart held a value.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                numericEditBox_Pos.Value = 0;
            }

            // Sets the starting grid column from this user's ProductList column setup. The first
            // entry that hides ProductCode or ProductName sets the column and ends the loop. An
            // empty setup list falls back to ProductCode, and a non-empty list with no such entry
            // leaves Col unchanged.
            IList<ListColumnDTO> theSetupNetDTOList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < theSetupNetDTOList.Count; i++)
            {
                if (theSetupNetDTOList[i].Name == "ProductListProductCode" && theSetupNetDTOList[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                if (theSetupNetDTOList[i].Name == "ProductListProductName" && theSetupNetDTOList[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }
            if (theSetupNetDTOList.Count == 0)
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;


            // Runs last so it sees all the values loaded above.
            Refresh_NumericTotalPrice();
            
        }
        /// <summary>
        /// Loads a saved invoice for editing. Unlike FillGrid, it also resolves the invoice's
        /// table, applies this machine's adjustment defaults first, and leaves NewMode unchanged.
        /// my_SpeedInvoiceDATA is assigned before the null check, so a missing id leaves that field
        /// null when the method returns.
        /// </summary>
        private void FillEditGrid(int SpeedInvoiceId)
        {   
            my_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);

            if (my_SpeedInvoiceDATA == null)
            {
                MessageBox.Show("اين فاكتور موجود نيست ");
                return;
            }
            // The table record is found from the invoice's LocationId and its DeskNumber converted
            // to int. The invoice id is then set on the returned object.
            int SelectedLocationId = m_LocationNumbersDA.GetIdByLocationIdLocationNumber(my_SpeedInvoiceDATA.LocationId, Convert.ToInt32(my_SpeedInvoiceDATA.DeskNumber));
            SelectedLocation = m_LocationNumbersDA.GetById(SelectedLocationId);
            SelectedLocation.SpeedInvoiceId = SpeedInvoiceId;

            AdjustmentDATA my_Adjustment = new AdjustmentDATA();

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                my_Adjustment = m_AdjustmentDA.GetById(AdjustmentId);
                if (my_Adjustment != null)
                {
                    ServiceIsByPercent = my_Adjustment.IsPercent;
                    if (ServiceIsByPercent)
                        numericEditBox_ServiceDarsad.Value = my_Adjustment.BaseValue;
                    else
                        numericEditBox_Service.Value = my_Adjustment.BaseValue;
                }
                else
                {
                    numericEditBox_ServiceDarsad.Enabled = false;
                    numericEditBox_Service.Enabled = false;
                    numericEditBox_Service.Value = 0;
                }
            }
            else
            {
                numericEditBox_ServiceDarsad.Enabled = false;
                numericEditBox_Service.Enabled = false;
                numericEditBox_Service.Value = 0;
            }
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                my_Adjustment = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                if (my_Adjustment != null)
                {
                    AfzoodehIsPercent = my_Adjustment.IsPercent;
                    if (AfzoodehIsPercent)
                        numericEditBox_AfzoodehDarsad.Value = my_Adjustment.BaseValue;
                    else
                        numericEditBox_Afzoodeh.Value = my_Adjustment.BaseValue;
                }
                else
                {
                    numericEditBox_AfzoodehDarsad.Enabled = false;
                    numericEditBox_Afzoodeh.Enabled = false;
                    numericEditBox_Afzoodeh.Value = 0;
                }
            }
            else
            {

                numericEditBox_AfzoodehDarsad.Enabled = false;
                numericEditBox_Afzoodeh.Enabled = false;
                numericEditBox_Afzoodeh.Value = 0;
            }

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {
                my_Adjustment = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                if (my_Adjustment != null)
                {
                    DiscountIsByPercent = my_Adjustment.IsPercent;
                    if (DiscountIsByPercent)
                        numericEditBox_DiscountDarsad.Value = my_Adjustment.BaseValue;
                    else
                        numericEditBox_Discount.Value = my_Adjustment.BaseValue;
                }
                else
                {
                    numericEditBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                    numericEditBox_Discount.Value = 0;
                }
            }
            else
            {
                numericEditBox_DiscountDarsad.Enabled = false;
                numericEditBox_Discount.Enabled = false;
                numericEditBox_Discount.Value = 0;
            }


            // The grid is cleared only after the defaults are applied, so the saved invoice is
            // drawn over them.
            gridEX1.ClearItems();
            gridEX1.Select();
            gridEX1.Row = 0;

            // Only the service and discount amounts are zeroed here. A fixed Afzoodeh default set
            // above stays when the invoice has no Afzoodeh row, and it is included in the payable
            // sum below.
            numericEditBox_Service.Value = 0;
            numericEditBox_Discount.Value = 0;
            SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);

            numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;
            // Same matching as in FillGrid: each saved adjustment row whose id equals one of the
            // three setting ids overwrites that adjustment's percent, amount and percent flag.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    numericEditBox_ServiceDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    numericEditBox_AfzoodehDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    numericEditBox_DiscountDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }
            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

            numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd;
            numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
            numericEditBox_Pos.Value = my_SpeedInvoiceDATA.Fcart;

            // As in FillGrid, a stored card account is reselected only for a positive id;
            // otherwise the POS amount is forced to 0.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                numericEditBox_Pos.Value = 0;
            }

            // Same starting-column choice as in FillGrid, taken from the user's ProductList setup.
            IList<ListColumnDTO> theSetupNetDTOList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < theSetupNetDTOList.Count; i++)
            {
                if (theSetupNetDTOList[i].Name == "ProductListProductCode" && theSetupNetDTOList[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                if (theSetupNetDTOList[i].Name == "ProductListProductName" && theSetupNetDTOList[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }
            if (theSetupNetDTOList.Count == 0)
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;


            Refresh_NumericTotalPrice();
        }
        /// <summary>
        /// Handles a table button. The button's Name must be a numeric LocationNumbers id, or
        /// Convert.ToInt32 throws. Status 0 turns the button white and clears the form unless it is
        /// already in new mode. Status 1 loads the table's invoice. Status 2 and other values
        /// change nothing. The caption is set in every case.
        /// </summary>
        private void bFew_Click(object sender, EventArgs e)
        {
            int SelectedLocationId = Convert.ToInt32(((System.Windows.Forms.Button)sender).Name);
            SelectedLocation = m_LocationNumbersDA.GetById(SelectedLocationId);
            checkBox_BiroonBar.Checked = false;
 
            switch (SelectedLocation.Status)
            {
                case 0: // miz khali ast
                    ((System.Windows.Forms.Button)sender).BackColor = Color.White;
                    if (NewMode == false)
                    {
                        ClearGrid();
                    }
                    break;
                case 1: //miz nemidamdar ashghal ast
                    FillGrid(SelectedLocation.SpeedInvoiceId);
                    break;
                case 2: // miz dam dar hal pardakht ast
                    break;
                default:
                    break;
            }
            label_LocationName.Text = SelectedLocation.RestInvoiceLocation.LocationName + " " + SelectedLocation.LocationNumber;
        }
        /// <summary>
        /// Handles a takeaway button, whose Name holds the invoice id itself. SelectedLocation is
        /// cleared because the invoice is not tied to a table.
        /// </summary>
        private void bOuti_Click(object sender, EventArgs e)
        {
           int SpeedInvoiceId = Convert.ToInt32(((System.Windows.Forms.Button)sender).Name);
            SelectedLocation = null;
             FillGrid(SpeedInvoiceId);
             label_LocationName.Text = "اوتی ( بیرون بر )";

        }
        /// <summary>
        /// Recolours every table button from the current location list, fetched with an empty where
        /// text. Status 0 shows white, 1 yellow and 2 red; any other status keeps the old colour.
        /// Only buttons placed directly on a tab page are checked, and the inner break stops at the
        /// first id that matches the button's Name.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            radioButton_InOrder.Checked = true;
            System.Collections.Generic.IList<LocationNumbersDATA> LocationNumberDATAList;
            string WhereClause = "";
            {
                LocationNumberDATAList = m_LocationNumbersDA.FindDTO(WhereClause);
            }
            for (int i = 0; i < uiTab_Locations_AND_Comments.TabPages.Count; i++)
            {
                foreach (Control c in uiTab_Locations_AND_Comments.TabPages[i].Controls)
                {
                    System.Windows.Forms.Button b = c as System.Windows.Forms.Button;
                    if (b != null)
                    {
                        for (int j = 0; j < LocationNumberDATAList.Count; j++)
                        {
                            if (LocationNumberDATAList[j].LocationNumberId.ToString() == b.Name)
                            {
                                switch (LocationNumberDATAList[j].Status)
                                {
                                    case 0:
                                        b.BackColor = Color.White;
                                        break;
                                    case 1:
                                        b.BackColor = Color.Yellow;
                                        break;
                                    case 2:
                                        b.BackColor = Color.Red;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves the open invoice and returns the id from SpeedInvoiceSabt(2), or 0 when no
        /// customer is selected. With BiroonBar checked, the invoice is saved without touching its
        /// desk fields. Otherwise, with the UseDesk machine flag on, the desk number, location,
        /// guest count and location record are set first. With UseDesk off, DeskNumber is set to 0.
        /// </summary>
        private int SabtMovaghat(int LocationId, int LocationNumber, int FewGuest)
        {
            int spid = 0;
            if (comboBox_Customer.SelectedValue != null)
            {
                my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);

                my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);

                if (checkBox_BiroonBar.Checked == false)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                    {
                        my_SpeedInvoiceDATA.DeskNumber = LocationNumber;
                        my_SpeedInvoiceDATA.LocationId = LocationId;
                        my_SpeedInvoiceDATA.FewGuest = FewGuest;
                        RestInvoiceLocationDA RestDA = new RestInvoiceLocationDA();
                        my_SpeedInvoiceDATA.TheLocation = RestDA.GetById(my_SpeedInvoiceDATA.LocationId);
                        spid = SpeedInvoiceSabt(2);
                    }
                    else
                    {
                        my_SpeedInvoiceDATA.DeskNumber = 0;
                        spid = SpeedInvoiceSabt(2);
                    }
                }
                else
                {
                    spid = SpeedInvoiceSabt(2);
                }
                // After the save, the default customer is put back for the next invoice. If that
                // customer's record is gone, a message is shown and the saved id is still
                // returned, because the save has already happened.
                if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
                {
                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        CustomerData my_Customer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        if (my_Customer == null)
                        {
                            MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return spid ;
                        }
                            textBox_CustomerCode.Text = my_Customer.CustomerCode;
                        }
                    }
            }
            else
            {
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
            }
            return spid;
        }        
        /// <summary>
        /// Applies a preset comment to the grid row above the current one. It works only when the
        /// grid has more than one row and that row has AnbarId and ProductId values. The comment is
        /// found from the selected tab's ImageIndex, used as the menu id, and the clicked button's
        /// Name, used as the button number.
        /// </summary>
        private void SatriComment_Click(object sender, EventArgs e)
        {
            if (gridEX1.RowCount > 1)
            {
                try
                {
                    gridEX1.Row = gridEX1.Row - 1;
                    if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                    {
                     RestInvoiceCommentDA commentDA =  new RestInvoiceCommentDA();
                     RestInvoiceCommentMenuItemDA commentmenuitemDA = new RestInvoiceCommentMenuItemDA();
                     RestInvoiceCommentDATA my_comment = new RestInvoiceCommentDATA();

                     int ButtonNo = Convert.ToInt32(((System.Windows.Forms.Button)sender).Name);
                     int RestInvoiceCommentMenuId = 0;
                     if (uiTab_Locations_AND_Comments.SelectedTab != null)
                     {
                         RestInvoiceCommentMenuId = uiTab_Locations_AND_Comments.SelectedTab.ImageIndex;
                     }

                     RestInvoiceCommentMenuItemDATA commentmenuitem = commentmenuitemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(RestInvoiceCommentMenuId, ButtonNo);

                     RestInvoiceCommentDATA comment = commentDA.GetById(commentmenuitem.RestInvoiceCommentId);

                     // Slashes in the price text become dots before Convert.ToDecimal parses it.
                     decimal mprice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                     String Description = Convert.ToString(gridEX1.GetValue("Description"));
                            // With the NewRowComment machine flag off, the comment replaces the
                            // description; with it on, the comment is appended after a space.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NewRowComment") == false)
                            {

                                gridEX1.SetValue("Description", comment.RestInvoiceComment);
                            }
                            else
                            {
                                String description = Description + " " + comment.RestInvoiceComment;
                                gridEX1.SetValue("Description", description);
                            }

                            // A positive PriceAddedValue raises the unit price and recomputes the
                            // row subtotal as Few × Price. For example, price 50000, added 5000
                            // and Few 2 give Price 55000 and SubTotalPrice 110000. The form totals
                            // and the customer display are then refreshed.
                            if (comment.PriceAddedValue > 0)
                            {
                                gridEX1.SetValue("Price", mprice + comment.PriceAddedValue);

                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                Refresh_NumericTotalPrice();
                                WritePriceToCustomerDisplay(Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")));
                            }
                            // Moves the row back down to where the click started. Every exception
                            // is caught and ignored, so a failure after the move up leaves the
                            // grid on the upper row.
                            gridEX1.Row = gridEX1.Row + 1;
                    }
                }
                catch (Exception )
                { }
            }
        }

        #endregion Methods
    
      
    }
}

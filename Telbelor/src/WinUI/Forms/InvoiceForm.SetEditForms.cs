/*
 * Loads a saved pre-invoice or a saved invoice into InvoiceForm so it can be edited. Each method
 * creates the data-access objects it uses and sets the window title. It lists active customers
 * with Kharid = 1, selects the saved customer and copies the header fields. It then writes every
 * saved item into gridEX1 one row at a time and leaves the last row current. The pre-invoice path
 * hides the shift controls and works out each row's unit factor and purchase price by lookup,
 * while the invoice path reads those from the saved item and also loads shifts and card-bank
 * accounts. Both set mych to the document type, and both depend on m_CommonDA for date and number
 * formatting.
 */
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Header customer, contact and date fields come from my_PreInvoiceDATA, while the number,
        /// type, description and item rows come from the EditPreInvoice argument, so both must
        /// describe the same record when this runs. Each item row costs a product lookup, sometimes
        /// a unit-conversion lookup, a customer query and a purchase-price call.
        /// </summary>
        private void SetEditPreInvoiceForm(Telbelor.Model.Data.PreInvoiceDATA EditPreInvoice)
        {
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_Room_CustomerDA = new Telbelor.DA.Room_CustomerDA();
            this.Text = "اصلاح پیش فاکتور";
            // An edit type of 1 collapses the left split panel and hides the software-setting
            // button and four separators. Type 2 is handled further down, and any other value
            // changes neither.
            if (myeditType == 1)
            {
                this.splitContainer1.Panel1Collapsed = true;
                this.toolStripButton_SoftwareSetting.Visible = false;
                this.toolStripButton_SoftwareSetting.Enabled = false;
                this.toolStripSeparator2.Visible = false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.toolStripSeparator5.Visible = false;
            }
            // Every data-access field this method uses is assigned here, before the first query at
            // the customer combo and before MiladiToShamsi needs m_CommonDA.
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Telbelor.DA.Pro_UOMDA();
            m_ProductCodeDA = new Telbelor.DA.ProductCodeDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_RestShiftDA = new Telbelor.DA.RestShiftDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();

            this.toolStripTextBox1.Text = EditPreInvoice.PreInvoiceNumber.ToString();
            // mych keeps the pre-invoice type, and after the item loop it is compared with 'P' to
            // decide whether the header intermediary fields are restored.
            mych = EditPreInvoice.PreInvoiceType;

            // The shift controls are hidden for pre-invoices. The invoice path fills and shows
            // them instead.
            this.label_Shift.Visible = false;
            this.comboBox_Shift.Visible = false;

            System.Data.DataSet theDataSet = new System.Data.DataSet();

            this.toolStripLabel2.Text = "پیش فاکتور";
            // The combo binds the "Customer" table, showing CustomerName and storing CustomerId.
            // SelectedValue below only selects something if the saved CustomerId is among these
            // active customers with Kharid = 1.
            theDataSet = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1) ");
            this.comboBox_Customer.DataSource = theDataSet.Tables["Customer"];
            this.comboBox_Customer.DisplayMember = "CustomerName";
            this.comboBox_Customer.ValueMember = "CustomerId";
            theDataSet = null;

            this.comboBox_Customer.SelectedValue = this.my_PreInvoiceDATA.CustomerId;
            this.textBox_CustomerCode.Text = this.my_PreInvoiceDATA.theCustomer.CustomerCode;
            this.textBox_Address.Text = this.my_PreInvoiceDATA.theCustomer.Address;
            this.textBox_OfficeTel.Text = this.my_PreInvoiceDATA.theCustomer.OfficeTel;
            this.textBox_OfficeMobile.Text = this.my_PreInvoiceDATA.theCustomer.OfficeMobile;
            if (myeditType == 2)
            {
                this.checkBox_PrintHavaleh.Visible = false;
            }
            // The stored Gregorian date becomes a Shamsi string in the masked box, and that same
            // text is passed to the purchase-price lookup for every row.
            this.maskedEditBox_InvoiceDate.Text = this.m_CommonDA.MiladiToShamsi(this.my_PreInvoiceDATA.PreInvoiceDate);
            this.textBox_InvoiceDescription.Text = EditPreInvoice.Description;
            for (int i = 0; i < EditPreInvoice.ThePreInvoiceItem.Count; i++)
            {
                // SetValue writes to the current row, so Row is moved to i first. RowNumber is
                // shown one-based.
                this.gridEX1.Row = i;
                this.gridEX1.SetValue("InvoiceItemId", EditPreInvoice.ThePreInvoiceItem[i].PreInvoiceItemId);
                this.gridEX1.SetValue("InvoiceId", EditPreInvoice.ThePreInvoiceItem[i].PreInvoiceId);
                this.gridEX1.SetValue("AnbarId", EditPreInvoice.ThePreInvoiceItem[i].AnbarId);
                this.gridEX1.SetValue("ProductId", EditPreInvoice.ThePreInvoiceItem[i].ProductId);
                this.gridEX1.SetValue("BaseUOMId", EditPreInvoice.ThePreInvoiceItem[i].BaseUOMId);
                this.gridEX1.SetValue("UOMId", EditPreInvoice.ThePreInvoiceItem[i].UOMId);
                this.gridEX1.SetValue("RowNumber", i + 1);
                this.gridEX1.SetValue("ProductMainGroupName", EditPreInvoice.ThePreInvoiceItem[i].theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                this.gridEX1.SetValue("ProductSubGroupName", EditPreInvoice.ThePreInvoiceItem[i].theProduct.theProductSubGroup.ProductSubGroupName);
                this.gridEX1.SetValue("ProductCode", EditPreInvoice.ThePreInvoiceItem[i].ProductCode);
                this.gridEX1.SetValue("ProductName", EditPreInvoice.ThePreInvoiceItem[i].theProduct.ProductName);
                // Quantities, prices, percentages and taxes pass through FixedMyNumber as strings,
                // while SubTotalPrice, DiscountValue and the two totals are stored as raw numbers.
                this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(EditPreInvoice.ThePreInvoiceItem[i].Few.ToString()));
                this.gridEX1.SetValue("Vazn", this.m_CommonDA.FixedMyNumber(EditPreInvoice.ThePreInvoiceItem[i].Vazn.ToString()));
                this.gridEX1.SetValue("UOMName", EditPreInvoice.ThePreInvoiceItem[i].theUOM.UOMName);
                this.gridEX1.SetValue("BaseUOMName", EditPreInvoice.ThePreInvoiceItem[i].theProduct.theUOM.UOMName);
                this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(EditPreInvoice.ThePreInvoiceItem[i].Price.ToString()));
                this.gridEX1.SetValue("SubTotalPrice", EditPreInvoice.ThePreInvoiceItem[i].SubTotalPrice);
                this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(EditPreInvoice.ThePreInvoiceItem[i].DiscountPercent.ToString()));
                this.gridEX1.SetValue("DiscountValue", EditPreInvoice.ThePreInvoiceItem[i].DiscountValue);
                this.gridEX1.SetValue("Maliat", this.m_CommonDA.FixedMyNumber(EditPreInvoice.ThePreInvoiceItem[i].Maliat.ToString()));
                this.gridEX1.SetValue("Avarez", this.m_CommonDA.FixedMyNumber(EditPreInvoice.ThePreInvoiceItem[i].Avarez.ToString()));
                // For example, a SubTotalPrice of 1000 and a DiscountValue of 100 give 900.
                this.gridEX1.SetValue("TotalBeforMaliatAvarez", EditPreInvoice.ThePreInvoiceItem[i].SubTotalPrice - EditPreInvoice.ThePreInvoiceItem[i].DiscountValue);
                // For example, a saved TotalPrice of 900 with Maliat 81 and Avarez 27 shows 1008.
                this.gridEX1.SetValue("TotalPrice", EditPreInvoice.ThePreInvoiceItem[i].TotalPrice + EditPreInvoice.ThePreInvoiceItem[i].Maliat + EditPreInvoice.ThePreInvoiceItem[i].Avarez);
                this.gridEX1.SetValue("Description", EditPreInvoice.ThePreInvoiceItem[i].Description);
                int myuomid = EditPreInvoice.ThePreInvoiceItem[i].UOMId;
                ProductData TempProduct = this.m_ProductDA.GetById(EditPreInvoice.ThePreInvoiceItem[i].ProductId);
                // The factor is 1 when the item uses the product's own unit. Otherwise the Pro_UOM
                // row for this product and unit supplies ConvertionFactor, and the factor falls
                // back to 1 when the returned row's UOMId does not match the item's unit.
                if (TempProduct.UOMId == myuomid)
                    this.gridEX1.SetValue("FewINUOM", 1);
                else
                {
                    Telbelor.Model.Data.Pro_UOMDATA My_Pro_UOMDATA = this.m_ProUOMDA.GetByProductId_UOMId(EditPreInvoice.ThePreInvoiceItem[i].ProductId, myuomid);
                    if (My_Pro_UOMDATA.UOMId == myuomid)
                        this.gridEX1.SetValue("FewInUOM", this.m_CommonDA.FixedMyNumber(My_Pro_UOMDATA.ConvertionFactor.ToString()));
                    else
                        this.gridEX1.SetValue("FewINUOM", 1);
                }
                // The values are read back from the grid as strings, and '/' is turned into '.'
                // before Convert.ToDecimal, so text such as "2/5" is read as 2.5.
                decimal FewInUOM = System.Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                decimal Few = System.Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                string BaseUOMName = System.Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
                // UnitMoadel shows the quantity in base units. For example, Few 3 with FewInUOM 12
                // shows 36 followed by the base unit name.
                this.gridEX1.SetValue("UnitMoadel", this.m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + BaseUOMName);
                // PurcachPrice is recomputed from the product and the displayed Shamsi date rather
                // than taken from the saved item.
                this.gridEX1.SetValue("PurcachPrice", this.m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(EditPreInvoice.ThePreInvoiceItem[i].ProductId, this.maskedEditBox_InvoiceDate.Text).ToString()));
                System.Data.DataSet My_DataSet = new System.Data.DataSet();
                My_DataSet = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1) ");
                // For every row, the Vaseteh value list is reset to one fixed entry with value 0.
                // The row is set to that entry with VasetehId, SahmVaseteh and Porsant all 0, so
                // no per-item intermediary is restored here.
                this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);

                this.gridEX1.SetValue("VasetehId", 0);
                this.gridEX1.SetValue("Vaseteh", this.gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text.ToString());
                this.gridEX1.SetValue("SahmVaseteh", 0);
                this.gridEX1.SetValue("Porsant", 0);
                this.gridEX1.SetValue("AnbarName", EditPreInvoice.ThePreInvoiceItem[i].TheAnbar.AnbarName);
                this.gridEX1.SetValue("AvePurchasePrice", EditPreInvoice.ThePreInvoiceItem[i].AvePurchasePrice);
            }
            // Only a type 'P' record with a positive VasetehId gets its check box, intermediary
            // combo, commission and code restored from my_PreInvoiceDATA. Otherwise those controls
            // keep whatever state they already had.
            if (this.mych == 'P')
                if (this.my_PreInvoiceDATA.VasetehId > 0)
                {
                    this.checkBox_Vaseteh.Checked = true;
                    this.comboBox_Vaseteh.SelectedValue = this.my_PreInvoiceDATA.VasetehId;
                    this.numericEditBox_Porsant.Value = this.my_PreInvoiceDATA.VasetehPorsant;
                    this.textBox_VasetehKolli.Text = this.my_PreInvoiceDATA.ThePreInvoiceVaseteh.CustomerCode;
                }


            // After filling, the last grid row is made current.
            this.gridEX1.Row = this.gridEX1.RowCount - 1;
        }

        /// <summary>
        /// Fills the header, shift, card bank and item grid from a saved invoice, as
        /// SetEditSpeedInvoiceForm does for a quick invoice; InvoiceSabt reads them back on save.
        /// </summary>
        private void SetEditInvoiceForm(InvoiceData EditInvoice)
        {
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_Room_CustomerDA = new Telbelor.DA.Room_CustomerDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Telbelor.DA.Pro_UOMDA();
            m_ProductCodeDA = new Telbelor.DA.ProductCodeDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_RestShiftDA = new Telbelor.DA.RestShiftDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            this.Text = "اصلاح فاكتور";
            // mych takes the invoice type. Unlike the pre-invoice path, no edit-type check hides
            // toolbar items or the havaleh check box here.
            mych = EditInvoice.InvoiceType;
            toolStripTextBox1.Text = EditInvoice.InvoiceNumber.ToString();
            textBox_UserName.Text = EditInvoice.theUsers.UserName;

            comboBox_Customer.DataSource = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1) ").Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            comboBox_Customer.SelectedValue = EditInvoice.CustomerId;
            textBox_CustomerCode.Text = EditInvoice.theCustomer.CustomerCode;
            textBox_Address.Text = EditInvoice.theCustomer.Address;
            textBox_OfficeTel.Text = EditInvoice.theCustomer.OfficeTel;
            textBox_OfficeMobile.Text = EditInvoice.theCustomer.OfficeMobile;
            // m_CommonDA is not created in this method but is used here and in the item loop, so
            // it must already be assigned before this is called.
            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(EditInvoice.InvoiceDate);
            textBox_InvoiceDescription.Text = EditInvoice.Description;

            // Every shift is listed, using a blank filter, and the saved ShiftId is selected.
            comboBox_Shift.DataSource = m_RestShiftDA.FindAllShift(" ").Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            comboBox_Shift.SelectedValue = EditInvoice.ShiftId;
            checkBox_BiroonBar.Checked = EditInvoice.Outer_Order;
            // Only the first intermediary entry is shown, as the Peik selection. Any further
            // entries are not reflected in the header.
            if (EditInvoice.TheInvoiceVaseteh.Count > 0)
            {
                checkBox_Peik.Checked = true;
                comboBox_Peik.SelectedValue = EditInvoice.TheInvoiceVaseteh[0].VasetehId;
            }
            checkBox_PersoneliFood.Checked = EditInvoice.Personeli;

            // The same accounts as SetEditSpeedInvoiceForm lists for this PC.
            comboBox_CartBank.DataSource = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "')").Tables["BankAccounts"];
            // The account combo shows AccountNumber and stores AccountId. No saved account is
            // selected here.
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";

            for (int i = 0; i < EditInvoice.InvoiceItem.Count; i++)
            {
                // Unlike the pre-invoice path, FewInUOM, UnitMoadel and PurcachPrice come straight
                // from the saved item with no product or unit lookup, and no intermediary columns
                // are set.
                InvoiceItemData item = EditInvoice.InvoiceItem[i];
                gridEX1.Row = i;
                gridEX1.SetValue("InvoiceItemId", item.InvoiceItemId);
                gridEX1.SetValue("InvoiceId", item.InvoiceId);
                gridEX1.SetValue("AnbarId", item.AnbarId);
                gridEX1.SetValue("ProductId", item.ProductId);
                gridEX1.SetValue("BaseUOMId", item.BaseUOMId);
                gridEX1.SetValue("UOMId", item.UOMId);
                gridEX1.SetValue("RowNumber", i + 1);
                gridEX1.SetValue("ProductMainGroupName", item.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", item.TheProduct.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", item.ProductCode);
                gridEX1.SetValue("ProductName", item.TheProduct.ProductName);
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(item.Few.ToString()));
                gridEX1.SetValue("Vazn", m_CommonDA.FixedMyNumber(item.Vazn.ToString()));
                gridEX1.SetValue("UOMName", item.theUOM.UOMName);
                gridEX1.SetValue("BaseUOMName", item.TheProduct.theUOM.UOMName);
                gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(item.FewInUOM.ToString()));
                // For example, Few 2 with FewInUOM 6 shows 12 followed by the base unit name.
                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((item.Few * item.FewInUOM).ToString()) + " " + item.TheProduct.theUOM.UOMName);
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(item.price.ToString()));
                gridEX1.SetValue("SubTotalPrice", item.SubTotalPrice);
                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(item.DiscountPercent.ToString()));
                gridEX1.SetValue("DiscountValue", item.DiscountValue);
                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(item.Maliat.ToString()));
                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(item.Avarez.ToString()));
                // For example, a SubTotalPrice of 500 with a DiscountValue of 50 shows 450.
                gridEX1.SetValue("TotalBeforMaliatAvarez", item.SubTotalPrice - item.DiscountValue);
                // The save takes Maliat and Avarez out of the grid total again.
                gridEX1.SetValue("TotalPrice", item.TotalPrice + item.Maliat + item.Avarez);
                gridEX1.SetValue("Description", item.Description);
                gridEX1.SetValue("AnbarName", item.TheAnbar.AnbarName);
                gridEX1.SetValue("PurcachPrice", item.PurchasePrice);
                gridEX1.SetValue("AvePurchasePrice", item.AvePurchasePrice);
            }
            // As in the pre-invoice path, the last grid row is left current.
            gridEX1.Row = gridEX1.RowCount - 1;
        }
    }
}

/*
 * Fills the invoice form's item grid, gridEX1, from three sources: a product order picked in
 * ProductOrderList, an invoice picked in InvoiceFromMarkazList, and the products whose stock is
 * below zero. The order path branches on the form's mych value. F, P, S and Y take one branch, K
 * and X take another, and any other value does nothing. Before writing items, the order path fills
 * the customer fields and balance from the order's customer. Each path writes one grid row per
 * item by pointing gridEX1.Row at the last row and setting its columns; the two later paths share
 * WriteKharidItemsToGrid. Exceptions end up in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelor.WinUI.Lists;

using Telbelor.Model;
using Telbelor.DA;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Windows.Forms.VisualStyles;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {



        #region class field
        #endregion




        #region GetInvoiceItemFromProductOrder_Click
        private void GetInvoiceItemFromProductOrder_Click(object sender, EventArgs e)
        {
            // Only these six mych values do anything; for any other value the click returns at
            // once, leaving the grid and customer fields as they were.
            if (mych != 'F' && mych != 'K' && mych != 'P' && mych != 'S' && mych != 'X' && mych != 'Y')
            {
                return;
            }

            if (mych == 'F' || mych == 'P' || mych == 'S' || mych == 'Y')
            {
            
                #region فاکتور فروش
                try
                {


                    // All four values of this branch open the order list with 'F'. The choice
                    // between invoice objects happens later, where the customer is stored.
                    ProductOrderList theProductOrderList = new ProductOrderList('F', "F");
                    if (theProductOrderList.ShowDialog() == DialogResult.OK)
                    {
                        ProductOrderDATA theProductOrderData = theProductOrderList.my_ProductOrderData;
                        // Unlike the purchase branch, a null selection here returns silently, with
                        // nothing written to the form.
                        if (theProductOrderData == null)
                        {
                            return;
                        }
                        else
                        {
                            // The combo is set before the customer lookup. The MazadKasri step
                            // inside the item loop reads the customer id back from this combo.
                            comboBox_Customer.SelectedValue = theProductOrderData.CustomerId;


                        }
                        CustomerData theCustomerData = m_CustomerDA.GetById(theProductOrderData.CustomerId);
                        if (theCustomerData == null)
                        {
                            MessageBox.Show("طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                            return;
                        }
                        // The sign of the balance picks the label text and the magnitude goes to
                        // the numeric box. For example, -250 sets the third text and shows 250,
                        // while 0 clears the label and shows 0.
                        Decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomerData.CustomerId);
                        if (MandehHesab == 0) label_BedBesMandehHesab.Text = "";
                        if (MandehHesab > 0) label_BedBesMandehHesab.Text = "بدهكار";
                        if (MandehHesab < 0) label_BedBesMandehHesab.Text = "بستانكار";
                        numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);


                        textBox_CustomerCode.Text = theCustomerData.CustomerCode;

                        textBox_Address.Text = theCustomerData.Address;

                        textBox_OfficeTel.Text = theCustomerData.OfficeTel;
                        textBox_OfficeMobile.Text = theCustomerData.OfficeMobile;
                        // The customer goes onto the data object that matches mych. F and Y share
                        // my_InvoiceDATA, so each of the four values of this branch stores it
                        // somewhere.
                        if (mych == 'F' || mych == 'Y')
                            my_InvoiceDATA.theCustomer = theCustomerData;
                        else if (mych == 'P')
                            my_PreInvoiceDATA.theCustomer = theCustomerData;
                        else if (mych == 'S')
                            my_SpeedInvoiceDATA.theCustomer = theCustomerData;


                        #region qwer
                        UOMDA theUOMDA = new UOMDA();
                        // Each pass writes one order item into the row at index RowCount - 1 as it
                        // stands at that moment. Row is therefore reset at the top of every pass
                        // rather than once before the loop.
                        for (int x = 0; x < theProductOrderData.TheProductOrderItem.Count; x++)
                        {
                            gridEX1.Row = gridEX1.RowCount - 1;





                            // Both invoice ids start at zero. The row's link to its source is kept
                            // separately, in ProductOrderId and ProductOrderItemId further down.
                            gridEX1.SetValue("InvoiceItemId", 0);


                            gridEX1.SetValue("InvoiceId", 0);
                            gridEX1.SetValue("AnbarId", theProductOrderData.TheProductOrderItem[x].AnbarId);
                            gridEX1.SetValue("ProductId", theProductOrderData.TheProductOrderItem[x].ProductId);
                            gridEX1.SetValue("BaseUOMId", theProductOrderData.TheProductOrderItem[x].BaseUOMId);
                            gridEX1.SetValue("UOMId", theProductOrderData.TheProductOrderItem[x].UOMId);

                            // RowNumber counts from 1 within this order only. If the grid already
                            // holds three rows, the first item added still gets 1.
                            gridEX1.SetValue("RowNumber", x + 1);

                            gridEX1.SetValue("ProductMainGroupName", theProductOrderData.TheProductOrderItem[x].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                            gridEX1.SetValue("ProductSubGroupName", theProductOrderData.TheProductOrderItem[x].TheProduct.theProductSubGroup.ProductSubGroupName);

                            gridEX1.SetValue("ProductCode", theProductOrderData.TheProductOrderItem[x].ProductCode);
                            gridEX1.SetValue("ProductName", theProductOrderData.TheProductOrderItem[x].TheProduct.ProductName);
                            // Numbers pass through FixedMyNumber as strings. Wherever they are
                            // read back from the grid, '/' is replaced by '.' before
                            // Convert.ToDecimal, so a value stored with '/' as its separator still
                            // converts.
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Few.ToString()));
                            gridEX1.SetValue("Arz", 1);
                            gridEX1.SetValue("Tool", 1);
                            // ProductArea is Few × Tool × Arz, read back from the grid. Tool and
                            // Arz were just set to 1, so the area equals Few: a Few of 12 gives
                            // 12.
                            decimal productArea = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString()
                                    .Replace('/', '.'))) *
                                (Convert.ToDecimal(gridEX1.GetValue("Tool").ToString()
                                    .Replace('/', '.'))) *
                                (Convert.ToDecimal(gridEX1.GetValue("Arz").ToString()
                                    .Replace('/', '.')));
                            gridEX1.SetValue("ProductArea",
                                m_CommonDA.FixedMyNumber(productArea.ToString()));
                            gridEX1.SetValue("UOMName", theProductOrderData.TheProductOrderItem[x].TheUOM.UOMName);

                            // The base unit name is fetched by id for every item through theUOMDA,
                            // while the item's own unit name comes from its TheUOM object.
                            UOMData baseUOM = theUOMDA.GetById(theProductOrderData.TheProductOrderItem[x].BaseUOMId);
                            gridEX1.SetValue("BaseUOMName", baseUOM.UOMName);

                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Price.ToString()));

                            gridEX1.SetValue("SubTotalPrice", theProductOrderData.TheProductOrderItem[x].SubTotalPrice);

                            #region Discount
                            ///Know: محاسبه تخفیف در زیر اعمال شده است
                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].DiscountPercent.ToString()));
                            gridEX1.SetValue("DiscountValue", theProductOrderData.TheProductOrderItem[x].DiscountValue);
                            #endregion Discount

                            #region Maliat
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Maliat.ToString()));
                            #endregion Maliat

                            #region Avarez
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Avarez.ToString()));
                            #endregion Avarez

                            // The amount before Maliat and Avarez is SubTotalPrice minus
                            // DiscountValue. For example, 1000 - 100 gives 900.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", (theProductOrderData.TheProductOrderItem[x].SubTotalPrice
                            - theProductOrderData.TheProductOrderItem[x].DiscountValue));
                            // TotalPrice is read back from the grid cells as SubTotalPrice +
                            // Maliat + Avarez - DiscountValue. For example, 1000 + 90 + 0 - 100
                            // gives 990.
                            gridEX1.SetValue("TotalPrice",
                                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                    Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                    Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                    Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("Description", theProductOrderData.TheProductOrderItem[x].Description);

                            gridEX1.SetValue("FewINUOM", m_CommonDA.FixedMyNumber(
                                   theProductOrderData.TheProductOrderItem[x].FewInUOM.ToString()));

                            #region محاسبه مبلغ محاسبه گردیده

                            // The per-unit figure is TotalPrice / Few / FewINUOM, and it is only
                            // computed when both divisors are above zero; otherwise it stays 0.
                            // For example, 990 / 3 / 10 gives 33.
                            decimal phiTamamShodehAfterMaliatAvarez = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0)
                            {
                                if (Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {

                                    phiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) /
                                        (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) /
                                        (Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')));
                                }
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                                m_CommonDA.FixedMyNumber(phiTamamShodehAfterMaliatAvarez.ToString()));
                            #endregion محاسبه مبلغ محاسبه گردیده

                            #region "مربوط به پيك و گوشت"
                            gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProductOrderData.TheProductOrderItem[x].TheProduct.PurchasePrice.ToString()));
                            #endregion

                            #region "آيتم واسطه فروش"
                            // The Vaseteh value list is rebuilt on every pass. It is cleared, then
                            // gets an entry with value 0, then one entry per customer the filter
                            // returns, keyed by CustomerId and shown by CustomerName.
                            System.Data.DataSet CustomerDataSet = new System.Data.DataSet();
                            CustomerDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                            for (int loop = 0; loop < CustomerDataSet.Tables["Customer"].Rows.Count; loop++)
                            {

                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerName"]),
                                    Convert.ToString(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerName"]), Convert.ToInt32(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerId"]));




                            }
                            CustomerDataSet = null;
                            // Each new row defaults Vaseteh to the text of entry 0, the value-0
                            // entry added above, and starts SahmVaseteh and Porsant at zero.
                            gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);
                            #endregion

                            gridEX1.SetValue("AnbarName", theProductOrderData.TheProductOrderItem[x].TheAnbar.AnbarName);

                            gridEX1.SetValue("AvePurchasePrice", theProductOrderData.TheProductOrderItem[x].TheProduct.AvePurchasePrice);




                            // These three columns tie the grid row back to the order and the order
                            // item it came from.
                            gridEX1.SetValue("ProductOrderId", theProductOrderData.ProductOrderId);
                            gridEX1.SetValue("ProductOrderItemId", theProductOrderData.TheProductOrderItem[x].ProductOrderItemId);
                            gridEX1.SetValue("OrderNumber", theProductOrderData.OrderNumber);
                            // FewBox is written only in this branch; the purchase branch and
                            // WriteKharidItemsToGrid leave it unset.
                            gridEX1.SetValue("FewBox", theProductOrderData.TheProductOrderItem[x].FewBox);
                            #region "مدل واحد در هزار"
                            // UnitMoadel is Few × FewInUOM followed by the base unit name. For
                            // example, Few 3 and FewInUOM 10 give "30" plus a space and the name.
                            decimal unitToper = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal fwe = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string baseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((fwe * unitToper).ToString()) + " " + baseUOMName);
                            #endregion
                            #region "مازاد كسري"
                            // The step runs only when "MazadKasri" is found in SplashForm._Kit at
                            // an index above 0. A match at the very start returns 0 and does not
                            // count.
                            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                            {
                                // With no customer selected in the combo, the column is set to 0
                                // instead of querying m_ProductDA.
                                if (comboBox_Customer.SelectedValue != null)
                                {
                                    int customerId = Convert.ToInt32(comboBox_Customer.SelectedValue);

                                    decimal mandehOfMazadKasri = m_ProductDA.RetMandehOfMazadKasri
                                               (customerId, theProductOrderData.TheProductOrderItem[x].ProductId);
                                    gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(mandehOfMazadKasri.ToString()));
                                }

                                else
                                {
                                    gridEX1.SetValue("MandehOfMazadKasri", 0);
                                }
                            }

                            #endregion




                        }

                        // The order's description is copied once, after all its items are written.
                        textBox_InvoiceDescription.Text = theProductOrderData.Description;

                        #region kk
                        // Only S recalculates the total before the payable amount is sent to
                        // WritePriceToCustomerDisplay. The other three values send the
                        // numericEditBox_GhabelePardakht value as it already stands.
                        if (mych == 'S')
                            Refresh_NumericTotalPrice();
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        #endregion
                        // The click leaves the current row on the grid's last row.
                        gridEX1.Row = gridEX1.RowCount - 1;
                        #endregion qwer
                    }

                }
                catch (Exception ex)
                {
                    // Rows written before an exception stay in the grid, and so do the customer
                    // fields already filled.
                    MessageBox.Show(ex.Message);
                }
                #endregion
            }
            else if (mych == 'K' || mych == 'X')
            {
                #region فاکتور خرید
                try
                {
                    // The purchase branch opens the order list with 'K' for both K and X.
                    ProductOrderList theProductOrderList = new ProductOrderList('K', "K");
                    if (theProductOrderList.ShowDialog() == DialogResult.OK)
                    {
                        ProductOrderDATA theProductOrderData = theProductOrderList.my_ProductOrderData;
                        // Here a null selection shows a message before returning, unlike the sales
                        // branch.
                        if (theProductOrderData == null)
                        {
                            MessageBox.Show(" سفارش یافت نشد ", "خطای شبکه ");
                            return;
                        }
                        else
                        {
                            comboBox_Customer.SelectedValue = theProductOrderData.CustomerId;


                        }
                        CustomerData theCustomerData = m_CustomerDA.GetById(theProductOrderData.CustomerId);
                        if (theCustomerData == null)
                        {
                            MessageBox.Show("طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                            return;
                        }
                        Decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomerData.CustomerId);
                        if (MandehHesab == 0) label_BedBesMandehHesab.Text = "";
                        if (MandehHesab > 0) label_BedBesMandehHesab.Text = "بدهكار";
                        if (MandehHesab < 0) label_BedBesMandehHesab.Text = "بستانكار";
                        numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);


                        textBox_CustomerCode.Text = theCustomerData.CustomerCode;

                        textBox_Address.Text = theCustomerData.Address;

                        textBox_OfficeTel.Text = theCustomerData.OfficeTel;
                        textBox_OfficeMobile.Text = theCustomerData.OfficeMobile;
                        // In this branch the customer always goes to my_InvoiceDATA, whether mych
                        // is K or X.
                        my_InvoiceDATA.theCustomer = theCustomerData;


                        #region qwer
                        UOMDA theUOMDA = new UOMDA();
                        for (int x = 0; x < theProductOrderData.TheProductOrderItem.Count; x++)
                        {
                            gridEX1.Row = gridEX1.RowCount - 1;





                            gridEX1.SetValue("InvoiceItemId", 0);


                            gridEX1.SetValue("InvoiceId", 0);
                            gridEX1.SetValue("AnbarId", theProductOrderData.TheProductOrderItem[x].AnbarId);
                            gridEX1.SetValue("ProductId", theProductOrderData.TheProductOrderItem[x].ProductId);
                            gridEX1.SetValue("BaseUOMId", theProductOrderData.TheProductOrderItem[x].BaseUOMId);
                            gridEX1.SetValue("UOMId", theProductOrderData.TheProductOrderItem[x].UOMId);

                            gridEX1.SetValue("RowNumber", x + 1);

                            gridEX1.SetValue("ProductMainGroupName", theProductOrderData.TheProductOrderItem[x].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                            gridEX1.SetValue("ProductSubGroupName", theProductOrderData.TheProductOrderItem[x].TheProduct.theProductSubGroup.ProductSubGroupName);

                            gridEX1.SetValue("ProductCode", theProductOrderData.TheProductOrderItem[x].ProductCode);
                            gridEX1.SetValue("ProductName", theProductOrderData.TheProductOrderItem[x].TheProduct.ProductName);
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Few.ToString()));
                            gridEX1.SetValue("Arz", 1);
                            gridEX1.SetValue("Tool", 1);
                            decimal productArea = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString()
                                    .Replace('/', '.'))) *
                                (Convert.ToDecimal(gridEX1.GetValue("Tool").ToString()
                                    .Replace('/', '.'))) *
                                (Convert.ToDecimal(gridEX1.GetValue("Arz").ToString()
                                    .Replace('/', '.')));
                            gridEX1.SetValue("ProductArea",
                                m_CommonDA.FixedMyNumber(productArea.ToString()));
                            gridEX1.SetValue("UOMName", theProductOrderData.TheProductOrderItem[x].TheUOM.UOMName);

                            UOMData baseUOM = theUOMDA.GetById(theProductOrderData.TheProductOrderItem[x].BaseUOMId);
                            gridEX1.SetValue("BaseUOMName", baseUOM.UOMName);

                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Price.ToString()));



                            // Within this branch mych is always K or X, so the product's sale
                            // price is always written next to the purchase price.
                            if (mych == 'K' || mych == 'X')
                                gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].TheProduct.SalePrice.ToString()));

                            gridEX1.SetValue("SubTotalPrice", theProductOrderData.TheProductOrderItem[x].SubTotalPrice);

                            #region Discount
                            ///Know: محاسبه تخفیف در زیر اعمال شده است
                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].DiscountPercent.ToString()));
                            gridEX1.SetValue("DiscountValue", theProductOrderData.TheProductOrderItem[x].DiscountValue);
                            #endregion Discount

                            #region Maliat
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Maliat.ToString()));
                            #endregion Maliat

                            #region Avarez
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(
                                theProductOrderData.TheProductOrderItem[x].Avarez.ToString()));
                            #endregion Avarez

                            gridEX1.SetValue("TotalBeforMaliatAvarez", (theProductOrderData.TheProductOrderItem[x].SubTotalPrice
                            - theProductOrderData.TheProductOrderItem[x].DiscountValue));
                            gridEX1.SetValue("TotalPrice",
                                Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("Description", theProductOrderData.TheProductOrderItem[x].Description);

                            gridEX1.SetValue("FewINUOM", m_CommonDA.FixedMyNumber(
                                   theProductOrderData.TheProductOrderItem[x].FewInUOM.ToString()));

                            #region محاسبه مبلغ محاسبه گردیده

                            decimal phiTamamShodehAfterMaliatAvarez = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0)
                            {
                                if (Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {

                                    phiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) /
                                        (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) /
                                        (Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')));
                                }
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                                m_CommonDA.FixedMyNumber(phiTamamShodehAfterMaliatAvarez.ToString()));
                            #endregion محاسبه مبلغ محاسبه گردیده
                            #region "مربوط به پيك و گوشت"
                            gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProductOrderData.TheProductOrderItem[x].TheProduct.PurchasePrice.ToString()));
                            #endregion

                            #region "آيتم واسطه فروش"
                            System.Data.DataSet CustomerDataSet = new System.Data.DataSet();
                            CustomerDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                            for (int loop = 0; loop < CustomerDataSet.Tables["Customer"].Rows.Count; loop++)
                            {

                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerName"]),
                                    Convert.ToString(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerName"]), Convert.ToInt32(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerId"]));




                            }
                            CustomerDataSet = null;
                            gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);
                            #endregion

                            gridEX1.SetValue("AnbarName", theProductOrderData.TheProductOrderItem[x].TheAnbar.AnbarName);

                            gridEX1.SetValue("AvePurchasePrice", theProductOrderData.TheProductOrderItem[x].TheProduct.AvePurchasePrice);




                            gridEX1.SetValue("ProductOrderId", theProductOrderData.ProductOrderId);
                            gridEX1.SetValue("ProductOrderItemId", theProductOrderData.TheProductOrderItem[x].ProductOrderItemId);
                            gridEX1.SetValue("OrderNumber", theProductOrderData.OrderNumber);
                            #region "مدل واحد در هزار"
                            decimal unitToper = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal fwe = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string baseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((fwe * unitToper).ToString()) + " " + baseUOMName);
                            #endregion
                            #region "مازاد كسري"
                            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                            {
                                if (comboBox_Customer.SelectedValue != null)
                                {
                                    int customerId = Convert.ToInt32(comboBox_Customer.SelectedValue);

                                    decimal mandehOfMazadKasri = m_ProductDA.RetMandehOfMazadKasri
                                               (customerId, theProductOrderData.TheProductOrderItem[x].ProductId);
                                    gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(mandehOfMazadKasri.ToString()));
                                }

                                else
                                {
                                    gridEX1.SetValue("MandehOfMazadKasri", 0);
                                }
                            }

                            #endregion


                        }

                        // This branch copies the description but neither refreshes totals nor
                        // writes to the customer display, unlike the sales branch.
                        textBox_InvoiceDescription.Text = theProductOrderData.Description;

                        gridEX1.Row = gridEX1.RowCount - 1;
                        #endregion qwer
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                #endregion
            }
        }

        #endregion GetInvoiceItemFromProductOrder_Click

        /// <summary>
        /// As the purchase branch of GetInvoiceItemFromProductOrder_Click, for an invoice the
        /// central office sent: each of its items is written into the grid's last row.
        /// </summary>
        private void GetInvoiceItemFromMarkaz_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog, or confirming it with no invoice chosen, returns before
                // anything on the form changes.
                InvoiceFromMarkazList theInvoiceFromMarkazList = new InvoiceFromMarkazList();
                if (theInvoiceFromMarkazList.ShowDialog() != DialogResult.OK || theInvoiceFromMarkazList.My_InvoiceFromMarkaz == null)
                {
                    return;
                }
                // The chosen invoice is kept in _MyInvoiceFromMarkaz before its items are written,
                // so it stays set even if writing throws partway through.
                _MyInvoiceFromMarkaz = theInvoiceFromMarkazList.My_InvoiceFromMarkaz;
                WriteKharidItemsToGrid(_MyInvoiceFromMarkaz.TheInvoiceItemsFromMarkaz);
                textBox_InvoiceDescription.Text = _MyInvoiceFromMarkaz.Description;
            }
            catch (Exception ex)
            {
                // As the sibling: rows written before an exception stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// "ثبت فاکتور خرید جهت صفر نمودن کالاهای منفی": as the group kardex's zeroing of negative
        /// stock, every product whose stock is below zero comes in at its purchase price with the
        /// quantity that brings it back to zero (-7 gives 7), in its own base unit.
        /// </summary>
        private void SetExistByZeroByKharidInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // Each returned row supplies ProductId, AnbarId and a negative Exist. The product
                // is loaded to get its code, base unit and purchase price.
                DataTable theNegatives = new Product_AnbarDA().FindAllProductNegativeExist().Tables["Product_Anbar"];
                System.Collections.Generic.List<InvoiceItemsFromMarkazDATA> theItems = new System.Collections.Generic.List<InvoiceItemsFromMarkazDATA>();
                foreach (DataRow theRow in theNegatives.Rows)
                {
                    ProductData theProduct = m_ProductDA.GetById(Convert.ToInt32(theRow["ProductId"]));
                    // The quantity is the absolute stock. For example, Exist -7 with a purchase
                    // price of 50 gives Few 7 and SubTotalPrice 350, with FewInUOM 1 and both unit
                    // ids set to the product's UOMId.
                    decimal few = Math.Abs(Convert.ToDecimal(theRow["Exist"]));
                    theItems.Add(new InvoiceItemsFromMarkazDATA { AnbarId = Convert.ToInt32(theRow["AnbarId"]), ProductId = theProduct.ProductId, ProductCode = theProduct.ProductCode, BaseUOMId = theProduct.UOMId, UOMId = theProduct.UOMId, FewInUOM = 1, Few = few, Price = theProduct.PurchasePrice, SubTotalPrice = few * theProduct.PurchasePrice, Description = "" });
                }
                // With no negative stock, a message is shown and the grid is left untouched.
                if (theItems.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" + "کالای با موجودی منفی در لیست وجود ندارد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                WriteKharidItemsToGrid(theItems);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes purchase items into the grid's last row one by one, as GetInvoiceItemFromProductOrder_Click
        /// writes an order's items; the current row ends on the last row.
        /// </summary>
        private void WriteKharidItemsToGrid(System.Collections.Generic.IList<InvoiceItemsFromMarkazDATA> theItems)
        {
            UOMDA theUOMDA = new UOMDA();
            // Unlike the order path, the Vaseteh value list is built once here, before the loop,
            // with the same value-0 first entry and the same customer filter.
            System.Data.DataSet CustomerDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
            for (int loop = 0; loop < CustomerDataSet.Tables["Customer"].Rows.Count; loop++)
            {
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerName"]),
                    Convert.ToString(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerName"]), Convert.ToInt32(CustomerDataSet.Tables["Customer"].Rows[loop]["CustomerId"]));
            }
            for (int x = 0; x < theItems.Count; x++)
            {
                InvoiceItemsFromMarkazDATA theItem = theItems[x];
                // The product is loaded for every item, because group names, name, sale, purchase
                // and average prices all come from it rather than from the item.
                ProductData theProduct = m_ProductDA.GetById(theItem.ProductId);
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.SetValue("InvoiceItemId", 0);
                gridEX1.SetValue("InvoiceId", 0);
                gridEX1.SetValue("AnbarId", theItem.AnbarId);
                gridEX1.SetValue("ProductId", theItem.ProductId);
                gridEX1.SetValue("BaseUOMId", theItem.BaseUOMId);
                gridEX1.SetValue("UOMId", theItem.UOMId);
                gridEX1.SetValue("RowNumber", x + 1);
                gridEX1.SetValue("ProductMainGroupName", theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", theProduct.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", theItem.ProductCode);
                gridEX1.SetValue("ProductName", theProduct.ProductName);
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(theItem.Few.ToString()));
                gridEX1.SetValue("Arz", 1);
                gridEX1.SetValue("Tool", 1);
                // ProductArea is written as Few directly, which matches Few × 1 × 1 with Tool and
                // Arz at 1.
                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(theItem.Few.ToString()));
                // Both unit names come from lookups by id, since the item carries only ids.
                gridEX1.SetValue("UOMName", theUOMDA.GetById(theItem.UOMId).UOMName);
                string baseUOMName = theUOMDA.GetById(theItem.BaseUOMId).UOMName;
                gridEX1.SetValue("BaseUOMName", baseUOMName);
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(theItem.Price.ToString()));
                gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(theProduct.SalePrice.ToString()));
                gridEX1.SetValue("SubTotalPrice", theItem.SubTotalPrice);
                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theItem.DiscountPercent.ToString()));
                gridEX1.SetValue("DiscountValue", theItem.DiscountValue);
                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(theItem.Maliat.ToString()));
                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(theItem.Avarez.ToString()));
                gridEX1.SetValue("TotalBeforMaliatAvarez", theItem.SubTotalPrice - theItem.DiscountValue);
                // TotalPrice is computed from the item's fields, not read back from the grid. For
                // example, 350 + 0 + 0 - 0 gives 350.
                decimal totalPrice = theItem.SubTotalPrice + theItem.Maliat + theItem.Avarez - theItem.DiscountValue;
                gridEX1.SetValue("TotalPrice", totalPrice);
                gridEX1.SetValue("Description", theItem.Description);
                // MohlatTasviyeh is copied only on this path; the order path does not set it.
                gridEX1.SetValue("MohlatTasviyeh", theItem.MohlatTasviyeh);
                gridEX1.SetValue("FewINUOM", m_CommonDA.FixedMyNumber(theItem.FewInUOM.ToString()));
                decimal phiTamamShodehAfterMaliatAvarez = 0;
                // The division runs only when both Few and FewInUOM are positive. For example, 350
                // / 7 / 1 gives 50; otherwise the value stays 0.
                if (theItem.Few > 0 && theItem.FewInUOM > 0)
                {
                    phiTamamShodehAfterMaliatAvarez = totalPrice / theItem.Few / theItem.FewInUOM;
                }
                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phiTamamShodehAfterMaliatAvarez.ToString()));
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProduct.PurchasePrice.ToString()));
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                // The Anbar name is fetched by id through m_AnbarDA, since the item carries no
                // Anbar object.
                gridEX1.SetValue("AnbarName", m_AnbarDA.GetById(theItem.AnbarId).AnbarName);
                gridEX1.SetValue("AvePurchasePrice", theProduct.AvePurchasePrice);
                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((theItem.Few * theItem.FewInUOM).ToString()) + " " + baseUOMName);
                // Same rule as the order path: "MazadKasri" must appear in _Kit past index 0. With
                // no customer selected, the string "0" is written.
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    gridEX1.SetValue("MandehOfMazadKasri", comboBox_Customer.SelectedValue == null ? "0" :
                        m_CommonDA.FixedMyNumber(m_ProductDA.RetMandehOfMazadKasri(Convert.ToInt32(comboBox_Customer.SelectedValue), theItem.ProductId).ToString()));
                }
            }
            // Leaves the current row on the grid's last row once every item is written.
            gridEX1.Row = gridEX1.RowCount - 1;
        }
    }
}

/*
 * Event handlers for InvoiceForm that load a chosen pre-invoice into the invoice grid, react to
 * the staff-food and expense-center options, open the cake dialogs and total the Sood figure.
 * PreInvoiceToInvoice_Click clears gridEX1 and copies the pre-invoice's customer, balance and
 * items into it row by row. For each row it also works out the derived quantities and prices, then
 * the header's Vaseteh data and, when the kit allows, the driver. The expense-center checkbox and
 * the center combo's value-changed handler share one rule for copying the center's linked customer
 * into comboBox_Customer, and that rule depends on mych. _ShowsSood and the loader treat the
 * grid's final row the same way: both leave it out. Both also pick the focus column from the
 * user's ProductList column setup in the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.DTO;
using CustomerData = Telbelor.CustomerData;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region event
        
        /// <summary>
        /// Runs only when the PreInvoiceList picker returns OK; on cancel the form is left
        /// untouched. Every header field, grid row and flag it sets comes from the chosen
        /// pre-invoice.
        /// </summary>
        private void PreInvoiceToInvoice_Click(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                Convert.ToInt32(comboBox_Customer.SelectedValue);
            }

            var f = new PreInvoiceList(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Set only after a pre-invoice is actually chosen, so the rest of the form can
                // tell a converted invoice from one entered by hand.
                ConvertPreInvoiceToInvoice_FLAG = true;

                // RowCount is read once, so the loop runs RowCount - 1 times. Each pass deletes
                // whatever record sits at row 0, and the final row is never deleted. This matches
                // _ShowsSood, which also leaves the last row out.
                int Count = gridEX1.RowCount;
                for (int i = 0; i < Count - 1; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                gridEX1.Refresh();
                gridEX1.Select();

                gridEX1.Row = 0;
                // Picks the column that gets focus. The first ProductList setup entry that is a
                // hidden ProductCode or hidden ProductName column decides it. With no setup
                // entries the focus falls to ProductCode. When there are entries but none match,
                // Col keeps its old value.
                IList<ListColumnDTO> m_ListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                for (int i = 0; i < m_ListColumn.Count; i++)
                {
                    if (m_ListColumn[i].Name == "ProductListProductCode" && m_ListColumn[i].HasShow == false)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        break;
                    }
                    else if (m_ListColumn[i].Name == "ProductListProductName" && m_ListColumn[i].HasShow == false)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                        break;
                    }
                }
                if (m_ListColumn.Count == 0)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }

                // The pre-invoice id is kept in two places: on the invoice data and in a separate
                // field that other handlers can use to find the source pre-invoice.
                my_InvoiceDATA.PreInvoiceId = f.My_PreInvoice.PreInvoiceId;

                var myPreInvoice = f.My_PreInvoice;
                _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice = myPreInvoice.PreInvoiceId;
                // The customer combo must be set before the item loop, because the LastPhiForosh
                // lookup further down reads its SelectedValue.
                comboBox_Customer.SelectedValue = myPreInvoice.theCustomer.CustomerId;
                textBox_CustomerCode.Text = myPreInvoice.theCustomer.CustomerCode;
                textBox_Address.Text = myPreInvoice.theCustomer.Address;
                textBox_OfficeTel.Text = myPreInvoice.theCustomer.OfficeTel;
                textBox_OfficeMobile.Text = myPreInvoice.theCustomer.OfficeMobile;
                // The sign of the balance picks the label text and the box shows only its size.
                // For example, -250 selects the third text and shows 250. A zero balance clears
                // the label.
                decimal tMandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(myPreInvoice.theCustomer.CustomerId);
                if (tMandeh == 0)
                    label_BedBesMandehHesab.Text = "";
                if (tMandeh > 0)
                    label_BedBesMandehHesab.Text = "بدهكار";
                if (tMandeh < 0)
                    label_BedBesMandehHesab.Text = "بستانكار";
                numericEditBox_MandehHesab.Value = Math.Abs(tMandeh);

                // The loop writes item k into grid row k, so item order sets RowNumber (k + 1).
                for (int k = 0; k < myPreInvoice.ThePreInvoiceItem.Count; k++)
                {
                    #region Row=k
                    gridEX1.Row = k;
                    // Both ids are 0 because these rows come from a pre-invoice and have no saved
                    // invoice records yet.
                    gridEX1.SetValue("InvoiceItemId", 0);
                    gridEX1.SetValue("InvoiceId", 0);
                    gridEX1.SetValue("AnbarId", myPreInvoice.ThePreInvoiceItem[k].AnbarId);
                    gridEX1.SetValue("ProductId", myPreInvoice.ThePreInvoiceItem[k].ProductId);
                    gridEX1.SetValue("BaseUOMId", myPreInvoice.ThePreInvoiceItem[k].BaseUOMId);
                    gridEX1.SetValue("UOMId", myPreInvoice.ThePreInvoiceItem[k].UOMId);
                    gridEX1.SetValue("RowNumber", k + 1);
                    gridEX1.SetValue("ProductMainGroupName", myPreInvoice.ThePreInvoiceItem[k].theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", myPreInvoice.ThePreInvoiceItem[k].theProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", myPreInvoice.ThePreInvoiceItem[k].ProductCode);
                    gridEX1.SetValue("ProductName", myPreInvoice.ThePreInvoiceItem[k].theProduct.ProductName);
                    gridEX1.SetValue("Arz", 1);
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(myPreInvoice.ThePreInvoiceItem[k].Few.ToString()));
                    gridEX1.SetValue("ProductArea", 1);
                    gridEX1.SetValue("UOMName", myPreInvoice.ThePreInvoiceItem[k].theUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", myPreInvoice.ThePreInvoiceItem[k].theProduct.theUOM.UOMName);
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(myPreInvoice.ThePreInvoiceItem[k].Price.ToString()));
                    gridEX1.SetValue("SubTotalPrice", myPreInvoice.ThePreInvoiceItem[k].SubTotalPrice);
                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPreInvoice.ThePreInvoiceItem[k].DiscountPercent.ToString()));
                    gridEX1.SetValue("DiscountValue", myPreInvoice.ThePreInvoiceItem[k].DiscountValue);
                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(myPreInvoice.ThePreInvoiceItem[k].Maliat.ToString()));
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(myPreInvoice.ThePreInvoiceItem[k].Avarez.ToString()));
                    // The amount before tax columns is SubTotalPrice minus DiscountValue.
                    // TotalPrice adds the item's Maliat and Avarez on top of its stored
                    // TotalPrice.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", myPreInvoice.ThePreInvoiceItem[k].SubTotalPrice - myPreInvoice.ThePreInvoiceItem[k].DiscountValue);
                    gridEX1.SetValue("TotalPrice", myPreInvoice.ThePreInvoiceItem[k].TotalPrice + myPreInvoice.ThePreInvoiceItem[k].Maliat + myPreInvoice.ThePreInvoiceItem[k].Avarez);
                    gridEX1.SetValue("Description", myPreInvoice.ThePreInvoiceItem[k].Description);
                    // محاسبه تعداددر واحل پایه و متراژ
                    //------------------------------------------
                    int argUOMId1 = myPreInvoice.ThePreInvoiceItem[k].UOMId;
                    // FewINUOM is 1 when the item is in the product's own UOM. Otherwise it takes
                    // the ConvertionFactor of the matching product–UOM record, and falls back to 1
                    // when the returned record's UOMId does not match.
                    var theProduct = m_ProductDA.GetById(myPreInvoice.ThePreInvoiceItem[k].ProductId);
                    if (theProduct.UOMId == argUOMId1)
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                    else
                    {
                        var proUOM = m_ProUOMDA.GetByProductId_UOMId(myPreInvoice.ThePreInvoiceItem[k].ProductId, argUOMId1);
                        if (proUOM.UOMId == argUOMId1)
                        {
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(proUOM.ConvertionFactor.ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                    }
                    // Tool and Arz are forced to 1 here, so ProductArea always equals Few. For
                    // example, Few 3 gives 3 × 1 × 1 = 3.
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);
                    // Grid values are read back as strings, and any '/' is turned into '.' before
                    // Convert.ToDecimal parses them.
                    decimal ProductArea1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                        Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                        Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProductArea1.ToString()));
                    decimal FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    // UnitMoadel is the quantity in base units followed by the base UOM name. For
                    // example, Few 3 with FewINUOM 12 gives "36 " plus the name.
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * FewINUOM).ToString()) + " " + BaseUOMName);
                    // Called before the mych checks below so that any column changes it makes are
                    // in place first.
                    CheckMazadKasriColumn();
                    if (mych == 'K')
                    {
                        decimal PhiTamamShodehAfterMaliatAvarez1 = 0;
                        // The division only happens when both Few and FewINUOM are positive;
                        // otherwise the value stays 0, which avoids dividing by zero. For example,
                        // TotalPrice 720, Few 3 and FewINUOM 12 give 720 / 3 / 12 = 20.
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                            Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            PhiTamamShodehAfterMaliatAvarez1 =
                                Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        }
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez1.ToString()));
                    }
                    // The purchase price is looked up by product and by the invoice date text as
                    // it stands in the mask box. _ShowsSood later uses this column.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(myPreInvoice.ThePreInvoiceItem[k].ProductId, maskedEditBox_InvoiceDate.Text).ToString()));
                    if (mych == 'F')
                    {
                        // The per-customer last price is fetched only when mych is 'F' and the
                        // column is visible; otherwise the cell is not set.
                        if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                        {
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(myPreInvoice.ThePreInvoiceItem[k].AnbarId, myPreInvoice.ThePreInvoiceItem[k].ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }
                    var ds0 = new System.Data.DataSet();
                    // The Vaseteh value list is cleared and rebuilt for every item. Its first
                    // entry is a fixed placeholder with value 0, followed by each active Vaseteh
                    // customer keyed by CustomerId.
                    ds0 = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    for (int i = 0; i < ds0.Tables["Customer"].Rows.Count; i++)
                    {
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds0.Tables["Customer"].Rows[i]["CustomerName"]), Convert.ToString(ds0.Tables["Customer"].Rows[i]["CustomerName"]), Convert.ToInt32(ds0.Tables["Customer"].Rows[i]["CustomerId"]));
                    }
                    ds0 = null;
                    // Each row starts on the placeholder text (entry 0) with share and Porsant set
                    // to 0. Any Vaseteh on the pre-invoice is applied to the header controls
                    // below, not to the rows.
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);
                    gridEX1.SetValue("AnbarName", myPreInvoice.ThePreInvoiceItem[k].TheAnbar.AnbarName);
                    gridEX1.SetValue("AvePurchasePrice", myPreInvoice.ThePreInvoiceItem[k].AvePurchasePrice);
                    #endregion Row=k
                }
                textBox_InvoiceDescription.Text = myPreInvoice.Description;

                // The header Vaseteh is applied only for a positive id. The code field is filled
                // only when the customer lookup returns a record.
                if (myPreInvoice.VasetehId > 0)
                {
                    checkBox_Vaseteh.Checked = true;
                    comboBox_Vaseteh.SelectedValue = myPreInvoice.VasetehId;
                    numericEditBox_Porsant.Value = myPreInvoice.VasetehPorsant;

                    CustomerData theCustomer = m_CustomerDA.GetById(myPreInvoice.VasetehId);
                    if (theCustomer != null)
                    {
                        textBox_VasetehKolli.Text = theCustomer.CustomerCode;
                    }
                }
                // Leaves the cursor on the final grid row, the one that the row loops leave out.
                gridEX1.Row = gridEX1.RowCount - 1;

                // The driver section runs only when "PakhsheSard" appears in the kit string at a
                // position above 0, so a match at index 0 does not pass this test.
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                {
                    var ds = new System.Data.DataSet();
                    ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1) ");
                    // A row with CustomerId 0 is inserted at position 0 so the driver combo always
                    // has an unset choice above the personnel customers.
                    DataRow dr = ds.Tables["Customer"].NewRow();
                    dr["CustomerName"] = "نامشخص";
                    dr["CustomerId"] = 0;

                    ds.Tables["Customer"].Rows.InsertAt(dr, 0);

                    comboBox_Driver.DataSource = ds.Tables["Customer"];
                    comboBox_Driver.DisplayMember = "CustomerName";
                    comboBox_Driver.ValueMember = "CustomerId";
                    ds = null;

                    var DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();

                    int DriverId0 = DriverPreInvoiceItemDA.FindDriverIdByPreInvoiceId(myPreInvoice.PreInvoiceId);

                    // The driver is selected only when the pre-invoice has a positive driver id;
                    // otherwise the combo keeps its bound default.
                    if (DriverId0 > 0)
                    {
                        comboBox_Driver.SelectedValue = DriverId0;
                        var theCustomer = m_CustomerDA.GetById(DriverId0);
                        textBox_DriverCode.Text = theCustomer.CustomerCode;
                    }
                }
            }
        }
        /// <summary>
        /// Only checking the box has an effect. All payment fields are zeroed and the whole
        /// GhabelePardakht amount moves into Nesiyeh. Unchecking leaves the values as they are.
        /// </summary>
        private void checkBox_PersoneliFood_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PersoneliFood.Checked)
            {
                numericEditBox_Afzoodeh.Value = 0;
                numericEditBox_Service.Value = 0;
                numericEditBox_Discount.Value = 0;
                numericEditBox_Naghd.Value = 0;
                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                numericEditBox_Bon.Value = 0;

                numericEditBox_Pos.Value = 0;
            }
        }
        /// <summary>
        /// Checking the box shows and binds the expense-center combo, creating m_ExpenseCenterDA on
        /// first use. comboBox_MHazineh_SelectedValueChanged relies on that object when it runs.
        /// Unchecking only hides the combo.
        /// </summary>
        private void checkBox_Mhazineh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Mhazineh.Checked)
            {
                comboBox_MHazineh.Visible = true;
                if (m_ExpenseCenterDA == null)
                {
                    m_ExpenseCenterDA = new ExpenseCenterDA();
                }
                System.Data.DataSet ds = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");

                comboBox_MHazineh.DataSource = ds.Tables["ExpenseCenter"];
                comboBox_MHazineh.DisplayMember = "ExpenseCenterName";
                comboBox_MHazineh.ValueMember = "ExpenseCenterId";
                ds = null;
                if (comboBox_MHazineh.SelectedValue != null)
                {
                    ExpenseCenterDATA m_theExpenseCenter = m_ExpenseCenterDA.GetById(Convert.ToInt32(comboBox_MHazineh.SelectedValue));
                    // A center with no linked customer clears the customer combo and shows a
                    // message. A linked customer is copied for mych 'F' or 'Y' only when its
                    // Kharid flag is true; otherwise the customer is cleared. Other mych values
                    // leave the customer as it is.
                    if (m_theExpenseCenter.Thecustomer != null)
                    {
                        switch (mych)
                        {
                            case 'F':
                                if (m_theExpenseCenter.Thecustomer.Kharid == true)
                                {
                                    comboBox_Customer.SelectedValue = m_theExpenseCenter.Thecustomer.CustomerId;
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nبعلت اینک طرف حساب نسبت داده شده به این مرکز هزینه جزء خریداران نمی باشد\nلذا نمی توانید برای این مرکز هزینه ، فاکتور فروش صادر نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    comboBox_Customer.SelectedValue = null;
                                }
                                break;

                            case 'Y':
                                if (m_theExpenseCenter.Thecustomer.Kharid == true)
                                {
                                    comboBox_Customer.SelectedValue = m_theExpenseCenter.Thecustomer.CustomerId;
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nبعلت اینک طرف حساب نسبت داده شده به این مرکز هزینه جزء خریداران نمی باشد\nلذا نمی توانید برای این مرکز هزینه ، فاکتور برگشت از فروش صادر نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    comboBox_Customer.SelectedValue = null;
                                }
                                break;
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nبه مرکز هزینه انتخاب شده ، هیچ طرف حسابی معرفی نکرده اید\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        comboBox_Customer.SelectedValue = null;
                    }
                }
            }
            else
            {
                comboBox_MHazineh.Visible = false;
            }
        }
        /// <summary>
        /// Applies the same customer rule as the checkbox handler, but only while the box is
        /// checked and a center is selected. Any exception, for example from a missing
        /// m_ExpenseCenterDA, is swallowed, and the customer combo keeps its current value.
        /// </summary>
        private void comboBox_MHazineh_SelectedValueChanged(object sender, EventArgs e)
        {
            if (checkBox_Mhazineh.Checked && comboBox_MHazineh.SelectedValue != null)
            {
                try
                {
                    ExpenseCenterDATA m_theExpenseCenter = m_ExpenseCenterDA.GetById(Convert.ToInt32(comboBox_MHazineh.SelectedValue));
                    if (m_theExpenseCenter.Thecustomer != null)
                    {
                        switch (mych)
                        {
                            case 'F':
                                if (m_theExpenseCenter.Thecustomer.Kharid == true)
                                {
                                    comboBox_Customer.SelectedValue = m_theExpenseCenter.Thecustomer.CustomerId;
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nبعلت اینک طرف حساب نسبت داده شده به این مرکز هزینه جزء خریداران نمی باشد\nلذا نمی توانید برای این مرکز هزینه ، فاکتور فروش صادر نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    comboBox_Customer.SelectedValue = null;
                                }
                                break;

                            case 'Y':
                                if (m_theExpenseCenter.Thecustomer.Kharid == true)
                                {
                                    comboBox_Customer.SelectedValue = m_theExpenseCenter.Thecustomer.CustomerId;
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nبعلت اینک طرف حساب نسبت داده شده به این مرکز هزینه جزء خریداران نمی باشد\nلذا نمی توانید برای این مرکز هزینه ، فاکتور برگشت از فروش صادر نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    comboBox_Customer.SelectedValue = null;
                                }
                                break;
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nبه مرکز هزینه انتخاب شده ، هیچ طرف حسابی معرفی نکرده اید\n", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        comboBox_Customer.SelectedValue = null;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Clears the current row's Description, but only on rows that have both an AnbarId and a
        /// ProductId.
        /// </summary>
        private void DelRowComment_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                gridEX1.SetValue("Description", "");
            }
        }
        /// <summary>
        /// Opens the list as a modal dialog; nothing is read back from it into the invoice.
        /// </summary>
        private void button_SefareshCake_Click(object sender, EventArgs e)
        {
            var f = new SefareshCakeNewList();
            f.ShowDialog();
        }
        /// <summary>
        /// Opens the form as a modal dialog; the invoice is not changed afterwards.
        /// </summary>
        private void button_TahvilCake_Click(object sender, EventArgs e)
        {
            var f = new CakeTahvilForm();
            f.ShowDialog();
        }
        /// <summary>
        /// The box is zeroed first, so a grid with only its final row shows 0. Each other row adds
        /// (SubTotalPrice - DiscountValue) - Few × PurcachPrice × FewInUOM. The header Service and
        /// Afzoodeh are then added and Discount is subtracted.
        /// </summary>
        private void _ShowsSood()
        {
            decimal Sood = 0;
            numericEditBox_Sood.Value = Sood;
            if (gridEX1.RowCount == 1)
            {
                return;
            }
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                decimal DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                decimal FewInUom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                decimal PurcachPrice = Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.'));
                decimal SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                // For example, SubTotal 1000, discount 100, Few 2, PurcachPrice 300 and FewInUom 1
                // give 900 - 600 = 300. With Service 50, Afzoodeh 20 and Discount 10 the total
                // becomes 360.
                Sood = Sood + (SubTotalPrice - DiscountValue) - (Few * PurcachPrice * FewInUom);
            }
            Sood = Sood + Convert.ToDecimal(numericEditBox_Service.Value) +
                       Convert.ToDecimal(numericEditBox_Afzoodeh.Value) -
                       Convert.ToDecimal(numericEditBox_Discount.Value);

            numericEditBox_Sood.Value = Sood;
            // Moving back to the final row and re-running the focus-column choice returns the
            // cursor to where PreInvoiceToInvoice_Click leaves it. The row loop above moved it.
            gridEX1.Row = gridEX1.RowCount - 1;

            IList<ListColumnDTO> m_ListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < m_ListColumn.Count; i++)
            {
                if (m_ListColumn[i].Name == "ProductListProductCode" && m_ListColumn[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                else if (m_ListColumn[i].Name == "ProductListProductName" && m_ListColumn[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }
            if (m_ListColumn.Count == 0)
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
        }
        /// <summary>
        /// Recomputes the figure on demand; nothing else shown here calls _ShowsSood.
        /// </summary>
        private void button_Sood_Click(object sender, EventArgs e)
        {
            _ShowsSood();
        }
        #endregion
    }
}

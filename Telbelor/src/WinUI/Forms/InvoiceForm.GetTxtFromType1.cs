/*
 * Imports invoice lines from a text file into the invoice grid gridEX1, and holds several other
 * InvoiceForm handlers. getTXTFromType_1 takes the parsed items from a dialog and fills one grid
 * row per item. Each row takes its product data from the store/product record, its quantity,
 * price, discount, Maliat and Avarez from the file, and its totals from values it reads back out
 * of the grid. The form-level mode letter mych decides which extra columns are filled and which
 * totals are refreshed. The other handlers print discount tickets from the grid rows, open a
 * product history print, and keep the service-percent box and numericEditBox_Service in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

using System.Windows.Forms;
using System.Data;
using System.Collections;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using NewDLL;

using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;



namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {

        #region  GetInvoiceItemFromTextFile

        /// <summary>
        /// Shows the import dialog and, only on OK, walks its myList in order. Each item is written
        /// into the grid's last row. Items that carry both ids are filled straight away. Items
        /// without them go through a manual product pick and are dropped when that pick yields
        /// nothing. At the end the last row and a code or name column get focus.
        /// </summary>
        void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm frm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Items are handled one at a time in list order, and each one repositions
                // gridEX1.Row before writing, so the rows come out in file order.
                for (int i = 0; i < frm.myList.Count; i++)
                {
                    // A null id converts to 0 here, so an item whose ids are missing or not
                    // positive takes the manual-pick branch below.
                    int AnbarId = Convert.ToInt32(frm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(frm.myList[i].ProductId);

                    // These five file values are read once per item and reused unchanged in both
                    // branches, including after a manual product pick.
                    decimal SumFew = Convert.ToDecimal(frm.myList[i].SumFew);
                    decimal SumPrice = Convert.ToDecimal(frm.myList[i].SumPrice);
                    decimal Discount = Convert.ToDecimal(frm.myList[i].DiscountValue);
                    decimal Maliat = Convert.ToDecimal(frm.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(frm.myList[i].Avarez);

                    // Both ids must be positive to take the direct path; otherwise the else branch
                    // asks the user to pick the product.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                       
                        // Units, names, groups, prices and accounts for the row all come from this
                        // record, and the file supplies only code, quantity and money values.
                        Telbelor.Model.Data.Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                        // Every write below goes to the row selected here, the last one in the
                        // grid.
                        gridEX1.Row = gridEX1.RowCount - 1;

                        gridEX1.SetValue("InvoiceItemId", 0);
                        gridEX1.SetValue("InvoiceId", 0);
                        gridEX1.SetValue("AnbarId", AnbarId);
                        gridEX1.SetValue("ProductId", ProductId);
                        gridEX1.SetValue("BaseUOMId", product_AnbarDATA.TheProduct.UOMId);
                        gridEX1.SetValue("UOMId", product_AnbarDATA.TheProduct.UOMId);
                        // The row number shown is one more than the zero-based index, so the row
                        // at index 4 is numbered 5.
                        gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));
                        gridEX1.SetValue("ProductMainGroupName", product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);
                        gridEX1.SetValue("ProductCode", frm.myList[i].ProductCode);
                        gridEX1.SetValue("ProductFanniCode", product_AnbarDATA.TheProduct.ProductFanniCode);
                        gridEX1.SetValue("ProductName", product_AnbarDATA.TheProduct.ProductName);
                        // The quantity comes from the file's SumFew, passed through FixedMyNumber
                        // as a string.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(SumFew.ToString()));
                        gridEX1.SetValue("UOMName", product_AnbarDATA.TheProduct.theUOM.UOMName);
                        // The base and selling units are both the product's own unit, so no unit
                        // conversion takes place for imported lines.
                        gridEX1.SetValue("BaseUOMName", product_AnbarDATA.TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                        gridEX1.SetValue("PercentFromKharid", 0);
                        // FewINUOM is fixed at 1, so the imported quantity counts base units
                        // directly.
                        gridEX1.SetValue("FewINUOM", 1);
                        gridEX1.SetValue("FewBox", 0);
                        gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.MasrafkonandehPrice.ToString()));
                        gridEX1.SetValue("Tool", 1);
                        gridEX1.SetValue("Arz", 1);
                        gridEX1.SetValue("ProductArea", 1);



                        // The quantity and units-per-unit values are read back from the grid and
                        // parsed with '/' turned into '.', so the line total uses what the grid
                        // actually holds.
                        decimal product_FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal product_Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        string baseUnit = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                        // UnitMoadel is quantity times units-per-unit plus the base unit name. For
                        // example, Few 3 and FewInUOM 1 give "3" after FixedMyNumber, followed by
                        // a space and the unit name.
                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((product_Few * product_FewInUOM).ToString()) + " " + baseUnit);


                        // CheckMazadKasriColumn runs after quantity and units are set. Price and
                        // PurcachPrice are written again after it, so the row ends up with the
                        // file's price whatever that call did to them.
                        CheckMazadKasriColumn();

                          
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(SumPrice.ToString()));
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                        // The last sale price is looked up only in mode 'F' and only while that
                        // column is visible. It is looked up for the customer selected in
                        // comboBox_Customer.
                        if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                        {
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(product_AnbarDATA.AnbarId, product_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }

                        if (mych == 'K')
                        {
                            // In mode 'K' the product's current sale price is shown next to the
                            // price being entered.
                            gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.SalePrice.ToString()));
                        }

                        // SubTotalPrice is quantity times price as read from the grid. For
                        // example, Few 3 and Price 1000 give 3000.
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        // Discount, Maliat and Avarez come straight from the file item, not from
                        // any product rate.
                        gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber(Discount.ToString()));
                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(Maliat.ToString()));
                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(Avarez.ToString()));


                        // In modes 'Z' and 'Q' all three are forced to 0, so TotalPrice equals
                        // SubTotalPrice there.
                        if (mych == 'Z' || mych == 'Q')
                        {
                            gridEX1.SetValue("DiscountValue", 0);
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }

                        // TotalBeforMaliatAvarez is subtotal minus discount, and TotalPrice also
                        // adds Maliat and Avarez. For example, 3000, discount 200, Maliat 90 and
                        // Avarez 30 give 2800 and 2920.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));


                        if (mych == 'K')
                        {
                            // The per-unit cost stays 0 unless both quantity and units-per-unit
                            // are positive, which keeps the divisions below from dividing by zero.
                            decimal PhiTamamShodehAfterMaliatAvarez = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                // The per-unit cost is TotalPrice divided by quantity and then by
                                // units-per-unit. For example, 2920 / 3 / 1 is about 973.33.
                                PhiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                        }


                        // With the checkbox clear, each row gets its product's own account for
                        // mode 'Z' or 'Q'. With it checked, every imported row gets the account
                        // chosen in comboBox_SarfaslForZayeatMasrafi.
                        if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                        {
                            if (mych == 'Z')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                // A product account id of 0 means none is set, so the account
                                // fetched by the fixed code "6010006" is used instead.
                                if (product_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                {
                                    Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetSarfaslByCode("6010006");
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfaslDATA.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfaslDATA.SarfaslName);
                                }
                                else
                                {
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", product_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", product_AnbarDATA.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                }
                            }
                            else if (mych == 'Q')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                // Same fallback as above, applied to the Masrafi account fields in
                                // mode 'Q'.
                                if (product_AnbarDATA.TheProduct.SarfaslIdForMasrafi == 0)
                                {
                                    Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetSarfaslByCode("6010006");
                                    gridEX1.SetValue("SarfaslIdForMasrafi", sarfaslDATA.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", sarfaslDATA.SarfaslName);
                                }
                                else
                                {
                                    gridEX1.SetValue("SarfaslIdForMasrafi", product_AnbarDATA.TheProduct.SarfaslIdForMasrafi);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", product_AnbarDATA.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                }
                            }
                        }
                        else
                        {
                            // The combo box value is converted to int and loaded by id, so every
                            // imported row in this mode shares one account.
                            if (mych == 'Z')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfaslDATA.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfaslDATA.SarfaslName);

                            }
                            else if (mych == 'Q')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                gridEX1.SetValue("SarfaslIdForMasrafi", sarfaslDATA.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", sarfaslDATA.SarfaslName);

                            }
                        }



                        // The form totals are refreshed per item only in modes 'S', 'D' and 'R'.
                        if ((mych == 'S') || (mych == 'D') || (mych == 'R'))
                        {
                            Refresh_NumericTotalPrice();
                        }

                        // The customer display is updated with numericEditBox_GhabelePardakht
                        // after each imported item, not once at the end.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        // The setting is looked up per machine by the trimmed, lower-cased host
                        // name. Only when it is true does the product description fill the row;
                        // otherwise the description is blanked.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                        {
                            gridEX1.SetValue("Description", product_AnbarDATA.TheProduct.Description);
                        }
                        else
                        {
                            gridEX1.SetValue("Description", "");
                        }


                        #region ---- Set Vaseteh ----

                        // The Vaseteh drop-down list is rebuilt for every imported row from active
                        // customers with Vaseteh = 1.
                        System.Data.DataSet ds = new System.Data.DataSet();
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");

                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                        // The fixed first entry has value 0, so index 0 always exists after Clear
                        // and is the row's default below.
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                        // Each matching customer is added with its name as both display text and
                        // key and its CustomerId as value.
                        for (int l = 0; l < ds.Tables["Customer"].Rows.Count; l++)
                        {
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                              Convert.ToString(ds.Tables["Customer"].Rows[l]["CustomerName"]),
                                Convert.ToString(ds.Tables["Customer"].Rows[l]["CustomerName"]),
                                  Convert.ToInt32(ds.Tables["Customer"].Rows[l]["CustomerId"]));


                        }

                        ds = null;


                        // The row starts with id 0, the first list entry, and zero share and
                        // Porsant.
                        gridEX1.SetValue("VasetehId", 0);
                        gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);



                        // SahmVaseteh and Porsant are switched to plain text editing for this row.
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.TextBox;
                        gridEX1.RootTable.Columns["Porsant"].EditType = EditType.TextBox;

                        #endregion


                        gridEX1.SetValue("AvePurchasePrice", product_AnbarDATA.TheProduct.AvePurchasePrice);

                        // AnbarName comes from the store side of the same product/store record.
                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheAnbar.AnbarName);


                    }
                    else
                    {

                        // IndexOf returns -1 when "SubServer" is absent from _Kit and 0 when it
                        // starts the string. Only in those cases is the manual product pick
                        // offered; otherwise the item is skipped.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // ProductForm receives the file's product code and quantity, and the
                            // user chooses the store and product there.
                            ProductForm frmProduct = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].SumFew, true);
                            frmProduct.ShowDialog();
                            // Only when the form hands back both ids positive is a row filled.
                            // Closing it without a choice drops this item silently.
                            if (frmProduct._AnbarIdForTextFile > 0 && frmProduct._ProductIdForTextFile > 0)
                            {
                                AnbarId = frmProduct._AnbarIdForTextFile;
                                ProductId = frmProduct._ProductIdForTextFile;
                                // From here on the row is filled exactly as in the direct branch,
                                // but from the ids just picked.
                                Telbelor.Model.Data.Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);


                                gridEX1.Row = gridEX1.RowCount - 1;

                                gridEX1.SetValue("InvoiceItemId", 0);
                                gridEX1.SetValue("InvoiceId", 0);
                                gridEX1.SetValue("AnbarId", AnbarId);
                                gridEX1.SetValue("ProductId", ProductId);
                                gridEX1.SetValue("BaseUOMId", product_AnbarDATA.TheProduct.UOMId);
                                gridEX1.SetValue("UOMId", product_AnbarDATA.TheProduct.UOMId);
                                gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));
                                gridEX1.SetValue("ProductMainGroupName", product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                gridEX1.SetValue("ProductSubGroupName", product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);
                                // The product code shown is the one from the file, not the picked
                                // product's own code.
                                gridEX1.SetValue("ProductCode", frm.myList[i].ProductCode);
                                gridEX1.SetValue("ProductFanniCode", product_AnbarDATA.TheProduct.ProductFanniCode);
                                gridEX1.SetValue("ProductName", product_AnbarDATA.TheProduct.ProductName);
                                // Quantity, price, discount, Maliat and Avarez still come from the
                                // file item, not from the picked product.
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(SumFew.ToString()));
                                gridEX1.SetValue("UOMName", product_AnbarDATA.TheProduct.theUOM.UOMName);
                                gridEX1.SetValue("BaseUOMName", product_AnbarDATA.TheProduct.theUOM.UOMName);
                                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                                gridEX1.SetValue("PercentFromKharid", 0);
                                gridEX1.SetValue("FewINUOM", 1);
                                gridEX1.SetValue("FewBox", 0);
                                gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.MasrafkonandehPrice.ToString()));
                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                gridEX1.SetValue("ProductArea", 1);



                                decimal product_FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal product_Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string baseUnit = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((product_Few * product_FewInUOM).ToString()) + " " + baseUnit);


                                CheckMazadKasriColumn();


                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(SumPrice.ToString()));
                                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                                if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                {
                                    gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(product_AnbarDATA.AnbarId, product_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                                }

                                if (mych == 'K')
                                {
                                    gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.SalePrice.ToString()));
                                }

                                // Same subtotal, tax and total steps as the direct branch, so the
                                // Z/Q zeroing and the mode 'K' per-unit cost apply to picked items
                                // too.
                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber(Discount.ToString()));
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(Maliat.ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(Avarez.ToString()));


                                if (mych == 'Z' || mych == 'Q')
                                {
                                    gridEX1.SetValue("DiscountValue", 0);
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }

                                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));


                                if (mych == 'K')
                                {
                                    decimal PhiTamamShodehAfterMaliatAvarez = 0;
                                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    {
                                        PhiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    }
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                                }


                                // The account choice follows the same checkbox and mode rules as
                                // the direct branch.
                                if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                                {
                                    if (mych == 'Z')
                                    {
                                        SarfaslDA sarfaslDA = new SarfaslDA();
                                        if (product_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                        {
                                            Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetSarfaslByCode("6010006");
                                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfaslDATA.SarfaslId);
                                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfaslDATA.SarfaslName);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", product_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat);
                                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", product_AnbarDATA.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                        }
                                    }
                                    else if (mych == 'Q')
                                    {
                                        SarfaslDA sarfaslDA = new SarfaslDA();
                                        if (product_AnbarDATA.TheProduct.SarfaslIdForMasrafi == 0)
                                        {
                                            Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetSarfaslByCode("6010006");
                                            gridEX1.SetValue("SarfaslIdForMasrafi", sarfaslDATA.SarfaslId);
                                            gridEX1.SetValue("SarfaslNameForMasrafi", sarfaslDATA.SarfaslName);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("SarfaslIdForMasrafi", product_AnbarDATA.TheProduct.SarfaslIdForMasrafi);
                                            gridEX1.SetValue("SarfaslNameForMasrafi", product_AnbarDATA.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                        }
                                    }
                                }
                                else
                                {
                                    if (mych == 'Z')
                                    {
                                        SarfaslDA sarfaslDA = new SarfaslDA();
                                        Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfaslDATA.SarfaslId);
                                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfaslDATA.SarfaslName);

                                    }
                                    else if (mych == 'Q')
                                    {
                                        SarfaslDA sarfaslDA = new SarfaslDA();
                                        Telbelor.Model.Data.SarfaslDATA sarfaslDATA = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                        gridEX1.SetValue("SarfaslIdForMasrafi", sarfaslDATA.SarfaslId);
                                        gridEX1.SetValue("SarfaslNameForMasrafi", sarfaslDATA.SarfaslName);
                                    }
                                }



                                if ((mych == 'S') || (mych == 'D') || (mych == 'R'))
                                {
                                    Refresh_NumericTotalPrice();
                                }

                                // The customer display is refreshed for picked items as well.
                                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));


                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                {
                                    gridEX1.SetValue("Description", product_AnbarDATA.TheProduct.Description);
                                }
                                else
                                {
                                    gridEX1.SetValue("Description", "");
                                }



                                #region ---- Set Vaseteh ----

                                // The Vaseteh list is rebuilt here too, so the last imported row
                                // decides the list's final contents.
                                System.Data.DataSet ds = new System.Data.DataSet();
                                ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");

                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                                for (int l = 0; l < ds.Tables["Customer"].Rows.Count; l++)
                                {
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                                      Convert.ToString(ds.Tables["Customer"].Rows[l]["CustomerName"]),
                                        Convert.ToString(ds.Tables["Customer"].Rows[l]["CustomerName"]),
                                          Convert.ToInt32(ds.Tables["Customer"].Rows[l]["CustomerId"]));


                                }

                                ds = null;


                                gridEX1.SetValue("VasetehId", 0);
                                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);



                                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.TextBox;
                                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.TextBox;

                                #endregion


                                gridEX1.SetValue("AvePurchasePrice", product_AnbarDATA.TheProduct.AvePurchasePrice);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheAnbar.AnbarName);


                            }
                        }




                    }
                }
                // After all items, focus goes to the last row, on ProductCode when that column is
                // visible and otherwise on ProductName.
                gridEX1.Row = gridEX1.RowCount - 1;
                if (gridEX1.RootTable.Columns["ProductCode"].Visible)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                }
            }
        }

        #endregion

        /// <summary>
        /// The user picks a file layout. Type 0 and type 1 each go to their own importer, and any
        /// other value does nothing.
        /// </summary>
        void GetProductCodeFromInvoiceTextFile_Click(object sender, EventArgs e)
        {
            SelectTextFileTypesForm frm = new SelectTextFileTypesForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                switch (frm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;

                    case 1:
                        getTXTFromType_1();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one ticket entry per filled grid row and opens the ticket print list only when at
        /// least one entry exists.
        /// </summary>
        void PrintOfTicketDiscountList_Click(object sender, EventArgs e)
        {
            IList<PrintOfTicketDiscountDTO> myList = new List<PrintOfTicketDiscountDTO>();
            // The loop stops before the last grid row, so that row is never printed. Each pass
            // moves gridEX1.Row, leaving the selection on the last row visited.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                // Rows with no ProductId are skipped.
                if (gridEX1.GetValue("ProductId") != null)
                {
                    PrintOfTicketDiscountDTO printOfTicketDiscountDTO = new PrintOfTicketDiscountDTO();
                    printOfTicketDiscountDTO.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    printOfTicketDiscountDTO.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // Names and groups come from the product/store record, while price, discount
                    // percent and quantity come from the grid row.
                    Telbelor.Model.Data.Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(printOfTicketDiscountDTO.AnbarId, printOfTicketDiscountDTO.ProductId);
                    printOfTicketDiscountDTO.IsSelect = true;
                    printOfTicketDiscountDTO.AnbarName = product_AnbarDATA.TheAnbar.AnbarName;
                    printOfTicketDiscountDTO.PercentDiscount = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                    printOfTicketDiscountDTO.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                    printOfTicketDiscountDTO.ProductMainGroupName = product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    printOfTicketDiscountDTO.ProductName = product_AnbarDATA.TheProduct.ProductName;



                    printOfTicketDiscountDTO.ProductSubGroupName = product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                    printOfTicketDiscountDTO.SalePrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                    // StorePrice is the price less its discount percent. For example, 5000 at 20
                    // gives 5000 - 1000 = 4000.
                    printOfTicketDiscountDTO.StorePrice = printOfTicketDiscountDTO.SalePrice - ((printOfTicketDiscountDTO.SalePrice * printOfTicketDiscountDTO.PercentDiscount) / 100);
                    decimal exist = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    // The cast drops any fraction, so a quantity of 2.7 is printed as 2.
                    printOfTicketDiscountDTO.Exist = (int)exist;
                    myList.Add(printOfTicketDiscountDTO);
                }

            }

            // An empty list shows a message instead of the print form.
            if (myList.Count > 0)
            {
                Telbelor.WinUI.Lists.PrintOfTicketDiscountList frm2 = new Telbelor.WinUI.Lists.PrintOfTicketDiscountList(myList);
                frm2.ShowDialog();
            }
            else
            {
                MessageBox.Show("کابر گرامی : \n\nدر فرم فاکتور جاری ، هیچ کالایی درج نشده است");
            }
        }

        /// <summary>
        /// Works on the current grid row only and does nothing when it has no ProductId.
        /// </summary>
        void GardeshMazadKasriItem_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // The product is reloaded by id. A null result shows a message and stops before
                // the print form opens.
                ProductData productData = m_ProductDA.GetById(ProductId);

                if (productData == null)
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


                GardeshOfMazadKasriAdvancedPrintForm frm = new GardeshOfMazadKasriAdvancedPrintForm(productData);
                frm.ShowDialog();
            }
        }


        private void comboBox_CartBank_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty box becomes "0", and values above 100 are set to "100". Text that fails to
        /// parse shows the exception message and cancels validation, so focus stays in the box.
        /// </summary>
        private void textBox_ServiceDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_ServiceDarsad.Text.Trim() != "")
            {
                try
                {
                    // '/' is turned into '.' before parsing, matching the decimal marks the
                    // KeyPress handler lets through.
                    decimal t = Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.'));

                    if (t > 100)
                    {
                        textBox_ServiceDarsad.Text = "100";
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }


            }
            else
            {
                textBox_ServiceDarsad.Text = "0";
            }

        }

        /// <summary>
        /// Runs only after validation succeeds and reformats the text with FixedMyNumber. That
        /// change of text fires TextChanged again and recalculates the service amount.
        /// </summary>
        private void textBox_ServiceDarsad_Validated(object sender, EventArgs e)
        {

            textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber(textBox_ServiceDarsad.Text);
        }

        /// <summary>
        /// Recalculates numericEditBox_Service as a percentage of numericEditBox_TotalPrice on
        /// every change of text.
        /// </summary>
        private void textBox_ServiceDarsad_TextChanged(object sender, EventArgs e)
        {
            // Any parse failure, such as a half-typed number, is swallowed, so the service amount
            // keeps its previous value.
            try
            {
                if (checkBox_BiroonBar.Checked == false)
                {
                    // Service is percent times total over 100. For example, 10 and 50000 give
                    // 5000.
                    numericEditBox_Service.Value = (Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.'))) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                }
                else
                {
                    // With checkBox_BiroonBar checked, the amount is recalculated only in mode 'S'
                    // and left unchanged otherwise.
                    if (mych == 'S')
                    {
                        numericEditBox_Service.Value = (Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.'))) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                    }
                }

            }
            catch (Exception)
            {


            }

        }

        private void textBox_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.', '/' and backspace (char 8) get through, and every other key is
            // marked handled and dropped.
            if (e.KeyChar != '.' && e.KeyChar != '/' && Char.IsNumber(e.KeyChar) == false && e.KeyChar != (char)8)
            {
                e.Handled = true;

            }
        }

        private void textBox_ServiceDarsad_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 1;
        }

        private void textBox_ServiceDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            // Return, Left and Up move focus to the service amount. Down moves to the first
            // enabled box among the Afzoodeh and discount percents, and falls back to the service
            // amount.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
            {
                numericEditBox_Service.Select();
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (textBox_AfzoodehDarsad.Enabled == true)
                {
                    textBox_AfzoodehDarsad.Select();
                }
                else
                {
                    if (textBox_DiscountDarsad.Enabled == true)
                    {
                        textBox_DiscountDarsad.Select();
                    }
                    else
                    {
                        numericEditBox_Service.Select();
                    }
                }
            }
        }





    }
}

/*
 * Handles the menu and button actions for the invoice grid gridEX1: rebuilding all rows through a
 * product-picking dialog, raising or lowering the current row's quantity, and a few focus and
 * toggle shortcuts. SelectFromListMenu_Click reads the grid rows into my_InvoiceDATA and passes
 * that same object to SelectProductFromListForm. On OK it empties the grid and writes the items
 * back, working out unit conversion and the derived columns again. AddOneFew and LessOneFew work
 * on the current row: they change Few, then recompute ProductArea, UnitMoadel, SubTotalPrice,
 * DiscountValue and the totals in that order, because each step reads the cell the step before it
 * wrote. The char field mych decides which columns are read, written or recalculated, and the
 * shared field ProData_Current is set from the current row's product before the discount rules
 * read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// فرمی جهت درج و ویرایش فاکتور
    /// </summary>
    public partial class InvoiceForm : Form
    {
        private void panel_Tel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Lets the user rebuild the invoice lines from a picking dialog. The grid is first read
        /// into my_InvoiceDATA, the dialog works on that object, and the grid rows are replaced
        /// only when the dialog returns OK.
        /// </summary>
        private void SelectFromListMenu_Click(object sender, EventArgs e)
        {
            // Only the modes F, K, Q, R, X, Y and Z reach the body; for any other value of mych
            // the switch matches nothing and the click has no effect.
            switch (mych)
            {
                case 'F':
                case 'K':
                case 'Q':
                case 'R':
                case 'X':
                case 'Y':
                case 'Z'://مصرف داخلی
                    {
                        // Both totals are added to while the rows are read below, so they are
                        // reset first.
                        IList<InvoiceItemData> ListBackup = my_InvoiceDATA.InvoiceItem;
                        my_InvoiceDATA.InvoiceItem.Clear();
                        my_InvoiceDATA.TotalProduct = 0;
                        my_InvoiceDATA.SubTotalPrice = 0;
                        // Reads rows 0 through RowCount - 2 into new items, so the final grid row
                        // is never read. Setting gridEX1.Row makes that row current, so each
                        // following GetValue call returns a cell of that row.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            gridEX1.Row = i;
                            InvoiceItemData TheInvoiceItemData = new InvoiceItemData();
                            // Each id is converted and then looked up through m_AnbarDA and
                            // m_ProductDA, so every item carries TheAnbar and TheProduct. The
                            // write-back loop later reads anbar, product, group and unit names
                            // from these.
                            TheInvoiceItemData.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            TheInvoiceItemData.TheAnbar = m_AnbarDA.GetById(TheInvoiceItemData.AnbarId);
                            TheInvoiceItemData.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            TheInvoiceItemData.TheProduct = m_ProductDA.GetById(TheInvoiceItemData.ProductId);
                            // A null ProductCode cell becomes an empty string instead of being
                            // passed to Convert.
                            if (gridEX1.GetValue("ProductCode") == null)
                            {
                                TheInvoiceItemData.ProductCode = "";
                            }
                            else
                            {
                                TheInvoiceItemData.ProductCode =
                                    Convert.ToString(gridEX1.GetValue("ProductCode"));
                            }

                            // UOMId is stored on the item and also copied into theUOM together
                            // with the UOMName cell, so the write-back can show the unit name
                            // without another lookup.
                            TheInvoiceItemData.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                            TheInvoiceItemData.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            TheInvoiceItemData.theUOM.UOMId = TheInvoiceItemData.UOMId;
                            TheInvoiceItemData.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();

                            // Each numeric cell is turned into text, every '/' is replaced with
                            // '.', and the result is converted to decimal. For example, a cell
                            // holding "2/5" becomes the string "2.5" before Convert.ToDecimal
                            // runs.
                            TheInvoiceItemData.FewInUOM =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("FewInUOM")).Replace('/', '.'));

                            TheInvoiceItemData.Tool =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("Tool")).Replace('/', '.'));
                            TheInvoiceItemData.Arz =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("Arz")).Replace('/', '.'));
                            TheInvoiceItemData.Few =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.'));

                            TheInvoiceItemData.ProductArea =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("ProductArea")).Replace('/', '.'));

                            // TotalProduct adds up Few over the rows that are read; rows with Few
                            // 2 and 3 give 5.
                            my_InvoiceDATA.TotalProduct += TheInvoiceItemData.Few;


                            // A null PercentFromKharid cell becomes 0.
                            if (gridEX1.GetValue("PercentFromKharid") == null)
                            {
                                TheInvoiceItemData.PercentFromKharid = 0;
                            }
                            else
                            {
                                TheInvoiceItemData.PercentFromKharid =
                                Convert.ToDecimal(
                                Convert.ToString(gridEX1.GetValue("PercentFromKharid")).Replace('/', '.'));
                            }

                            // LastPhiForosh is read only in mode F while its column is visible. In
                            // every other case the new item keeps whatever value InvoiceItemData
                            // gives it on construction.
                            if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                            {
                                TheInvoiceItemData.LastPhiForosh =
                                Convert.ToDecimal(
                                Convert.ToString(gridEX1.GetValue("LastPhiForosh")).Replace('/', '.'));
                            }

                            TheInvoiceItemData.price =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("Price")).Replace('/', '.'));

                            TheInvoiceItemData.SubTotalPrice =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.'));
                           
                            TheInvoiceItemData.DiscountPercent =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("DiscountPercent")).Replace('/', '.'));

                            TheInvoiceItemData.DiscountValue =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("DiscountValue")).Replace('/', '.'));

                            TheInvoiceItemData.TotalPrice =
                                Convert.ToDecimal(
                                    Convert.ToString(gridEX1.GetValue("TotalPrice")).Replace('/', '.'));

                            // The invoice SubTotalPrice adds up each row's TotalPrice, not the row
                            // SubTotalPrice, so it is a total after discounts; rows of 450 and 300
                            // give 750.
                            my_InvoiceDATA.SubTotalPrice += TheInvoiceItemData.TotalPrice;

                            if (gridEX1.GetValue("Description") == null)
                            {
                                TheInvoiceItemData.Description = "";
                            }
                            else
                            {
                                TheInvoiceItemData.Description =
                                    Convert.ToString(gridEX1.GetValue("Description"));
                            }

                            // The grid key "PurcachPrice" holds the purchase price, and the
                            // write-back uses the same key.
                            TheInvoiceItemData.PurchasePrice =
                                Convert.ToDecimal
                                (
                                Convert.ToString(gridEX1.GetValue("PurcachPrice")).Replace('/', '.')
                                );

                            TheInvoiceItemData.AvePurchasePrice =
                                Convert.ToDecimal
                                (
                                Convert.ToString(gridEX1.GetValue("AvePurchasePrice")).Replace('/', '.')
                                );

                            //-----------------------------------
                            //واسطه ها ==> وسیله
                            //-----------------------------------

                            TheInvoiceItemData.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                            // The broker fields VasetehId, SahmVaseteh and Porsant are copied so
                            // the dialog receives them and they can be written to the rebuilt
                            // rows.
                            TheInvoiceItemData.SahmVaseteh =
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SahmVaseteh")).Replace('/', '.'));
                            TheInvoiceItemData.Porsant =
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Porsant")).Replace('/', '.'));

                            // Each sarfasl id is read only in the mode that uses its column: Z for
                            // SarfaslIdForHazinehZayeat and Q for SarfaslIdForMasrafi.
                            if (mych == 'Z')
                            {
                                TheInvoiceItemData.SarfaslIdForHazinehZayeat = Convert.ToInt32(gridEX1.GetValue("SarfaslIdForHazinehZayeat"));
                            }


                            if (mych == 'Q')
                            {
                                TheInvoiceItemData.SarfaslIdForMasrafi = Convert.ToInt32(gridEX1.GetValue("SarfaslIdForMasrafi"));
                            }
                           



                            // Items are added in grid order, so item index i matches the row index
                            // that the write-back loop later fills.
                            my_InvoiceDATA.InvoiceItem.Add(TheInvoiceItemData);
                        }



                        // In modes Z and Q the customer is not taken from comboBox_Customer. In
                        // other modes the selected value is converted and looked up, so
                        // theCustomer is filled before the dialog sees my_InvoiceDATA.
                        if (mych != 'Z' && mych != 'Q')
                        {
                            my_InvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                            my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                        }
                        // The dialog receives the same my_InvoiceDATA object, so the OK branch
                        // writes back InvoiceItem in whatever state the dialog leaves it.
                        SelectProductFromListForm TheForm = new SelectProductFromListForm(my_InvoiceDATA);

                        if (TheForm.ShowDialog() == DialogResult.OK)//انتخاب کالا از لیست فاکتور
                        {
                            // The row count is taken once before any delete. Each pass makes row 0
                            // current and deletes it if it is a record row, so the rows below move
                            // up and the new first row is removed on the next pass.
                            int count = gridEX1.RowCount - 1;
                            for (int i = 0; i < count; i++)
                            {
                                gridEX1.Row = 0;
                                if (gridEX1.CurrentRow.RowType == RowType.Record)
                                    gridEX1.CurrentRow.Delete();

                            }

                            // Row i is made current before its block of SetValue calls, so item i
                            // fills row i and RowNumber becomes i + 1; the third item gets row
                            // number 3.
                            for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
                            {
                                ProductData Pr = m_ProductDA.GetById(my_InvoiceDATA.InvoiceItem[i].ProductId);
                                gridEX1.Row = i;
                                gridEX1.SetValue("InvoiceItemId", my_InvoiceDATA.InvoiceItem[i].InvoiceItemId);
                                gridEX1.SetValue("InvoiceId", my_InvoiceDATA.InvoiceItem[i].InvoiceId);
                                gridEX1.SetValue("AnbarId", my_InvoiceDATA.InvoiceItem[i].AnbarId);
                                gridEX1.SetValue("ProductId", my_InvoiceDATA.InvoiceItem[i].ProductId);
                                gridEX1.SetValue("BaseUOMId", my_InvoiceDATA.InvoiceItem[i].BaseUOMId);
                                gridEX1.SetValue("UOMId", my_InvoiceDATA.InvoiceItem[i].UOMId);
                                gridEX1.SetValue("RowNumber", (i + 1));

                                // The group names are reached through
                                // TheProduct.theProductSubGroup.TheProductMainGroup, so every item
                                // needs a product whose subgroup and main group are set; a null
                                // anywhere in that chain throws.
                                gridEX1.SetValue("ProductMainGroupName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                gridEX1.SetValue("ProductSubGroupName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                                gridEX1.SetValue("ProductCode", my_InvoiceDATA.InvoiceItem[i].ProductCode);
                                gridEX1.SetValue("ProductFanniCode", Pr.ProductFanniCode);
                                gridEX1.SetValue("ProductName", my_InvoiceDATA.InvoiceItem[i].TheProduct.ProductName);
                                // Tool and Arz are set back to 1 for every row brought in from
                                // the list, whatever the source item held, so the area equals Few.
                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                // Few and ProductArea both get the item's Few. With Tool and Arz
                                // set to 1, this keeps ProductArea equal to Few × Tool × Arz, the
                                // same product that AddOneFew and LessOneFew compute.
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Few.ToString()));
                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Few.ToString()));
                                gridEX1.SetValue("UOMName", my_InvoiceDATA.InvoiceItem[i].theUOM.UOMName);
                                gridEX1.SetValue("BaseUOMName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theUOM.UOMName);
                                gridEX1.SetValue("PurcachPrice",
                                    m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].PurchasePrice.ToString()));

                                gridEX1.SetValue("PercentFromKharid",
                                    my_InvoiceDATA.InvoiceItem[i].PercentFromKharid);

                                // LastPhiForosh is written back under the same condition under
                                // which it was read.
                                if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                {
                                    gridEX1.SetValue("LastPhiForosh",
                                    my_InvoiceDATA.InvoiceItem[i].LastPhiForosh);
                                }


                                gridEX1.SetValue("Price",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].price.ToString()));


                                // PhiForoshInKharidInvoice is filled only in mode K, and it takes
                                // the product's SalePrice rather than a value from the item.
                                if (mych == 'K')
                                {
                                    gridEX1.SetValue("PhiForoshInKharidInvoice",
                                    m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.SalePrice.ToString()));
                                }


                                gridEX1.SetValue("SubTotalPrice", my_InvoiceDATA.InvoiceItem[i].SubTotalPrice);

                                gridEX1.SetValue("DiscountPercent",
                                    m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].DiscountPercent.ToString()));
                                gridEX1.SetValue("DiscountValue", my_InvoiceDATA.InvoiceItem[i].DiscountValue);
                                // TotalBeforMaliatAvarez is the item's SubTotalPrice minus its
                                // DiscountValue; 500 − 50 gives 450.
                                gridEX1.SetValue("TotalBeforMaliatAvarez",
                                    (
                                    my_InvoiceDATA.InvoiceItem[i].SubTotalPrice -
                                    my_InvoiceDATA.InvoiceItem[i].DiscountValue
                                    )
                                    );
                                gridEX1.SetValue("TotalPrice", my_InvoiceDATA.InvoiceItem[i].TotalPrice);

                                gridEX1.SetValue("Description", my_InvoiceDATA.InvoiceItem[i].Description);


                                // Chooses FewInUOM, the number of base units in the item's unit.
                                // It is 1 when the item's UOMId equals the product's own UOMId.
                                // Otherwise it is the ConvertionFactor of the product's
                                // Pro_UOMDATA for that unit, and it falls back to 1 when the
                                // returned record's UOMId does not match. For a product with UOMId
                                // 5 and an item in unit 7 with factor 12, the cell gets 12.
                                int UOMId = my_InvoiceDATA.InvoiceItem[i].UOMId;


                                ProductData tmpPro = m_ProductDA.GetById(my_InvoiceDATA.InvoiceItem[i].ProductId);
                                if (tmpPro.UOMId == UOMId)
                                {
                                    gridEX1.SetValue("FewINUOM", 1);
                                }
                                else
                                {
                                    //بازگردان واحدهای خارجی به واحد اصلی

                                    Pro_UOMDATA ProdSecondUOM = m_ProUOMDA.GetByProductId_UOMId(my_InvoiceDATA.InvoiceItem[i].ProductId, UOMId);
                                    if (ProdSecondUOM.UOMId == UOMId)
                                    {
                                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(ProdSecondUOM.ConvertionFactor.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("FewINUOM", 1);
                                    }
                                }

                                // The factor is read back from the grid cell instead of a local,
                                // so UnitMoadel and the mode K figure both use what the cell
                                // holds. UnitMoadel is Few × FewInUOM, passed through
                                // FixedMyNumber, followed by a space and the base unit name; Few 2
                                // with factor 12 gives 24 and the name.
                                decimal FewInUOM = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewInUOM")).Replace('/', '.'));
                                decimal FEW = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.'));
                                string OldBaseName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((FEW * FewInUOM).ToString()) + " " + OldBaseName);

                                //-------------------------------
                                CheckMazadKasriColumn();



                                // In mode K, PhiTamamShodeh is TotalPrice divided by Few and then
                                // by FewINUOM, e.g. 1200 / 4 / 3 = 100. It stays 0 unless both
                                // divisors are above zero, so no division by zero takes place.
                                if (mych == 'K')
                                {
                                    decimal PhiTamamShodeh = 0;
                                    if (Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) > 0 && Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewINUOM")).Replace('/', '.')) > 0)
                                    {
                                        PhiTamamShodeh = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("TotalPrice")).Replace('/', '.')) /
                                                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) /
                                                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewINUOM")).Replace('/', '.'));
                                    }
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                                        m_CommonDA.FixedMyNumber(PhiTamamShodeh.ToString()));
                                }

                                // The Vaseteh value list is cleared and built again on each pass
                                // of the row loop. It holds a fixed first entry with value 0, then
                                // one entry per customer matching Vaseteh = 1 and IsActive = 1,
                                // keyed by CustomerId and shown by CustomerName.
                                System.Data.DataSet MyCustomerDS = new System.Data.DataSet();
                                MyCustomerDS = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();

                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                                for (int k2 = 0; k2 < MyCustomerDS.Tables["Customer"].Rows.Count; k2++)
                                {
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                                        Convert.ToString(MyCustomerDS.Tables["Customer"].Rows[k2]["CustomerName"]),
                                        Convert.ToString(MyCustomerDS.Tables["Customer"].Rows[k2]["CustomerName"]),
                                        Convert.ToInt32(MyCustomerDS.Tables["Customer"].Rows[k2]["CustomerId"])
                                        );
                                }
                                MyCustomerDS = null;

                                gridEX1.SetValue("VasetehId", my_InvoiceDATA.InvoiceItem[i].VasetehId);
                                // A VasetehId above zero shows that customer's FirstName and
                                // LastName. Zero or less shows the text of the list's first entry,
                                // the fixed one added with value 0.
                                if (my_InvoiceDATA.InvoiceItem[i].VasetehId > 0)
                                {
                                    CustomerData TheVaseteh = m_CustomerDA.GetById(my_InvoiceDATA.InvoiceItem[i].VasetehId);
                                    gridEX1.SetValue("Vaseteh", TheVaseteh.FirstName + " " + TheVaseteh.LastName);
                                }
                                else
                                {
                                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                                }

                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].SahmVaseteh.ToString()));
                                gridEX1.SetValue("Porsant", my_InvoiceDATA.InvoiceItem[i].Porsant);
                                // AnbarName comes from the TheAnbar looked up when the rows were
                                // read, so it needs that lookup to have returned an object.
                                gridEX1.SetValue("AnbarName", my_InvoiceDATA.InvoiceItem[i].TheAnbar.AnbarName);
                                gridEX1.SetValue("AvePurchasePrice", my_InvoiceDATA.InvoiceItem[i].AvePurchasePrice);


                                //-------------------------------
                                //-------------------------------
                                if (mych == 'Z')
                                {
                                    // Mode Z writes the item's own SarfaslIdForHazinehZayeat, but
                                    // takes the name it shows from the product's
                                    // TheSarfaslForHazinehZayeat. Mode Q does the same with the
                                    // Masrafi id and name.
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", my_InvoiceDATA.InvoiceItem[i].SarfaslIdForHazinehZayeat);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", my_InvoiceDATA.InvoiceItem[i].TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                }
                                else if (mych == 'Q')
                                {
                                    gridEX1.SetValue("SarfaslIdForMasrafi", my_InvoiceDATA.InvoiceItem[i].SarfaslIdForMasrafi);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", my_InvoiceDATA.InvoiceItem[i].TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                }

                                //-------------------------------
                            }
                            // After every item is written, the last grid row becomes current.
                            gridEX1.Row = gridEX1.RowCount - 1;
                        }
                        else
                        {
                            // On cancel, InvoiceItem is assigned ListBackup and the grid rows are
                            // not touched.
                            my_InvoiceDATA.InvoiceItem = ListBackup;
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Toggles checkBox_Vaseteh and gives it focus. This happens only when mych is none of S,
        /// P, Z, Q or D and the "MoreVaseteh" software setting is false; otherwise the menu item
        /// does nothing.
        /// </summary>
        private void انتخابواسطهبرایفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mych != 'S' && mych != 'P'&& mych != 'Z' &&  mych != 'Q' && mych != 'D' && !m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                checkBox_Vaseteh.Checked = !checkBox_Vaseteh.Checked	;
                checkBox_Vaseteh.Select();
            }
        }

        /// <summary>
        /// Enter in the customer box moves focus to the invoice date box when that box is visible,
        /// and to the grid when it is not.
        /// </summary>
        private void comboBox_Customer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (maskedEditBox_InvoiceDate.Visible)
                {
                    maskedEditBox_InvoiceDate.Select();
                }
                else
                {
                    gridEX1.Select();
                }
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        /// <summary>
        /// After DelOneRow removes a row, focus goes back to the grid and an Enter keystroke is
        /// queued through SendKeys, so it reaches the grid as the focused control.
        /// </summary>
        private void button_DelOneRow_Click(object sender, EventArgs e)
        {
            DelOneRow();
            gridEX1.Select();
            SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// کم کردن یک واحد از تعداد ردیف فعلی
        /// </summary>
        private void LessOneFew()
        {
            // Works only when there is a current row, its RowIndex is not -1 and its ProductId
            // cell is not null; if any check fails, the row is left untouched.
            if (gridEX1.CurrentRow != null)
                if (gridEX1.CurrentRow.RowIndex != -1)
                    if (gridEX1.GetValue("ProductId") != null)
                    {
                        //اطلاعات کالای فعلی
                        int ProOfGridProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // ProData_Current is a field, not a local. It is overwritten here with the
                        // current row's product and read further down for ForceDiscountByValue and
                        // DiscountValue. If the lookup returns null, the method returns before any
                        // cell changes.
                        ProData_Current = m_ProductDA.GetById(ProOfGridProductId);

                        if (ProData_Current == null)
                        {
                            return;
                        }


                        {

                            decimal Num = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.'));
                            // Few is lowered by one only when it is above 1, so a quantity of 1 or
                            // less stays as it is, though the recalculations below still run.
                            // ProductArea then becomes Few × Tool × Arz; 3 × 2 × 1.5 gives 9.
                            if (Num > 1)
                            {
                                gridEX1.SetValue("Few", --Num);
                                decimal ProArea = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) *
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Tool")).Replace('/', '.')) *
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Arz")).Replace('/', '.'));

                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProArea.ToString()));

                            }
                            // UnitMoadel is rebuilt from the new Few and the row's factor; Few 3
                            // with FewInUOM 12 gives 36 and the base unit name.
                            decimal FewInUOM = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewInUOM")).Replace('/', '.'));
                            decimal FEW = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.'));
                            string OldBaseName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((FEW * FewInUOM).ToString()) + " " + OldBaseName);

                            //-------------------------------
                            CheckMazadKasriColumn();

                            //--------------------------
                            {
                                // SubTotalPrice is Few × Price read from the cells, e.g. 3 × 150 =
                                // 450. It has to follow the Few change and come before the
                                // discount, which reads it.
                                gridEX1.SetValue("SubTotalPrice",
                                            Convert.ToDecimal
                                            (Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) *
                                            Convert.ToDecimal
                                            (Convert.ToString(gridEX1.GetValue("Price")).Replace('/', '.')));
                            }

                            decimal FewInUOMforDiscount = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewInUOM")).Replace('/', '.'));

                            // When FewInUOM is 1 and the mode is F, S or D, DiscountValue is Few ×
                            // the product's DiscountValue if ForceDiscountByValue is set (3 × 20 =
                            // 60), and otherwise SubTotalPrice × DiscountPercent / 100 (450 × 10 /
                            // 100 = 45). When FewInUOM is 1 in any other mode, the existing
                            // DiscountValue is kept. When FewInUOM is not 1, the percent formula
                            // is used in every mode.
                            if (FewInUOMforDiscount == 1)//جمع کل
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    {
                                        if (ProData_Current.ForceDiscountByValue)
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) * ProData_Current.DiscountValue);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) *
                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountPercent")).Replace('/', '.')) / 100);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("DiscountValue",
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) *
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountPercent")).Replace('/', '.')) / 100);
                            }


                            // TotalBeforMaliatAvarez and TotalPrice both get SubTotalPrice minus
                            // DiscountValue; with 450 and 45, both become 405.
                            gridEX1.SetValue("TotalBeforMaliatAvarez",
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) -
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountValue")).Replace('/', '.'))
                                );

                            gridEX1.SetValue("TotalPrice",
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) -
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountValue")).Replace('/', '.'))
                                );


                            //---------------------
                            if (mych == 'K')
                            {
                                // Works out the same per-base-unit figure as the list rebuild
                                // does: TotalPrice / Few / FewINUOM, or 0 when either divisor is
                                // not above zero.
                                decimal PhiTamamShodeh = 0;

                                if (Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) > 0 && Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewINUOM")).Replace('/', '.')) > 0)
                                {
                                    PhiTamamShodeh = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("TotalPrice")).Replace('/', '.')) /
                                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) /
                                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewINUOM")).Replace('/', '.'));
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                                    m_CommonDA.FixedMyNumber(PhiTamamShodeh.ToString()));
                            }

                            //---------------------
                            //-----------------------------
                            //محاسبه ستون قیمت مجموع و جمع مبلغ کل
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                // Refresh_NumericTotalPrice runs only in modes S, D and R, and it
                                // runs before the customer display is sent the value of
                                // numericEditBox_GhabelePardakht.
                                Refresh_NumericTotalPrice();
                            }
                            //-----------------------------
                            //ارسال مبلغ فاکتور به نمایشگر
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        }
                    }

        }
        /// <summary>
        /// Lowers the current row's quantity by one through LessOneFew.
        /// </summary>
        private void button_LessFew_Click(object sender, EventArgs e)
        {
            LessOneFew();
        }
        /// <summary>
        /// Follows LessOneFew with an upward step and an optional limit prompt. It uses the same
        /// guards, the same ProData_Current lookup and the same order of recalculation.
        /// </summary>
        private void AddOneFew()
        {
            if (gridEX1.CurrentRow != null)
                if (gridEX1.CurrentRow.RowIndex != -1)
                    if (gridEX1.GetValue("ProductId") != null)
                    {

                        //اطلاعات کالای فعلی
                        int ProOfGridProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        ProData_Current = m_ProductDA.GetById(ProOfGridProductId);

                        if (ProData_Current == null)
                        {
                            return;
                        }


                        {
                            decimal Num = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.'));

                            // Few first rises by one, so 4 becomes 5 and ProductArea becomes 5 ×
                            // Tool × Arz.
                            gridEX1.SetValue("Few", ++Num);
                            decimal ProArea = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) *
                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Tool")).Replace('/', '.')) *
                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Arz")).Replace('/', '.'));

                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProArea.ToString()));
                            //-------------------------------

                            decimal FewInUOM = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewInUOM")).Replace('/', '.'));
                            decimal FEW = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.'));
                            string OldBaseName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((FEW * FewInUOM).ToString()) + " " + OldBaseName);

                            CheckMazadKasriColumn();

                            //---------------------------------------------
                            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
                            {
                                // When the user rejects a quantity above "MaxFewInvoice", Few goes
                                // back down by one. The area and UnitMoadel are set back to match.
                                if (Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                                {
                                    // The prompt appears only when the "MaxFewInvoiceCheck"
                                    // setting is true and the new Few exceeds "MaxFewInvoice". No
                                    // is the default button. Because Num already holds the raised
                                    // value, decrementing it brings Few back to its value before
                                    // the click: with a limit of 10, Few goes from 10 to 11, No
                                    // gives 10 again and Yes keeps 11.
                                    if (MsgBox.ShowMessage(0, "آیا تعداد مورد قبول است ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                                    {
                                        gridEX1.SetValue("Few", --Num);
                                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber((Num *
                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Tool")).Replace('/', '.')) *
                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Arz")).Replace('/', '.'))).ToString()));
                                        // FewInUOM and OldBaseName still hold the values read
                                        // before the prompt, so UnitMoadel is rebuilt from the
                                        // lowered Num with the same factor.
                                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Num * FewInUOM).ToString()) + " " + OldBaseName);
                                    }
                                }
                            }

                            //--------------------------


                            {
                                // SubTotalPrice is worked out after the limit prompt, so it uses
                                // the Few that was finally kept.
                                gridEX1.SetValue("SubTotalPrice",
                                            Convert.ToDecimal
                                            (Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) *
                                            Convert.ToDecimal
                                            (Convert.ToString(gridEX1.GetValue("Price")).Replace('/', '.')));
                            }

                            decimal FewInUOMforDiscount = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewInUOM")).Replace('/', '.'));

                            // The same discount rule as in LessOneFew: a fixed per-unit value or a
                            // percentage when FewInUOM is 1 in modes F, S and D, the existing
                            // value when FewInUOM is 1 in other modes, and a percentage whenever
                            // FewInUOM is not 1.
                            if (FewInUOMforDiscount == 1)//جمع کل
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    {
                                        if (ProData_Current.ForceDiscountByValue)
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) * ProData_Current.DiscountValue);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) *
                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountPercent")).Replace('/', '.')) / 100);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("DiscountValue",
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) *
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountPercent")).Replace('/', '.')) / 100);
                            }


                            gridEX1.SetValue("TotalBeforMaliatAvarez",
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) -
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountValue")).Replace('/', '.'))
                                );

                            // As in LessOneFew, TotalPrice equals TotalBeforMaliatAvarez, both
                            // being SubTotalPrice minus DiscountValue.
                            gridEX1.SetValue("TotalPrice",
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("SubTotalPrice")).Replace('/', '.')) -
                                Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("DiscountValue")).Replace('/', '.'))
                                );


                            //---------------------
                            if (mych == 'K')
                            {
                                // In mode K the per-base-unit figure is worked out again from the
                                // new TotalPrice, and it stays 0 when Few or FewINUOM is not above
                                // zero.
                                decimal PhiTamamShodeh = 0;
                                if (Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) > 0 && Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewINUOM")).Replace('/', '.')) > 0)
                                {
                                    PhiTamamShodeh = Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("TotalPrice")).Replace('/', '.')) /
                                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.')) /
                                                            Convert.ToDecimal(Convert.ToString(gridEX1.GetValue("FewINUOM")).Replace('/', '.'));

                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                                    m_CommonDA.FixedMyNumber(PhiTamamShodeh.ToString()));
                            }

                            //---------------------
                            //-----------------------------
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                // As in LessOneFew, the totals are refreshed only in modes S, D
                                // and R before the customer display is updated.
                                Refresh_NumericTotalPrice();
                            }
                            //-----------------------------
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));


                        }
                    }
        }
        /// <summary>
        /// Raises the current row's quantity by one through AddOneFew.
        /// </summary>
        private void button_AddFew_Click(object sender, EventArgs e)
        {
            AddOneFew();
        }

        //=================================================================
        //=================================================================
        //=================================================================
        private void button_Calculator_Click(object sender, EventArgs e)
        {
            // Hands the click straight to myCalc.
            myCalc();
        }
        /// <summary>
        /// Runs RestoreFromOld, then refreshes the totals for modes S, D and R, the same modes that
        /// AddOneFew and LessOneFew refresh.
        /// </summary>
        private void button_Farakhani_Click(object sender, EventArgs e)
        {
            RestoreFromOld();
            if (mych == 'S' || mych == 'D' || mych == 'R')
            {
                Refresh_NumericTotalPrice();
            }
        }
    }
}

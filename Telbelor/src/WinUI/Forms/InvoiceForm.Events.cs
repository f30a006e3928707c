/*
 * Fills the grid's last row after a product is picked. It shows a unit dialog and writes the
 * answers into that row as product, warehouse, unit, price, discount, Maliat, Avarez and totals.
 * ShowUOMAfterProductOkFormInPakhsh drives the flow: it opens ShowUOMAfterProductOkForm, reads
 * _FewUOMId and _FewBaseUOMId from it, and runs one fill block for each quantity above zero. Each
 * block reads software settings through m_SoftwareSettingDA and per-host options through
 * m_MyPcDefaultDA, then writes cell by cell with gridEX1.SetValue on the current row. Later cells
 * are computed by reading earlier cells back with GetValue, so the order of writes matters: Few
 * comes before ProductArea, Price before SubTotalPrice, and DiscountValue before Maliat, Avarez
 * and TotalPrice. The form fields mych, my_InvoiceDATA, my_PreInvoiceDATA, ProData_Current and
 * SetAvarezMaliatInFori are the shared state this code reads or sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.Properties;
using Janus.Windows.GridEX;
using System.Timers;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using DataGridViewColumnCollection = System.Windows.Forms.DataGridViewColumnCollection;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm
    {

        /// <summary>
        /// Shows the unit dialog for the picked product and fills the grid's last row from its
        /// answer. The alternate-unit quantity and the base-unit quantity are handled by two
        /// blocks, and each block runs when its quantity is above zero. Both blocks write into row
        /// RowCount - 1, so whatever the dialog returns is always placed on the last grid row.
        /// </summary>
        private void ShowUOMAfterProductOkFormInPakhsh(Product_AnbarDATA myProSelected, string _ColName)
        {
            // The product id goes through Convert.ToInt32 before it reaches the dialog, so the
            // dialog works on the same product that the row later gets in ProductId. The answers
            // are read afterwards from the dialog's public fields. _FewUOMId and _FewBaseUOMId
            // hold the two quantities. _my_ProUOM holds the chosen alternate-unit record, and the
            // alternate-unit block reads its code, unit, conversion factor and
            // MasrafkonandehPrice.
            ShowUOMAfterProductOkForm f1 = new ShowUOMAfterProductOkForm(Convert.ToInt32(myProSelected.ProductId));
            // Only DialogResult.OK leads into the fill blocks. Closing or cancelling the dialog
            // gives any other result, so neither block runs. The last grid row then keeps whatever
            // it held, and none of the lookups, Product_Anbar inserts or per-host option reads
            // below take place.
            if (f1.ShowDialog() == DialogResult.OK)
            {
                // When the user confirms without entering either quantity, nothing is written and
                // the grid stays as it was.
                if (f1._FewUOMId == 0 && f1._FewBaseUOMId == 0)
                    return;

                // Alternate-unit entry. Few holds the count of alternate units. The unit, FewInUOM
                // and Price are overwritten further down with the chosen unit's conversion factor,
                // so Price becomes a per-alternate-unit price.
                if (f1._FewUOMId > 0)
                {
                    // Every SetValue below acts on the current row, so the row must be selected
                    // before any value is written.
                    gridEX1.Row = gridEX1.RowCount - 1;

                    // ProductId is the first cell written on the selected row. The rest of this
                    // block does not read it back: the discount, unit and warehouse lookups take
                    // the product id from myProSelected instead. Moving this write later in the
                    // block would therefore not change any value computed below.
                    gridEX1.SetValue("ProductId", myProSelected.ProductId);
                    // These per-machine options are keyed by the trimmed, lower-cased host name,
                    // so each workstation can show or hide the product image on its own.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                    {
                        // With the host option on, the product decides visibility. A non-null
                        // Picture shows the panel and loads the bytes. A null Picture hides the
                        // panel, so the image left from the previously picked product is not shown
                        // next to this one.
                        if (myProSelected.TheProduct.Picture != null)
                        {
                            panel_ProductImage.Visible = true;
                            // The picture is a byte array, and it is turned into an Image through
                            // a stream.
                            MemoryStream ms = new MemoryStream(myProSelected.TheProduct.Picture);
                            // ms is not closed here, which matches Image.FromStream's rule that
                            // the source stream must stay open for as long as the image is in use.
                            // Wrapping ms in a using block would leave pictureBox_ProductImage
                            // holding an image whose stream is gone, and later redraws could then
                            // fail.
                            pictureBox_ProductImage.Image = Image.FromStream(ms);
                        }
                        else
                        {
                            panel_ProductImage.Visible = false;
                        }
                    }
                    else
                    {
                        // With ShowImageOfProductInInvoice off for this host, the panel is hidden
                        // whatever the product holds. The option therefore controls the panel's
                        // visibility and not only whether the picture is loaded.
                        panel_ProductImage.Visible = false;
                    }

                    // ProData_Current keeps a fresh copy of the product. The base-unit block later
                    // reads MasrafkonandehPrice from it.
                    ProData_Current = m_ProductDA.GetById(myProSelected.ProductId);

                    // The warehouse dropdown is rebuilt for each product, so it only offers
                    // warehouses where this product has a Product_Anbar record.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    // If the product has no Product_Anbar records, FindDTO gives an empty list,
                    // the loop adds nothing, and the AnbarName dropdown stays empty after the
                    // Clear above. AnbarName is still filled below from a default warehouse or
                    // from TheProduct.TheAnbar, so the cell can hold a name that the dropdown does
                    // not list.
                    IList<Product_AnbarDTO> my_Product_AnbarList = new List<Product_AnbarDTO>();
                    my_Product_AnbarList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" +
                                                                     myProSelected.TheProduct.ProductId);
                    // Items are added in the order FindDTO returns them, one for each
                    // Product_Anbar record, using the AnbarName and AnbarId of each DTO. The same
                    // argument shape is used for the UOMName and Vaseteh lists further down.
                    for (int i = 0; i < my_Product_AnbarList.Count; i++)
                    {
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(my_Product_AnbarList[i].AnbarName,
                            my_Product_AnbarList[i].AnbarName, my_Product_AnbarList[i].AnbarId);
                    }

                    // Chooses the row's warehouse by invoice type. A configured default warehouse
                    // for that type wins over the product's own warehouse, but only if the setting
                    // is on, the id is above zero and the warehouse exists. Otherwise the
                    // product's own AnbarId is used.
                    switch (mych)
                    {
                        // 'F' and 'R' share one rule, keyed by ForoshHasDefaultAnbar and
                        // ForoshDefaultAnbarId. Example: the flag is on, the id is 4, warehouse 4
                        // exists and the product is already defined there; the row gets AnbarId 4
                        // and warehouse 4's name. With the flag off, the row gets
                        // TheProduct.AnbarId and TheProduct.TheAnbar.AnbarName and no lookup is
                        // made.
                        case 'F':
                        case 'R':
                            if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                            {
                                // The flag alone is not enough. GetIdByName returns the configured
                                // id, and a value of zero or below counts as no default. In that
                                // case the else branch further down uses the product's own
                                // warehouse.
                                int _id = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");

                                if (_id > 0)
                                {
                                    // The id is looked up first so that an id with no matching
                                    // warehouse never reaches the row. When GetById gives null,
                                    // the else branch uses the product's own warehouse instead of
                                    // an id that has no name to show.
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        // _ba decides between two paths. If the product already
                                        // has a record in the default warehouse, the row simply
                                        // points at that warehouse. If not, the stock record is
                                        // created first. Either way the row does not end up
                                        // referring to a warehouse in which the product has no
                                        // Product_Anbar record.
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            // The product is not yet defined in the default
                                            // warehouse, so a Product_Anbar record is inserted
                                            // with zero stock and zero limits. After that, the row
                                            // can point at this warehouse for the product. This
                                            // writes to the database as soon as the product is
                                            // picked, before the invoice is saved.
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            // Exist and Exist2 start at 0, and so do FirstExist
                                            // and FirstExist2. The new record therefore holds no
                                            // opening or current stock in either quantity.
                                            // MinValue, MaxValue and ReorderPoint also start at 0.
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            // The current date is converted to Shamsi and back,
                                            // and the Miladi result is stored as FirstDate.
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            // The insert runs as soon as the product is picked. On
                                            // a later pick of the same product with the same
                                            // default warehouse, IsDefineProductIdInAnbarId is
                                            // asked again. As long as it sees this record, the _ba
                                            // branch is taken and no second record is inserted for
                                            // the pair.
                                            m_Product_AnbarDA.Insert(pa);

                                            // Both branches end by writing the same two cells.
                                            // After this point AnbarId and AnbarName name the
                                            // default warehouse, whether or not a record had to be
                                            // created first.
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // If GetById returns null for the configured id, the row
                                        // falls back to the product's own AnbarId and TheAnbar
                                        // name. This is the same result as when the flag is off,
                                        // so the row never carries an id whose warehouse could not
                                        // be loaded.
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    // Reached when the flag is on but the configured id is zero or
                                    // negative. The setting is then ignored for this row and the
                                    // product's own warehouse is used, with no lookup or insert.
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                // With the flag off, no lookup or insert is done. The row takes
                                // TheProduct.AnbarId and reads the name through
                                // TheProduct.TheAnbar, so TheAnbar must be loaded on the product
                                // for this line to work.
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'K' reads its own pair of settings, KharidHasDefaultAnbar and
                        // KharidDefaultAnbarId, and 'X' has a separate case below; 'F' and 'R', by
                        // contrast, share one case. Apart from the setting names, the steps match
                        // the 'F'/'R' case: check the flag, check the id is above zero, load the
                        // warehouse, then use the existing record or insert one.
                        case 'K':
                            if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id,
                                            myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            // Builds the same zero-stock record as in the 'F'/'R'
                                            // case, keyed here by the 'K' default warehouse id. It
                                            // is inserted before the row is pointed at that
                                            // warehouse.
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'Y' has its own warehouse settings, BarForoshHasDefaultAnbar and
                        // BarForoshDefaultAnbarId. In the price switch below, however, 'Y' is
                        // grouped with 'F' and 'R', so its warehouse and its price come from
                        // different rules.
                        case 'Y':
                            if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            // Inserts the zero-stock record for the 'Y' default
                                            // warehouse, in the same shape as the other cases,
                                            // before the row is set to that warehouse.
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'X' reads BarKharidHasDefaultAnbar and BarKharidDefaultAnbarId. In the
                        // price switch below it shares the PhiTypeInKharid rule with 'K', but its
                        // default warehouse is configured separately from 'K'.
                        case 'X':
                            if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id,
                                            myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            // Builds the zero-stock record for the 'X' default
                                            // warehouse. After Insert, the row is set to that
                                            // warehouse just as in the _ba branch above it.
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'Z' reads ZayeatHasDefaultAnbar and ZayeatDefaultAnbarId. Later in the
                        // block, 'Z' rows also get zero Maliat and Avarez and a
                        // SarfaslIdForHazinehZayeat account, so this warehouse choice is one of
                        // several 'Z'-specific settings on the row.
                        case 'Z':
                            if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            // Builds the zero-stock record for the 'Z' default
                                            // warehouse, with the same fields and FirstDate
                                            // handling as the other cases.
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'Q' reads MasrafiHasDefaultAnbar and MasrafiDefaultAnbarId. Like 'Z',
                        // its price later comes from RetLastPurchasePriceForInvoice, and it gets
                        // no row discount.
                        case 'Q':
                            if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            // Builds the zero-stock record for the 'Q' default
                                            // warehouse, inserted with the same fields and date
                                            // handling as the other cases.
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'D' and 'S' check two sources in order. The first is the
                        // ForiDefaultAnbarId stored on HomePage.CurrentUser_Data; the second is
                        // the software setting pair ForiHasDefaultAnbar and ForiDefaultAnbarId.
                        // Example: a user with ForiDefaultAnbarId 2 gets warehouse 2 whatever the
                        // software setting says, while a user with 0 falls through to the setting.
                        case 'D':
                        case 'S':
                            // For 'D' and 'S', a default warehouse set on the current user is
                            // checked before the software-wide ForiDefaultAnbarId setting.
                            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                            {
                                // The user's id is tried without any flag: any value above zero
                                // goes straight to GetById. HomePage.CurrentUser_Data must be set
                                // for this read to work.
                                AnbarDATA a = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                if (a != null)
                                {
                                    bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, myProSelected.ProductId);
                                    if (_ba)
                                    {
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", a.AnbarName);
                                    }
                                    else
                                    {
                                        // The inserted record uses the user's ForiDefaultAnbarId
                                        // instead of a software setting; otherwise it matches the
                                        // other zero-stock inserts.
                                        Product_AnbarDATA pa = new Product_AnbarDATA();

                                        pa.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                        pa.ProductId = myProSelected.ProductId;
                                        pa.Exist = 0;
                                        pa.FirstExist = 0;
                                        pa.Exist2 = 0;
                                        pa.FirstExist2 = 0;
                                        pa.MinValue = 0;
                                        pa.MaxValue = 0;
                                        pa.ReorderPoint = 0;
                                        string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                        m_Product_AnbarDA.Insert(pa);

                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", a.AnbarName);
                                    }
                                }
                                else
                                {
                                    // When the user's id matches no warehouse, the row takes the
                                    // product's own warehouse. ForiHasDefaultAnbar is not
                                    // consulted in this case, because that check sits in the
                                    // else-if of the user test and is reached only when the user
                                    // id is zero or below.
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                            {
                                // Reached only when the user has no ForiDefaultAnbarId above zero
                                // and ForiHasDefaultAnbar is on. From here the steps match the
                                // other setting-driven cases.
                                int _id = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // Invoice types with no warehouse rule, such as 'A' and 'P', always take
                        // the product's own warehouse.
                        default:
                            // Any mych value not listed above lands here. A new invoice type added
                            // without its own case therefore gets the product's own warehouse,
                            // with no default lookup and no Product_Anbar insert.
                            gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            break;
                    }

                    // Both group names are read through TheProduct.theProductSubGroup and its
                    // TheProductMainGroup, so the product must arrive with its subgroup and main
                    // group loaded. The seasonal discount rules below compare against ids taken
                    // from the same two objects.
                    gridEX1.SetValue("ProductMainGroupName",
                        myProSelected.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName",
                        myProSelected.TheProduct.theProductSubGroup.ProductSubGroupName);

                    // The unit dropdown is rebuilt with the product's base unit first, followed by
                    // each alternate unit defined in Pro_UOM.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    // The base unit is added before the alternate units, so it is the first entry
                    // in the UOMName dropdown whatever Pro_UOM records the product has.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProSelected.TheProduct.theUOM.UOMName,
                        myProSelected.TheProduct.theUOM.UOMName, myProSelected.TheProduct.UOMId);
                    // This starts at 1, which means base units. The alternate-unit block replaces
                    // it with the conversion factor further down.
                    gridEX1.SetValue("FewInUOM", 1);
                    // pu stays in scope for the rest of the block. The per-unit discount steps
                    // below call pu.GetByProductId_UOMId with it instead of creating another
                    // Pro_UOMDA.
                    Pro_UOMDA pu = new Pro_UOMDA();

                    IList<Pro_UOMDTO> puList =
                        pu.FindDTO(" where ProductId=" + myProSelected.TheProduct.ProductId);
                    // Adds one entry for each Pro_UOM record of this product, in FindDTO's order.
                    // With no records, the dropdown holds only the base unit added above.
                    for (int i = 0; i < puList.Count; i++)
                    {
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(puList[i].UOMName, puList[i].UOMName,
                            puList[i].UOMId);
                    }

                    // BaseUOMId and BaseUOMName keep the product's base unit even after UOMId and
                    // UOMName are replaced by the chosen alternate unit further down. UnitMoadel
                    // reads BaseUOMName back from this cell for its label.
                    gridEX1.SetValue("BaseUOMId", myProSelected.TheProduct.UOMId);
                    gridEX1.SetValue("BaseUOMName", myProSelected.TheProduct.theUOM.UOMName);

                    // UOMId and UOMName start as the base unit and are overwritten from
                    // f1._my_ProUOM later in this block, so the unit left on the row is the
                    // alternate one. The per-unit discount reads UOMId back after that overwrite.
                    gridEX1.SetValue("UOMId", myProSelected.TheProduct.UOMId);
                    gridEX1.SetValue("UOMName", myProSelected.TheProduct.theUOM.UOMName);
                    // UOMId2 is copied from the product. The UOM2Value cell below is Few times
                    // TheProduct.UOM2Value. Example: Few 3 and UOM2Value 2.5 give 7.5.
                    gridEX1.SetValue("UOMId2", myProSelected.TheProduct.UOMId2);

                    // RowNumber is 1-based, while gridEX1.Row is 0-based.
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);


                    // ProductCode is written here and again a few lines down, and is then replaced
                    // by f1._my_ProUOM.ProductCode. The code left on the row is therefore the
                    // alternate-unit record's code, not the product's own code.
                    gridEX1.SetValue("ProductCode", myProSelected.TheProduct.ProductCode);
                    gridEX1.SetValue("ProductFanniCode", myProSelected.TheProduct.ProductFanniCode);
                    gridEX1.SetValue("ProductName", myProSelected.TheProduct.ProductName);

                    // Width and length are fixed at 1, so ProductArea equals Few on a new row.
                    gridEX1.SetValue("Arz", 1);
                    gridEX1.SetValue("Tool", 1);
                    // For this block, Few is the alternate-unit count typed in the dialog.
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Convert.ToString(f1._FewUOMId)));
                    gridEX1.SetValue("ProductCode", myProSelected.TheProduct.ProductCode);
                    // FirstTime records m_CommonDA.CurrentTimeShort() at the moment the row is
                    // filled. It is taken when the dialog is confirmed, not when the invoice is
                    // saved.
                    gridEX1.SetValue("FirstTime", m_CommonDA.CurrentTimeShort());

                    // Grid values are read as strings, and '/' is replaced with '.' before parsing
                    // so that values shown with '/' as the decimal separator still convert.
                    // Example: Few 3, Tool 1, Arz 1 gives an area of 3.
                    decimal _ProductArea = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));

                    // Only the grid cell goes through FixedMyNumber. The unformatted _ProductArea
                    // decimal is kept and used again for SubTotalPrice and for the 'K' unit cost,
                    // so both of those use the exact product of Few, Tool and Arz rather than its
                    // formatted text.
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ProductArea.ToString()));
                    //-- 89.08.12
                    gridEX1.SetValue("UOM2Value",
                        m_CommonDA.FixedMyNumber(
                            (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                             myProSelected.TheProduct.UOM2Value).ToString()));

                    //------------------
                    var myNoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

                    // Set only when the price comes from the customer's sell type. The discount
                    // step checks it so that the row discount can be zeroed under
                    // NoDiscountAfterChangeCustomerWithSellTypePrice.
                    var _sellTypeUsed = false;
                    // _Price holds the base-unit price. It feeds the first Price write, the Price
                    // scaled to the alternate unit, and the seasonal price-window check, so all
                    // three start from this one value.
                    decimal _Price = 0;

                    // Picks a base-unit price by invoice type. If no case sets it, _Price stays 0.
                    switch (mych)
                    {
                        case 'F':
                        case 'R':
                        // 'Y' joins 'F' and 'R' here even though it had its own warehouse case
                        // above. For all three types the customer comes from
                        // my_InvoiceDATA.theCustomer, which must be set.
                        case 'Y':
                            // When LastPriceForForosh is off and the customer's SellTypeId is not
                            // 1, the per-sell-type price from Pro_SellType is used. SellTypeId 1
                            // falls through to the product's own prices.
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                // SellTypeId 1 is the only value that skips Pro_SellType. Any
                                // other id, including 0, goes to the sell-type branch unless the
                                // product's Model holds the marker string.
                                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    // Products whose Model holds this marker string never use the
                                    // sell-type price; they follow the customer's or the product's
                                    // own price instead.
                                    if (myProSelected.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        var _p_st_DA = new Pro_SellTypeDA();
                                        // The price is read straight from the record returned for
                                        // this product and sell type. Example: SellTypeId 3 with a
                                        // Pro_SellType price of 1200 gives _Price 1200, whatever
                                        // SalePrice or SalePriceWithDiscount hold.
                                        _Price = _p_st_DA.GetByProductId_SellTypeId(myProSelected.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                                        // _sellTypeUsed is set only here and on the matching
                                        // 'A'/'P' path. Every fallback to PurchasePrice,
                                        // SalePriceWithDiscount or SalePrice leaves it false, so
                                        // those rows go through the normal discount steps.
                                        _sellTypeUsed = true;
                                    }
                                    else
                                    {
                                        // Order of precedence is: the purchase price for customers
                                        // flagged PriceByLastKharid, then the discounted sale
                                        // price if it is enabled and above zero, and otherwise the
                                        // plain sale price.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                        {
                                            // Example: PurchasePrice 800 and SalePrice 1000, for a
                                            // customer flagged PriceByLastKharid, give _Price 800.
                                            // This holds even when the product also has a
                                            // discounted sale price.
                                            _Price = myProSelected.TheProduct.PurchasePrice;
                                        }
                                        else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            // The discounted price needs both IsSaleWithDiscount
                                            // and a value above zero. Example: IsSaleWithDiscount
                                            // true with SalePriceWithDiscount 0 falls through to
                                            // SalePrice.
                                            _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _Price = myProSelected.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // SellTypeId 1 skips Pro_SellType. It uses the same three-step
                                    // order as the marker branch above: PurchasePrice for
                                    // PriceByLastKharid customers, then the discounted price, then
                                    // SalePrice.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        _Price = myProSelected.TheProduct.PurchasePrice;
                                    }
                                    else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _Price = myProSelected.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                // With LastPriceForForosh on, the sell type is not examined at
                                // all. The same three-step order applies to every customer of 'F',
                                // 'R' and 'Y', so _sellTypeUsed stays false.
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _Price = myProSelected.TheProduct.PurchasePrice;
                                }
                                else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    _Price = myProSelected.TheProduct.SalePrice;
                                }
                            }

                            break;
                        // Pre-invoice types read the customer from my_PreInvoiceDATA instead of
                        // my_InvoiceDATA.
                        case 'A':
                        // 'A' and 'P' take the customer from my_PreInvoiceDATA.theCustomer, which
                        // must be set for these types. Otherwise they follow the same layout as
                        // 'F', 'R' and 'Y'.
                        case 'P':
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (myProSelected.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        var _p_st_DA = new Pro_SellTypeDA();
                                        _Price = _p_st_DA.GetByProductId_SellTypeId(myProSelected.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId).Price;
                                        _sellTypeUsed = true;
                                    }
                                    else
                                    {
                                        // This fallback has no PriceByLastKharid step. While
                                        // LastPriceForForosh is off, a pre-invoice customer with
                                        // that flag still gets the discounted or plain sale price.
                                        if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _Price = myProSelected.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _Price = myProSelected.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                // With LastPriceForForosh on, the order matches 'F', 'R' and 'Y':
                                // PurchasePrice for PriceByLastKharid customers, then the
                                // discounted sale price, then SalePrice.
                                if (my_PreInvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _Price = myProSelected.TheProduct.PurchasePrice;
                                }
                                else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    _Price = myProSelected.TheProduct.SalePrice;
                                }
                            }

                            break;
                        case 'K':
                        case 'X':
                            // PhiTypeInKharid is read as a number through GetIdByName and applies
                            // to both 'K' and 'X'. Example: a setting of 2 with AvePurchasePrice
                            // 950 gives _Price 950, and a setting of 0 leaves _Price at 0.
                            var myPhiTypeInKharidId = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                            // PhiTypeInKharid selects the purchase-side price: 1 for purchase
                            // price, 2 for average purchase price, 3 for sale price. Any other
                            // value leaves the price at 0.
                            switch (myPhiTypeInKharidId)
                            {
                                case 1:
                                    _Price = myProSelected.TheProduct.PurchasePrice;
                                    break;
                                case 2:
                                    _Price = myProSelected.TheProduct.AvePurchasePrice;
                                    break;
                                case 3:
                                    _Price = myProSelected.TheProduct.SalePrice;
                                    break;
                            }
                            break;
                        case 'Q':
                        case 'Z':
                            // Waste and internal use are priced at the last purchase price as of
                            // the invoice date typed on the form.
                            _Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(myProSelected.ProductId,
                                maskedEditBox_InvoiceDate.Text);
                            break;
                    }

                    // PurcachPrice shows the product's PurchasePrice whatever rule set _Price. On
                    // rows where _Price comes from another source, such as a sell type or
                    // AvePurchasePrice, the two cells can therefore differ.
                    gridEX1.SetValue("PurcachPrice",
                        m_CommonDA.FixedMyNumber(myProSelected.TheProduct.PurchasePrice.ToString()));
                    // The last price sold to this customer is looked up only when that column is
                    // visible, which saves a query when it is hidden.
                    if (mych == 'F')
                    {
                        if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                        {
                            // The lookup takes the warehouse from myProSelected.AnbarId and the
                            // customer from comboBox_Customer.SelectedValue converted to int. It
                            // runs only for 'F' rows with the column visible, so other types leave
                            // LastPhiForosh untouched.
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(
                                m_InvoiceDA.FindLastPhiForoshForCustomer(myProSelected.AnbarId,
                                    myProSelected.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }

                    // This is the base-unit price. It is overwritten a few lines below by the
                    // price scaled to the chosen unit.
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));

                    //-- 90.09.18
                    if (mych == 'K')
                    {
                        // Only 'K' rows get PhiForoshInKharidInvoice, filled with the product's
                        // SalePrice. 'X' rows do not write it, although they share the purchase
                        // price rule with 'K'.
                        gridEX1.SetValue("PhiForoshInKharidInvoice",
                            m_CommonDA.FixedMyNumber(myProSelected.TheProduct.SalePrice.ToString()));
                    }

                    //---------------------------

                    //------ 89.05.10

                    gridEX1.SetValue("ProductCode", f1._my_ProUOM.ProductCode);
                    // The chosen alternate unit replaces the base unit that was written above.
                    gridEX1.SetValue("UOMId", f1._my_ProUOM.UOMId);
                    // The unit name comes through _my_ProUOM.TheUOM, so the dialog's unit record
                    // must carry its TheUOM for this line to work.
                    gridEX1.SetValue("UOMName", f1._my_ProUOM.TheUOM.UOMName);
                    // FewInUOM becomes the ConvertionFactor, replacing the 1 written above. Vazn,
                    // UnitMoadel and the 'K' unit cost all read this cell back, so it must be set
                    // before them.
                    gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(f1._my_ProUOM.ConvertionFactor.ToString()));
                    // The row price is scaled to the alternate unit. Example: a base price of 1000
                    // with a factor of 12 gives 12000 per alternate unit.
                    gridEX1.SetValue("Price",
                        m_CommonDA.FixedMyNumber((_Price * f1._my_ProUOM.ConvertionFactor).ToString()));
                    // In this block MasrafkonandehPrice comes from the alternate-unit record. The
                    // base-unit block reads it from ProData_Current instead.
                    gridEX1.SetValue("MasrafkonandehPrice",
                        m_CommonDA.FixedMyNumber(f1._my_ProUOM.MasrafkonandehPrice.ToString()));

                    // Weight is only filled for these kits. Example: Few 3 × FewInUOM 12 × Vazn
                    // 0.5 gives 18.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 ||
                        SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        decimal _f1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal _f2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                        // Few counts alternate units, so it is first multiplied by FewInUOM to get
                        // base units and then by the product's Vazn per base unit.
                        decimal _f3 = (_f1 * _f2) * myProSelected.TheProduct.Vazn;

                        gridEX1.SetValue("Vazn", _f3);
                    }

                    // Few and FewInUOM are read back after FixedMyNumber has formatted them, which
                    // is why '/' is swapped for '.' before Convert.ToDecimal.
                    decimal _FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                    decimal _Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                    // BaseUOMName is read from the cell set earlier, so UnitMoadel names the base
                    // unit even though UOMName now holds the alternate unit.
                    string _BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    // Shows the quantity in base units with the unit's name. Example: 3 × 12
                    // displays as "36 <base unit name>".
                    gridEX1.SetValue("UnitMoadel",
                        m_CommonDA.FixedMyNumber((_Few * _FewInUOM).ToString()) + " " + _BaseUOMName);
                    //--------

                    gridEX1.SetValue("SubTotalPrice",
                        _ProductArea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                    //->>********* 95.06.26

                    if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                    {
                        // Row discount is only applied to sale-side types. Other types get a
                        // discount of zero.
                        if (myNoDiscountAfterChangeCustomerWithSellTypePrice && _sellTypeUsed)
                        {
                            // When the price came from the customer's sell type and this setting
                            // is on, the row gets no discount.
                            gridEX1.SetValue("DiscountPercent", 0);
                            // With both cells at 0, TotalBeforMaliatAvarez equals SubTotalPrice,
                            // and any Maliat and Avarez are charged on the full amount.
                            gridEX1.SetValue("DiscountValue", 0);
                        }
                        else
                        {
                            // DeactiveSatriTakhfif turns off row discounts altogether.
                            if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                            {
                                // TakhfifMoredi uses only the per-unit discount and skips the
                                // seasonal rules.
                                if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                {
                                    // The percent depends on the row's unit. The base unit uses
                                    // the product's PercentDiscount, and an alternate unit uses
                                    // its Pro_UOM record.
                                    int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    // Example: a row in the base unit takes
                                    // TheProduct.PercentDiscount, and a row in an alternate unit
                                    // takes the percent from this product's Pro_UOM record for
                                    // that unit. In this block UOMId was just set to the chosen
                                    // alternate unit.
                                    if (myProSelected.TheProduct.UOMId == _UOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(myProSelected.TheProduct.PercentDiscount
                                                .ToString()));
                                    }
                                    else
                                    {
                                        // The lookup uses both the product id and the row's unit
                                        // id, so the percent comes from this product's own record
                                        // for that unit.
                                        Pro_UOMDATA _pro_uom =
                                            pu.GetByProductId_UOMId(myProSelected.TheProduct.ProductId, _UOMId);

                                        // The id of the returned record is compared with the
                                        // requested unit to tell whether a Pro_UOM record for this
                                        // product and unit was found. If it does not match, the
                                        // percent is 0.
                                        if (_pro_uom.UOMId == _UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent",
                                                m_CommonDA.FixedMyNumber(_pro_uom.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            // A percent of 0 still goes through the DiscountValue
                                            // formula below, which then gives 0.
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }

                                    // DiscountValue = SubTotalPrice × DiscountPercent / 100.
                                    // Example: 36000 × 5 / 100 = 1800.
                                    gridEX1.SetValue("DiscountValue",
                                        ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString()
                                              .Replace('/', '.')) *
                                          Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString()
                                              .Replace('/', '.'))) / 100));
                                }
                                else
                                {
                                    // Seasonal discounts are tried first. If none applies, the
                                    // code falls back to the per-unit discount.
                                    if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                    {
                                        // One new DiscountInSeasonsDA serves both the list query
                                        // and the per-rule GetById calls in the loop below.
                                        DiscountInSeasonsDA dis = new DiscountInSeasonsDA();

                                        // Today's date is converted to Shamsi and then back to
                                        // Miladi, and the result is formatted twice in the query.
                                        // Eight-digit yyyyMMdd strings sort in the same order as
                                        // the dates they stand for, so the text comparison with
                                        // FromDate and ToDate selects the rules whose range
                                        // contains today.
                                        string ss = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        // Loads active seasonal rules whose FromDate to ToDate
                                        // range contains today, given in the invariant yyyyMMdd
                                        // form.
                                        IList<DiscountInSeasonsDTO> dateDisDTOList =
                                            dis.FindDTO(" Where (IsActive=1) AND ('" +
                                                        m_CommonDA.ShamsiToMiladi(ss).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                        "' >= FromDate) AND ('" +
                                                        m_CommonDA.ShamsiToMiladi(ss).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                        "' <= ToDate ) ");



                                        // _disCountDateTaken records whether any seasonal rule has
                                        // written the discount. It drives both the early exit from
                                        // the loop and the per-unit fallback after the loop.
                                        bool _disCountDateTaken = false;

                                        // The rules are checked in the order they are returned,
                                        // and the first rule that applies sets the discount and
                                        // stops the loop.
                                        for (int i = 0; i < dateDisDTOList.Count; i++)
                                        {
                                            // Each DTO supplies only DiscountId. The full rule is
                                            // loaded with GetById to read DiscountType,
                                            // DiscountTypeValue, DiscountPercent and the price
                                            // bounds. A null result skips that rule and the loop
                                            // moves on.
                                            DiscountInSeasonsDATA dateDisDATA =
                                                dis.GetById(dateDisDTOList[i].DiscountId);
                                            if (dateDisDATA != null)
                                            {
                                                // DiscountType sets what DiscountTypeValue is
                                                // compared with: 0 for the main group id, 1 for the
                                                // subgroup id, 2 for the product id. Type 3 applies
                                                // to every product.
                                                switch (dateDisDATA.DiscountType)
                                                {
                                                    // Main-group match. Example: DiscountTypeValue 7
                                                    // applies to every product whose subgroup sits under
                                                    // main group 7.
                                                    case 0:
                                                        if (dateDisDATA.DiscountTypeValue ==
                                                            myProSelected.TheProduct.theProductSubGroup
                                                                .TheProductMainGroup.ProductMainGroupId)
                                                        {
                                                            // When DiscountBySalePrice is false, the rule
                                                            // applies whenever the group or product matches.
                                                            if (dateDisDATA.DiscountBySalePrice == false)
                                                            {
                                                                // The percent is written first because the
                                                                // DiscountValue formula on the next call reads it
                                                                // back from the cell.
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                // Example: SubTotalPrice 20000 with a rule percent
                                                                // of 10 gives DiscountValue 2000.
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                // Setting the flag here makes the loop stop after
                                                                // this rule and skips the per-unit fallback.
                                                                _disCountDateTaken = true;
                                                            }
                                                            else
                                                            {
                                                                // Otherwise the base-unit _Price must fall in
                                                                // [Lower, Upper), with the lower bound included and
                                                                // the upper bound excluded. Example: for bounds 1000
                                                                // and 5000, a price of 1000 qualifies and 5000 does
                                                                // not. The check uses _Price, not the row Price
                                                                // scaled by the unit factor.
                                                                if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                    _Price < dateDisDATA.SalePriceUpperChecker)
                                                                {
                                                                    // Example: Lower 1000, Upper 5000 and _Price 2500
                                                                    // take the rule. _Price 5000 does not, and the loop
                                                                    // goes on to the next rule.
                                                                    gridEX1.SetValue("DiscountPercent",
                                                                        m_CommonDA.FixedMyNumber(
                                                                            dateDisDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        ((Convert.ToDecimal(
                                                                                  gridEX1.GetValue("SubTotalPrice")
                                                                                      .ToString().Replace('/', '.')) *
                                                                              Convert.ToDecimal(
                                                                                  gridEX1.GetValue("DiscountPercent")
                                                                                      .ToString().Replace('/', '.'))) /
                                                                         100));
                                                                    _disCountDateTaken = true;
                                                                }
                                                            }
                                                        }

                                                        // A rule whose group does not match, or whose price
                                                        // window excludes _Price, leaves _disCountDateTaken
                                                        // false, so the loop tries the next rule.
                                                        break;
                                                    case 1:
                                                        // Subgroup match. Example: DiscountTypeValue 12
                                                        // applies only to products in subgroup 12, not to
                                                        // other subgroups under the same main group.
                                                        if (dateDisDATA.DiscountTypeValue ==
                                                            myProSelected.TheProduct.theProductSubGroup
                                                                .ProductSubGroupId)
                                                        {
                                                            if (dateDisDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                _disCountDateTaken = true;
                                                            }
                                                            else
                                                            {
                                                                // Same price window as in the main-group case: the
                                                                // lower bound is included and the upper bound
                                                                // excluded.
                                                                if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                    _Price < dateDisDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent",
                                                                        m_CommonDA.FixedMyNumber(
                                                                            dateDisDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        ((Convert.ToDecimal(
                                                                                  gridEX1.GetValue("SubTotalPrice")
                                                                                      .ToString().Replace('/', '.')) *
                                                                              Convert.ToDecimal(
                                                                                  gridEX1.GetValue("DiscountPercent")
                                                                                      .ToString().Replace('/', '.'))) /
                                                                         100));
                                                                    _disCountDateTaken = true;
                                                                }
                                                            }
                                                        }

                                                        break;
                                                    case 2:
                                                        // Product match. Example: DiscountTypeValue 305
                                                        // applies only to the product whose ProductId is
                                                        // 305.
                                                        if (dateDisDATA.DiscountTypeValue ==
                                                            myProSelected.TheProduct.ProductId)
                                                        {
                                                            if (dateDisDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                _disCountDateTaken = true;
                                                            }
                                                            else
                                                            {
                                                                if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                    _Price < dateDisDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent",
                                                                        m_CommonDA.FixedMyNumber(
                                                                            dateDisDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        ((Convert.ToDecimal(
                                                                                  gridEX1.GetValue("SubTotalPrice")
                                                                                      .ToString().Replace('/', '.')) *
                                                                              Convert.ToDecimal(
                                                                                  gridEX1.GetValue("DiscountPercent")
                                                                                      .ToString().Replace('/', '.'))) /
                                                                         100));
                                                                    _disCountDateTaken = true;
                                                                }
                                                            }
                                                        }

                                                        break;
                                                    // Type 3 needs no match on DiscountTypeValue. Only
                                                    // the optional price window can keep a product out
                                                    // of the rule.
                                                    case 3:
                                                        if (dateDisDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                m_CommonDA.FixedMyNumber(
                                                                    dateDisDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                ((Convert.ToDecimal(
                                                                          gridEX1.GetValue("SubTotalPrice")
                                                                              .ToString().Replace('/', '.')) *
                                                                      Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                                          .ToString().Replace('/', '.'))) / 100));
                                                            _disCountDateTaken = true;
                                                        }
                                                        else
                                                        {
                                                            if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                _Price < dateDisDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                _disCountDateTaken = true;
                                                            }
                                                        }

                                                        // A DiscountType outside 0 to 3 matches no case and
                                                        // is passed over, like a rule that does not apply.
                                                        break;
                                                }
                                            }

                                            // Stops at the first rule that applied, so a later
                                            // rule cannot overwrite it.
                                            if (_disCountDateTaken)
                                            {
                                                // This break comes after the switch has closed, so
                                                // it leaves the for loop rather than the switch.
                                                break;
                                            }
                                        }

                                        // No seasonal rule applied, so the per-unit discount is
                                        // used, with the same logic as the TakhfifMoredi branch.
                                        if (!_disCountDateTaken)
                                        {
                                            // The fallback uses the same rules as the
                                            // TakhfifMoredi branch. The base unit uses
                                            // TheProduct.PercentDiscount, an alternate unit uses
                                            // its Pro_UOM record, and an unmatched record gives 0.
                                            int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                            if (myProSelected.TheProduct.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent",
                                                    m_CommonDA.FixedMyNumber(myProSelected.TheProduct.PercentDiscount
                                                        .ToString()));
                                            }
                                            else
                                            {
                                                Pro_UOMDATA _pro_uom =
                                                    pu.GetByProductId_UOMId(myProSelected.TheProduct.ProductId, _UOMId);

                                                if (_pro_uom.UOMId == _UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent",
                                                        m_CommonDA.FixedMyNumber(_pro_uom.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }
                                            }

                                            // DiscountValue is recomputed from whichever percent
                                            // was just written, including 0.
                                            gridEX1.SetValue("DiscountValue",
                                                ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString()
                                                      .Replace('/', '.')) *
                                                  Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString()
                                                      .Replace('/', '.'))) / 100));
                                        }
                                    }
                                    else
                                    {
                                        // With IsDiscountDate off, the per-unit discount is
                                        // applied directly, with no seasonal check.
                                        int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (myProSelected.TheProduct.UOMId == _UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent",
                                                m_CommonDA.FixedMyNumber(myProSelected.TheProduct.PercentDiscount
                                                    .ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA _pro_uom =
                                                pu.GetByProductId_UOMId(myProSelected.TheProduct.ProductId, _UOMId);

                                            if (_pro_uom.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent",
                                                    m_CommonDA.FixedMyNumber(_pro_uom.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }

                                        gridEX1.SetValue("DiscountValue",
                                            ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString()
                                                  .Replace('/', '.')) *
                                              Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString()
                                                  .Replace('/', '.'))) / 100));
                                    }
                                }
                            }
                            else
                            {
                                // Row discounts are turned off by setting.
                                gridEX1.SetValue("DiscountPercent", 0);
                                // With both cells at 0, TotalBeforMaliatAvarez equals
                                // SubTotalPrice for this row.
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                        }
                    }
                    else
                    {
                        // Types outside the list, such as 'K', 'X', 'Q', 'Z', 'A' and 'P', get no
                        // row discount, so TotalBeforMaliatAvarez equals SubTotalPrice for them.
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }

                    //=>*********************

                    if (mych == 'Z' || mych == 'Q')
                    {
                        // Waste and internal-use rows never carry tax or levy.
                        gridEX1.SetValue("Maliat", 0);
                        // With both cells at 0, TotalPrice comes down to SubTotalPrice minus
                        // DiscountValue, and DiscountValue is also 0 for these types.
                        gridEX1.SetValue("Avarez", 0);
                    }
                    else
                    {
                        // Tax is only computed for products flagged Include_MaliatAvarez.
                        if (myProSelected.TheProduct.Include_MaliatAvarez == true)
                        {
                            // For 'S', 'D' and 'R', tax is added only when SetAvarezMaliatInFori
                            // is set. Other types always add it for flagged products.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                // SetAvarezMaliatInFori is a member of the form and is read at
                                // this moment. Example: with it false, an 'S' row for a flagged
                                // product gets Maliat and Avarez of 0.
                                if (SetAvarezMaliatInFori)
                                {
                                    // Tax is charged on the amount after discount. Example: Maliat
                                    // 9 × (36000 − 1800) / 100 = 3078.
                                    gridEX1.SetValue("Maliat",
                                        m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Maliat *
                                                                  (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                       .ToString().Replace('/', '.')) -
                                                                   Convert.ToDecimal(
                                                                       gridEX1.GetValue("DiscountValue").ToString()
                                                                           .Replace('/', '.')))) / 100).ToString()));
                                    // Avarez uses the same after-discount base as Maliat. Example:
                                    // Avarez 3 on 36000 − 1800 gives 1026.
                                    gridEX1.SetValue("Avarez",
                                        m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Avarez *
                                                                  (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                       .ToString().Replace('/', '.')) -
                                                                   Convert.ToDecimal(
                                                                       gridEX1.GetValue("DiscountValue").ToString()
                                                                           .Replace('/', '.')))) / 100).ToString()));
                                }
                                else
                                {
                                    // With SetAvarezMaliatInFori off, 'S', 'D' and 'R' rows carry
                                    // no Maliat or Avarez, even for flagged products.
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                // Every type outside 'S', 'D', 'R', 'Z' and 'Q' lands here.
                                // Flagged products on those rows get Maliat and Avarez with no
                                // further setting involved.
                                gridEX1.SetValue("Maliat",
                                    m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Maliat *
                                                              (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                   .ToString().Replace('/', '.')) -
                                                               Convert.ToDecimal(
                                                                   gridEX1.GetValue("DiscountValue").ToString()
                                                                       .Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez",
                                    m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Avarez *
                                                              (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                   .ToString().Replace('/', '.')) -
                                                               Convert.ToDecimal(
                                                                   gridEX1.GetValue("DiscountValue").ToString()
                                                                       .Replace('/', '.')))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            // Products without Include_MaliatAvarez get 0 for both cells on every
                            // type.
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                    }

                    // Example: 36000 − 1800 gives a TotalBeforMaliatAvarez of 34200.
                    gridEX1.SetValue("TotalBeforMaliatAvarez",
                        (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                         Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                    // TotalPrice = SubTotalPrice + Maliat + Avarez − DiscountValue. Example: 36000
                    // + 3078 + 0 − 1800 = 37278.
                    gridEX1.SetValue("TotalPrice",
                        (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                         Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                         Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                         Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                    // Only 'K' rows get PhiTamamShodehAfterMaliatAvarez; 'X' rows leave that cell
                    // untouched.
                    if (mych == 'K')
                    {
                        decimal _PhiTamamShodehAfterMaliatAvarez = 0;
                        // This guard keeps the calculation below from dividing by a zero quantity
                        // or a zero factor. The unit cost stays 0 in that case.
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                            Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            // Gives the cost per base unit including tax: TotalPrice ÷ area ÷
                            // FewInUOM. Example: 37278 / 3 / 12 = 1035.5.
                            _PhiTamamShodehAfterMaliatAvarez =
                                (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                 _ProductArea /
                                 Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')));
                        }

                        // The cell is written even when the guard fails, so the row shows 0
                        // instead of leaving the cell unset.
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                            m_CommonDA.FixedMyNumber(_PhiTamamShodehAfterMaliatAvarez.ToString()));
                    }


                    // While the checkbox is clear, the expense account comes from the product,
                    // falling back to the account with code 6010006 when the product has none.
                    // When checked, the account picked in the combo box is used for every row.
                    if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                    {
                        if (mych == 'Z')
                        {
                            // Only waste ('Z') and internal use ('Q') carry an expense account.
                            // Other types leave these columns untouched.
                            SarfaslDA sa = new SarfaslDA();
                            // A SarfaslIdForHazinehZayeat of 0 means the product has no account of
                            // its own, so the account is looked up by code 6010006 instead.
                            if (myProSelected.TheProduct.SarfaslIdForHazinehZayeat == 0)
                            {
                                SarfaslDATA sa1 = sa.GetSarfaslByCode("6010006");

                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", sa1.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", sa1.SarfaslName);
                            }
                            else
                            {
                                // The name comes from TheSarfaslForHazinehZayeat, which must be
                                // loaded whenever the id is non-zero.
                                gridEX1.SetValue("SarfaslIdForHazinehZayeat",
                                    myProSelected.TheProduct.SarfaslIdForHazinehZayeat);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat",
                                    myProSelected.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                            }
                        }
                        else if (mych == 'Q')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            // The 'Q' account follows the same rule, using SarfaslIdForMasrafi and
                            // TheSarfaslForMasrafi, with the same code fallback.
                            if (myProSelected.TheProduct.SarfaslIdForMasrafi == 0)
                            {
                                var sa1 = sa.GetSarfaslByCode("6010006");

                                gridEX1.SetValue("SarfaslIdForMasrafi", sa1.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", sa1.SarfaslName);
                            }
                            else
                            {
                                gridEX1.SetValue("SarfaslIdForMasrafi", myProSelected.TheProduct.SarfaslIdForMasrafi);
                                gridEX1.SetValue("SarfaslNameForMasrafi",
                                    myProSelected.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                            }
                        }
                    }
                    else
                    {
                        if (mych == 'Z')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            // With the checkbox checked, the combo box's SelectedValue is
                            // converted to int and looked up. That account replaces any account
                            // set on the product.
                            SarfaslDATA sa1 =
                                sa.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", sa1.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", sa1.SarfaslName);
                        }
                        else if (mych == 'Q')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            SarfaslDATA sa1 =
                                sa.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                            gridEX1.SetValue("SarfaslIdForMasrafi", sa1.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", sa1.SarfaslName);
                        }
                    }

                    //89.05.20 
                    var _CommentProductAtInvoice =
                        m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");

                    // The product's description is copied into the row only on machines where this
                    // per-host option is on. Other machines get an empty description.
                    if (_CommentProductAtInvoice)
                    {
                        gridEX1.SetValue("Description", myProSelected.TheProduct.Description);
                    }
                    else
                    {
                        gridEX1.SetValue("Description", "");
                    }

                    // A settlement period is set only on sale invoices for these kits. Every other
                    // row gets 0.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        if (mych == 'F')
                        {
                            // Example: a product with MohlatTasviyeh 30 gets 30 on an 'F' row,
                            // while an 'R' row for the same product gets 0.
                            gridEX1.SetValue("MohlatTasviyeh", myProSelected.TheProduct.MohlatTasviyeh);
                        }
                        else
                        {
                            gridEX1.SetValue("MohlatTasviyeh", 0);
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("MohlatTasviyeh", 0);
                    }

                    {

                        // The broker list is rebuilt from active customers flagged Vaseteh. Id 0
                        // is put first as the "no broker" entry.
                        System.Data.DataSet dsv = new System.Data.DataSet();
                        // The loop reads the table named Customer from the returned DataSet,
                        // taking CustomerName for the entry text and CustomerId for the id.
                        dsv = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                        // The list is cleared first because it is rebuilt every time a product is
                        // added; without the Clear it would grow on each pick.
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                        for (int i = 0; i < dsv.Tables["Customer"].Rows.Count; i++)
                        {
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                                Convert.ToString(dsv.Tables["Customer"].Rows[i]["CustomerName"]),
                                Convert.ToString(dsv.Tables["Customer"].Rows[i]["CustomerName"]),
                                Convert.ToInt32(dsv.Tables["Customer"].Rows[i]["CustomerId"]));
                        }

                        // Setting dsv to null drops the reference once the list is built. Nothing
                        // later in the block uses dsv.
                        dsv = null;

                        // VasetehId 0 matches the id of the first entry added to the list above.
                        gridEX1.SetValue("VasetehId", 0);
                        // The row starts with no broker: id 0 and the text of the first list item.
                        // Share and commission are zero and cannot be edited.
                        gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                        // EditType belongs to the column, so making SahmVaseteh and Porsant NoEdit
                        // here applies to every row of the grid, not only to the new one.
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                        gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                    }

                    //----- 91.09.06  AVE PURCHASE PRICE
                    gridEX1.SetValue("AvePurchasePrice", myProSelected.TheProduct.AvePurchasePrice);

                    //----- 91.11.08
                    if (!myProSelected.TheProduct.HasOtherKitchen)
                    {
                        // HasOtherKitchen switches the row to the product's alternate kitchen id.
                        gridEX1.SetValue("OtherKitchen", 0);
                        gridEX1.SetValue("KitchenId", myProSelected.TheProduct.KitchenId);
                    }
                    else
                    {
                        // OtherKitchen 1 marks that KitchenId holds the product's OtherKitchenId
                        // rather than its KitchenId.
                        gridEX1.SetValue("OtherKitchen", 1);
                        gridEX1.SetValue("KitchenId", myProSelected.TheProduct.OtherKitchenId);
                    }

                    // With FewOneAtInvoice on, focus returns to the code column, or to the
                    // requested column, so the next product can be entered. When it is off, focus
                    // goes to Few so the quantity can be edited.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                    {
                        // The last row is selected again so that the Col change below applies to
                        // the row just filled.
                        gridEX1.Row = gridEX1.RowCount - 1;

                        // _ColName is the column the caller asked for. 'ProductCode' is kept as it
                        // is. Any other name is replaced by ProductCode when this host uses a
                        // barcode reader and the ProductCode column is visible.
                        if (_ColName == "ProductCode")
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns[_ColName].Index;
                        }
                        else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader") &&
                                 gridEX1.RootTable.Columns["ProductCode"].Visible)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        }
                        else
                        {
                            // Without the barcode option, focus goes to _ColName, which must name
                            // a column of the root table.
                            gridEX1.Col = gridEX1.RootTable.Columns[_ColName].Index;
                        }
                    }
                    else
                    {
                        // Few is where the quantity entered in the dialog can be corrected.
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                }

                // Base-unit entry. FewInUOM stays 1, so Price is the per-base-unit price
                // unchanged, and Few holds the base-unit count.
                if (f1._FewBaseUOMId > 0)
                {
                    // This block can run on its own when only the base-unit quantity was entered,
                    // so it selects the last row itself before writing.
                    gridEX1.Row = gridEX1.RowCount - 1;

                    gridEX1.SetValue("ProductId", myProSelected.ProductId);
                    // The image handling repeats the alternate-unit block: the per-host option
                    // comes first, then the null check on Picture.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                    {
                        if (myProSelected.TheProduct.Picture != null)
                        {
                            panel_ProductImage.Visible = true;
                            MemoryStream ms = new MemoryStream(myProSelected.TheProduct.Picture);
                            pictureBox_ProductImage.Image = Image.FromStream(ms);
                        }
                        else
                        {
                            panel_ProductImage.Visible = false;
                        }
                    }
                    else
                    {
                        panel_ProductImage.Visible = false;
                    }

                    // ProData_Current is reloaded for this product, and this block reads its
                    // MasrafkonandehPrice further down.
                    ProData_Current = m_ProductDA.GetById(myProSelected.ProductId);

                    // The AnbarName list is rebuilt again for this product, so it matches the
                    // product even if the alternate-unit block rebuilt it moments before.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    IList<Product_AnbarDTO> my_Product_AnbarList = new List<Product_AnbarDTO>();
                    my_Product_AnbarList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" +
                                                                     myProSelected.TheProduct.ProductId);
                    for (int i = 0; i < my_Product_AnbarList.Count; i++)
                    {
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(my_Product_AnbarList[i].AnbarName,
                            my_Product_AnbarList[i].AnbarName, my_Product_AnbarList[i].AnbarId);
                    }

                    // The warehouse choice follows the same rules as in the alternate-unit block.
                    switch (mych)
                    {
                        // 'F' and 'R' follow the same default-warehouse steps as in the
                        // alternate-unit block, keyed by ForoshHasDefaultAnbar and
                        // ForoshDefaultAnbarId.
                        case 'F':
                        case 'R':
                            if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            // If the alternate-unit block already inserted this
                                            // pair on the same pick, IsDefineProductIdInAnbarId is
                                            // asked again above. As long as it sees that record,
                                            // this insert is skipped.
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'K' uses KharidHasDefaultAnbar and KharidDefaultAnbarId here as well.
                        case 'K':
                            if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id,
                                            myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'Y' uses BarForoshHasDefaultAnbar and BarForoshDefaultAnbarId here as
                        // well.
                        case 'Y':
                            if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'X' uses BarKharidHasDefaultAnbar and BarKharidDefaultAnbarId here as
                        // well.
                        case 'X':
                            if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id,
                                            myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'Z' uses ZayeatHasDefaultAnbar and ZayeatDefaultAnbarId here as well.
                        case 'Z':
                            if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // 'Q' uses MasrafiHasDefaultAnbar and MasrafiDefaultAnbarId here as well.
                        case 'Q':
                            if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        case 'D':
                        case 'S':
                            // The user's own ForiDefaultAnbarId is tried before the software
                            // setting, as in the alternate-unit block.
                            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                            {
                                AnbarDATA a = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                if (a != null)
                                {
                                    bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, myProSelected.ProductId);
                                    if (_ba)
                                    {
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", a.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA pa = new Product_AnbarDATA();

                                        pa.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                        pa.ProductId = myProSelected.ProductId;
                                        pa.Exist = 0;
                                        pa.FirstExist = 0;
                                        pa.Exist2 = 0;
                                        pa.FirstExist2 = 0;
                                        pa.MinValue = 0;
                                        pa.MaxValue = 0;
                                        pa.ReorderPoint = 0;
                                        string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                        m_Product_AnbarDA.Insert(pa);

                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", a.AnbarName);
                                    }
                                }
                                else
                                {
                                    // A user id that matches no warehouse falls back to the
                                    // product's warehouse without trying ForiDefaultAnbarId.
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                            {
                                int _id = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");

                                if (_id > 0)
                                {
                                    AnbarDATA a = m_AnbarDA.GetById(_id);
                                    if (a != null)
                                    {
                                        bool _ba = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_id, myProSelected.ProductId);
                                        if (_ba)
                                        {
                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA pa = new Product_AnbarDATA();

                                            pa.AnbarId = _id;
                                            pa.ProductId = myProSelected.ProductId;
                                            pa.Exist = 0;
                                            pa.FirstExist = 0;
                                            pa.Exist2 = 0;
                                            pa.FirstExist2 = 0;
                                            pa.MinValue = 0;
                                            pa.MaxValue = 0;
                                            pa.ReorderPoint = 0;
                                            string fd = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            pa.FirstDate = m_CommonDA.ShamsiToMiladi(fd);
                                            m_Product_AnbarDA.Insert(pa);

                                            gridEX1.SetValue("AnbarId", _id);
                                            gridEX1.SetValue("AnbarName", a.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            }

                            break;
                        // Any other type, including 'A' and 'P', takes the product's own
                        // warehouse.
                        default:
                            gridEX1.SetValue("AnbarId", myProSelected.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", myProSelected.TheProduct.TheAnbar.AnbarName);
                            break;
                    }

                    gridEX1.SetValue("ProductMainGroupName",
                        myProSelected.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName",
                        myProSelected.TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProSelected.TheProduct.theUOM.UOMName,
                        myProSelected.TheProduct.theUOM.UOMName, myProSelected.TheProduct.UOMId);
                    // Nothing later in this block changes FewInUOM, so Vazn, UnitMoadel and the
                    // 'K' unit cost multiply or divide by 1.
                    gridEX1.SetValue("FewInUOM", 1);
                    // pu is reused by the per-unit discount steps below.
                    Pro_UOMDA pu = new Pro_UOMDA();

                    IList<Pro_UOMDTO> puList =
                        pu.FindDTO(" where ProductId=" + myProSelected.TheProduct.ProductId);
                    for (int i = 0; i < puList.Count; i++)
                    {
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(puList[i].UOMName, puList[i].UOMName,
                            puList[i].UOMId);
                    }

                    gridEX1.SetValue("BaseUOMId", myProSelected.TheProduct.UOMId);
                    gridEX1.SetValue("BaseUOMName", myProSelected.TheProduct.theUOM.UOMName);
                    // In this block UOMId and UOMName stay on the product's base unit. The
                    // per-unit discount below compares this cell with TheProduct.UOMId.
                    gridEX1.SetValue("UOMId", myProSelected.TheProduct.UOMId);
                    // RowNumber is gridEX1.Row plus one. Example: the fourth row, which is Row 3,
                    // gets RowNumber 4.
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("UOMName", myProSelected.TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("UOMId2", myProSelected.TheProduct.UOMId2);


                    // Unlike in the alternate-unit block, ProductCode is not replaced later, so
                    // the product's own code stays on the row.
                    gridEX1.SetValue("ProductCode", myProSelected.TheProduct.ProductCode);
                    gridEX1.SetValue("ProductFanniCode", myProSelected.TheProduct.ProductFanniCode);
                    gridEX1.SetValue("ProductName", myProSelected.TheProduct.ProductName);
                    gridEX1.SetValue("Arz", 1);
                    gridEX1.SetValue("Tool", 1);
                    // In this block, Few is the base-unit count typed in the dialog.
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Convert.ToString(f1._FewBaseUOMId)));
                    gridEX1.SetValue("ProductCode", myProSelected.TheProduct.ProductCode);
                    // FirstTime is stamped again, so when both blocks run, the time written by
                    // this block is the one that stays.
                    gridEX1.SetValue("FirstTime", m_CommonDA.CurrentTimeShort());

                    // Example: Few 5 with Tool and Arz at 1 gives ProductArea 5.
                    decimal _ProductArea = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));

                    // The formatted area goes to the cell, while _ProductArea itself is used for
                    // SubTotalPrice.
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ProductArea.ToString()));
                    //-- 89.08.12
                    gridEX1.SetValue("UOM2Value",
                        m_CommonDA.FixedMyNumber(
                            (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                             myProSelected.TheProduct.UOM2Value).ToString()));

                    //------------------
                    decimal _Price = 0;
                    // In this block, the sell-type price does not set _sellTypeUsed, and
                    // NoDiscountAfterChangeCustomerWithSellTypePrice is not checked below.
                    switch (mych)
                    {
                        // 'F', 'R' and 'Y' use the same price rules as in the alternate-unit
                        // block, with my_InvoiceDATA.theCustomer as the customer.
                        case 'F':
                        case 'R':
                        case 'Y':
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (myProSelected.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        var _p_st_DA = new Pro_SellTypeDA();
                                        // Example: SellTypeId 3 with a Pro_SellType price of 1200
                                        // puts 1200 straight into Price, because FewInUOM is 1 and
                                        // the price is not scaled.
                                        _Price = _p_st_DA.GetByProductId_SellTypeId(myProSelected.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                                    }
                                    else
                                    {
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                        {
                                            _Price = myProSelected.TheProduct.PurchasePrice;
                                        }
                                        else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _Price = myProSelected.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // For SellTypeId 1 the order is PurchasePrice for
                                    // PriceByLastKharid customers, then the discounted price, then
                                    // SalePrice.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        _Price = myProSelected.TheProduct.PurchasePrice;
                                    }
                                    else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _Price = myProSelected.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _Price = myProSelected.TheProduct.PurchasePrice;
                                }
                                else if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    _Price = myProSelected.TheProduct.SalePrice;
                                }
                            }

                            break;
                        case 'A':
                        case 'P':
                            // 'A' and 'P' read my_PreInvoiceDATA.theCustomer here too.
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (myProSelected.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        var _p_st_DA = new Pro_SellTypeDA();
                                        _Price = _p_st_DA.GetByProductId_SellTypeId(myProSelected.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId).Price;
                                    }
                                    else
                                    {
                                        // As in the alternate-unit block, there is no
                                        // PriceByLastKharid step here while LastPriceForForosh is
                                        // off.
                                        if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _Price = myProSelected.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _Price = myProSelected.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                // Here the order of precedence is: the discounted sale price
                                // first, then the purchase price for PriceByLastKharid customers,
                                // and otherwise LastSalePrice. The alternate-unit block checks
                                // PriceByLastKharid first and falls back to SalePrice.
                                if (myProSelected.TheProduct.IsSaleWithDiscount && myProSelected.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    _Price = myProSelected.TheProduct.SalePriceWithDiscount;
                                }
                                else if (my_PreInvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _Price = myProSelected.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    // LastSalePrice is used only on this path. Example: no
                                    // discount flag, a customer without PriceByLastKharid and a
                                    // LastSalePrice of 1150 give _Price 1150.
                                    _Price = myProSelected.TheProduct.LastSalePrice;
                                }
                            }

                            break;
                        case 'K':
                        case 'X':
                            // PhiTypeInKharid selects PurchasePrice, AvePurchasePrice or SalePrice
                            // for 1, 2 or 3; any other value leaves _Price at 0.
                            var myPhiTypeInKharidId = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                            switch (myPhiTypeInKharidId)
                            {
                                case 1:
                                    _Price = myProSelected.TheProduct.PurchasePrice;
                                    break;
                                case 2:
                                    _Price = myProSelected.TheProduct.AvePurchasePrice;
                                    break;
                                case 3:
                                    _Price = myProSelected.TheProduct.SalePrice;
                                    break;
                            }
                            break;
                        case 'Q':
                        case 'Z':
                            // 'Q' and 'Z' are priced by RetLastPurchasePriceForInvoice, using the
                            // invoice date text from maskedEditBox_InvoiceDate.
                            _Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(myProSelected.ProductId,
                                maskedEditBox_InvoiceDate.Text);
                            break;
                    }

                    // PurcachPrice shows the product's PurchasePrice whatever rule set _Price.
                    gridEX1.SetValue("PurcachPrice",
                        m_CommonDA.FixedMyNumber(myProSelected.TheProduct.PurchasePrice.ToString()));

                    if (mych == 'F')
                    {
                        if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                        {
                            // This is the same last-sale lookup as in the alternate-unit block,
                            // made only for 'F' rows with LastPhiForosh visible.
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(
                                m_InvoiceDA.FindLastPhiForoshForCustomer(myProSelected.AnbarId,
                                    myProSelected.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }

                    // Price is written once from _Price and is not rescaled, because this row is
                    // in base units with FewInUOM at 1.
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));

                    // The consumer price is read from the product reloaded into ProData_Current,
                    // not from a unit record.
                    gridEX1.SetValue("MasrafkonandehPrice",
                        m_CommonDA.FixedMyNumber(ProData_Current.MasrafkonandehPrice.ToString()));

                    //-- 90.09.18
                    if (mych == 'K')
                    {
                        // Only 'K' rows get the product's SalePrice in PhiForoshInKharidInvoice.
                        gridEX1.SetValue("PhiForoshInKharidInvoice",
                            m_CommonDA.FixedMyNumber(myProSelected.TheProduct.SalePrice.ToString()));
                    }

                    //---------------------------

                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 ||
                        SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        decimal _f1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal _f2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                        // With FewInUOM at 1, Vazn is Few times TheProduct.Vazn. Example: 4 × 1 ×
                        // 0.5 gives 2.
                        decimal _f3 = (_f1 * _f2) * myProSelected.TheProduct.Vazn;

                        gridEX1.SetValue("Vazn", _f3);
                    }

                    decimal _FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                    decimal _Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                    string _BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    // Example: Few 5 and FewInUOM 1 display as 5, a space, and the base unit's
                    // name.
                    gridEX1.SetValue("UnitMoadel",
                        m_CommonDA.FixedMyNumber((_Few * _FewInUOM).ToString()) + " " + _BaseUOMName);
                    //--------

                    gridEX1.SetValue("SubTotalPrice",
                        _ProductArea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                    //->>********* 95.06.26
                    if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                    {
                        // With DeactiveSatriTakhfif on, both discount cells are zeroed for the
                        // listed types, as in the alternate-unit block.
                        if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                        {
                            // With TakhfifMoredi on, the seasonal rules are skipped and the
                            // per-unit discount is used.
                            if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                            {
                                int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (myProSelected.TheProduct.UOMId == _UOMId)
                                {
                                    gridEX1.SetValue("DiscountPercent",
                                        m_CommonDA.FixedMyNumber(myProSelected.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    Pro_UOMDATA _pro_uom =
                                        pu.GetByProductId_UOMId(myProSelected.TheProduct.ProductId, _UOMId);

                                    if (_pro_uom.UOMId == _UOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(_pro_uom.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }

                                // Example: SubTotalPrice 5000 with PercentDiscount 4 gives
                                // DiscountValue 200.
                                gridEX1.SetValue("DiscountValue",
                                    ((Convert.ToDecimal(
                                          gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                      Convert.ToDecimal(
                                          gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100));
                            }
                            else
                            {
                                // With IsDiscountDate on, the seasonal rules are tried first and
                                // the per-unit discount is the fallback.
                                if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                {
                                    DiscountInSeasonsDA dis = new DiscountInSeasonsDA();

                                    // The date goes through Shamsi and back, then is formatted as
                                    // yyyyMMdd with the invariant culture, so the digits do not
                                    // depend on the machine's culture.
                                    string ss = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    IList<DiscountInSeasonsDTO> dateDisDTOList =
                                        dis.FindDTO(" Where (IsActive=1) AND ('" +
                                                    m_CommonDA.ShamsiToMiladi(ss).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                    "' >= FromDate) AND ('" +
                                                    m_CommonDA.ShamsiToMiladi(ss).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                    "' <= ToDate ) ");

                                    bool _disCountDateTaken = false;

                                    // The first seasonal rule that applies wins, as in the
                                    // alternate-unit block.
                                    for (int i = 0; i < dateDisDTOList.Count; i++)
                                    {
                                        // Each rule is reloaded by DiscountId, and a null result
                                        // is skipped.
                                        DiscountInSeasonsDATA dateDisDATA =
                                            dis.GetById(dateDisDTOList[i].DiscountId);
                                        if (dateDisDATA != null)
                                        {
                                            // DiscountType 0, 1 and 2 compare DiscountTypeValue
                                            // with the main group, the subgroup and the product;
                                            // type 3 compares nothing.
                                            switch (dateDisDATA.DiscountType)
                                            {
                                                case 0:
                                                    if (dateDisDATA.DiscountTypeValue ==
                                                        myProSelected.TheProduct.theProductSubGroup.TheProductMainGroup
                                                            .ProductMainGroupId)
                                                    {
                                                        if (dateDisDATA.DiscountBySalePrice == false)
                                                        {
                                                            // The percent is written first, and DiscountValue
                                                            // then reads it back from the cell.
                                                            gridEX1.SetValue("DiscountPercent",
                                                                m_CommonDA.FixedMyNumber(
                                                                    dateDisDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                ((Convert.ToDecimal(
                                                                          gridEX1.GetValue("SubTotalPrice").ToString()
                                                                              .Replace('/', '.')) *
                                                                      Convert.ToDecimal(
                                                                          gridEX1.GetValue("DiscountPercent")
                                                                              .ToString().Replace('/', '.'))) / 100));
                                                            _disCountDateTaken = true;
                                                        }
                                                        else
                                                        {
                                                            // The price window includes the lower bound and
                                                            // excludes the upper bound, and it is checked
                                                            // against _Price.
                                                            if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                _Price < dateDisDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                _disCountDateTaken = true;
                                                            }
                                                        }
                                                    }

                                                    // A rule that does not match leaves the flag false,
                                                    // and the loop continues.
                                                    break;
                                                case 1:
                                                    if (dateDisDATA.DiscountTypeValue ==
                                                        myProSelected.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                    {
                                                        if (dateDisDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                m_CommonDA.FixedMyNumber(
                                                                    dateDisDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                ((Convert.ToDecimal(
                                                                          gridEX1.GetValue("SubTotalPrice").ToString()
                                                                              .Replace('/', '.')) *
                                                                      Convert.ToDecimal(
                                                                          gridEX1.GetValue("DiscountPercent")
                                                                              .ToString().Replace('/', '.'))) / 100));
                                                            _disCountDateTaken = true;
                                                        }
                                                        else
                                                        {
                                                            if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                _Price < dateDisDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                _disCountDateTaken = true;
                                                            }
                                                        }
                                                    }

                                                    break;
                                                case 2:
                                                    // Product match: DiscountTypeValue must equal this
                                                    // product's ProductId.
                                                    if (dateDisDATA.DiscountTypeValue == myProSelected.TheProduct.ProductId)
                                                    {
                                                        if (dateDisDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                m_CommonDA.FixedMyNumber(
                                                                    dateDisDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                ((Convert.ToDecimal(
                                                                          gridEX1.GetValue("SubTotalPrice").ToString()
                                                                              .Replace('/', '.')) *
                                                                      Convert.ToDecimal(
                                                                          gridEX1.GetValue("DiscountPercent")
                                                                              .ToString().Replace('/', '.'))) / 100));
                                                            _disCountDateTaken = true;
                                                        }
                                                        else
                                                        {
                                                            if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                                _Price < dateDisDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",
                                                                    m_CommonDA.FixedMyNumber(
                                                                        dateDisDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    ((Convert.ToDecimal(
                                                                              gridEX1.GetValue("SubTotalPrice")
                                                                                  .ToString().Replace('/', '.')) *
                                                                          Convert.ToDecimal(
                                                                              gridEX1.GetValue("DiscountPercent")
                                                                                  .ToString().Replace('/', '.'))) /
                                                                     100));
                                                                _disCountDateTaken = true;
                                                            }
                                                        }
                                                    }

                                                    break;
                                                case 3:
                                                    // Type 3 applies to every product, limited only by
                                                    // the optional price window.
                                                    if (dateDisDATA.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent",
                                                            m_CommonDA.FixedMyNumber(
                                                                dateDisDATA.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue",
                                                            ((Convert.ToDecimal(
                                                                      gridEX1.GetValue("SubTotalPrice").ToString()
                                                                          .Replace('/', '.')) *
                                                                  Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                                      .ToString().Replace('/', '.'))) / 100));
                                                        _disCountDateTaken = true;
                                                    }
                                                    else
                                                    {
                                                        // Example: with bounds 1000 and 5000, a _Price of
                                                        // 999 skips the rule and a _Price of 1000 takes it.
                                                        if (_Price >= dateDisDATA.SalePriceLowerChecker &&
                                                            _Price < dateDisDATA.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                m_CommonDA.FixedMyNumber(
                                                                    dateDisDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                ((Convert.ToDecimal(
                                                                          gridEX1.GetValue("SubTotalPrice").ToString()
                                                                              .Replace('/', '.')) *
                                                                      Convert.ToDecimal(
                                                                          gridEX1.GetValue("DiscountPercent")
                                                                              .ToString().Replace('/', '.'))) / 100));
                                                            _disCountDateTaken = true;
                                                        }
                                                    }

                                                    break;
                                            }
                                        }

                                        if (_disCountDateTaken)
                                        {
                                            // Leaves the for loop at the first rule that applied.
                                            break;
                                        }
                                    }

                                    // No seasonal rule applied, so the per-unit discount is used.
                                    if (!_disCountDateTaken)
                                    {
                                        int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (myProSelected.TheProduct.UOMId == _UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent",
                                                m_CommonDA.FixedMyNumber(
                                                    myProSelected.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA _pro_uom =
                                                pu.GetByProductId_UOMId(myProSelected.TheProduct.ProductId, _UOMId);

                                            if (_pro_uom.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent",
                                                    m_CommonDA.FixedMyNumber(_pro_uom.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }

                                        // Example: SubTotalPrice 5000 with a percent of 0 gives
                                        // DiscountValue 0.
                                        gridEX1.SetValue("DiscountValue",
                                            ((Convert.ToDecimal(
                                                  gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                              Convert.ToDecimal(
                                                  gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) /
                                             100));
                                    }
                                }
                                else
                                {
                                    // With IsDiscountDate off, only the per-unit discount is
                                    // applied.
                                    int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    if (myProSelected.TheProduct.UOMId == _UOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(
                                                myProSelected.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Pro_UOMDATA _pro_uom =
                                            pu.GetByProductId_UOMId(myProSelected.TheProduct.ProductId, _UOMId);

                                        if (_pro_uom.UOMId == _UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent",
                                                m_CommonDA.FixedMyNumber(_pro_uom.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }

                                    gridEX1.SetValue("DiscountValue",
                                        ((Convert.ToDecimal(
                                              gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                          Convert.ToDecimal(
                                              gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) /
                                         100));
                                }
                            }
                        }
                        else
                        {
                            // With DeactiveSatriTakhfif on, the row gets no discount.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }
                    }
                    else
                    {
                        // Types outside 'F', 'R', 'Y', 'S' and 'D' get no row discount.
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }

                    //=>*********************

                    if (mych == 'Z' || mych == 'Q')
                    {
                        // 'Z' and 'Q' rows get no Maliat or Avarez.
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }
                    else
                    {
                        if (myProSelected.TheProduct.Include_MaliatAvarez == true)
                        {
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                // SetAvarezMaliatInFori also decides Maliat and Avarez for 'S',
                                // 'D' and 'R' in this block.
                                if (SetAvarezMaliatInFori)
                                {
                                    // Example: Maliat 9 on SubTotalPrice 5000 less DiscountValue
                                    // 200 gives 432.
                                    gridEX1.SetValue("Maliat",
                                        m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Maliat *
                                                                  (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                       .ToString().Replace('/', '.')) -
                                                                   Convert.ToDecimal(
                                                                       gridEX1.GetValue("DiscountValue").ToString()
                                                                           .Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez",
                                        m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Avarez *
                                                                  (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                       .ToString().Replace('/', '.')) -
                                                                   Convert.ToDecimal(
                                                                       gridEX1.GetValue("DiscountValue").ToString()
                                                                           .Replace('/', '.')))) / 100).ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                // Other types charge Maliat and Avarez for flagged products on the
                                // amount after discount.
                                gridEX1.SetValue("Maliat",
                                    m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Maliat *
                                                              (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                   .ToString().Replace('/', '.')) -
                                                               Convert.ToDecimal(
                                                                   gridEX1.GetValue("DiscountValue").ToString()
                                                                       .Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez",
                                    m_CommonDA.FixedMyNumber(((myProSelected.TheProduct.Avarez *
                                                              (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                                   .ToString().Replace('/', '.')) -
                                                               Convert.ToDecimal(
                                                                   gridEX1.GetValue("DiscountValue").ToString()
                                                                       .Replace('/', '.')))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            // Products that are not flagged get 0 for both cells.
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                    }

                    // Example: 5000 − 200 gives TotalBeforMaliatAvarez 4800.
                    gridEX1.SetValue("TotalBeforMaliatAvarez",
                        (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                         Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                    // Example: 5000 + 432 + 0 − 200 gives TotalPrice 5232.
                    gridEX1.SetValue("TotalPrice",
                        (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                         Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                         Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                         Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                    // 'K' rows get the unit cost including Maliat and Avarez. Example: 5232 / 5 /
                    // 1 gives 1046.4.
                    if (mych == 'K')
                    {
                        decimal _PhiTamamShodehAfterMaliatAvarez = 0;
                        // The guard prevents division by a zero Few or a zero factor; in that case
                        // the cost stays 0.
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                            Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            // The unit cost is divided by Few instead of the area. The two are
                            // equal because Tool and Arz are 1. Example: 5450 / 5 / 1 = 1090.
                            _PhiTamamShodehAfterMaliatAvarez =
                                (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                 Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) /
                                 Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')));
                        }

                        // The cell is written even when the guard fails, so it shows 0.
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                            m_CommonDA.FixedMyNumber(_PhiTamamShodehAfterMaliatAvarez.ToString()));
                    }


                    // Expense accounts follow the same checkbox and code-fallback rules as in the
                    // alternate-unit block.
                    if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                    {
                        if (mych == 'Z')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            if (myProSelected.TheProduct.SarfaslIdForHazinehZayeat == 0)
                            {
                                // Code 6010006 is used when the product has no
                                // SarfaslIdForHazinehZayeat.
                                SarfaslDATA sa1 = sa.GetSarfaslByCode("6010006");

                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", sa1.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", sa1.SarfaslName);
                            }
                            else
                            {
                                gridEX1.SetValue("SarfaslIdForHazinehZayeat",
                                    myProSelected.TheProduct.SarfaslIdForHazinehZayeat);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat",
                                    myProSelected.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                            }
                        }
                        else if (mych == 'Q')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            if (myProSelected.TheProduct.SarfaslIdForMasrafi == 0)
                            {
                                SarfaslDATA sa1 = sa.GetSarfaslByCode("6010006");

                                gridEX1.SetValue("SarfaslIdForMasrafi", sa1.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", sa1.SarfaslName);
                            }
                            else
                            {
                                gridEX1.SetValue("SarfaslIdForMasrafi", myProSelected.TheProduct.SarfaslIdForMasrafi);
                                gridEX1.SetValue("SarfaslNameForMasrafi",
                                    myProSelected.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                            }
                        }
                    }
                    else
                    {
                        if (mych == 'Z')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            // With the box checked, the account selected in the combo box replaces
                            // the product's account.
                            SarfaslDATA sa1 =
                                sa.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", sa1.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", sa1.SarfaslName);
                        }
                        else if (mych == 'Q')
                        {
                            SarfaslDA sa = new SarfaslDA();
                            SarfaslDATA sa1 =
                                sa.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                            gridEX1.SetValue("SarfaslIdForMasrafi", sa1.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", sa1.SarfaslName);
                        }
                    }

                    //89.05.20 
                    var _CommentProductAtInvoice =
                        m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");

                    // The per-host CommentProductAtInvoice option decides whether the product's
                    // Description is copied.
                    if (_CommentProductAtInvoice)
                    {
                        gridEX1.SetValue("Description", myProSelected.TheProduct.Description);
                    }
                    else
                    {
                        gridEX1.SetValue("Description", "");
                    }

                    // Under these kits, MohlatTasviyeh is copied only on 'F' rows, and every other
                    // case gets 0.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        if (mych == 'F')
                        {
                            // Example: MohlatTasviyeh 30 on an 'F' row gives 30.
                            gridEX1.SetValue("MohlatTasviyeh", myProSelected.TheProduct.MohlatTasviyeh);
                        }
                        else
                        {
                            gridEX1.SetValue("MohlatTasviyeh", 0);
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("MohlatTasviyeh", 0);
                    }

                    {

                        // The broker list is rebuilt the same way as in the alternate-unit block,
                        // with id 0 as the "no broker" entry.
                        System.Data.DataSet dsv = new System.Data.DataSet();
                        // The broker list is rebuilt from active customers with Vaseteh = 1, with
                        // names and ids taken from the Customer table.
                        dsv = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                        for (int i = 0; i < dsv.Tables["Customer"].Rows.Count; i++)
                        {
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                                Convert.ToString(dsv.Tables["Customer"].Rows[i]["CustomerName"]),
                                Convert.ToString(dsv.Tables["Customer"].Rows[i]["CustomerName"]),
                                Convert.ToInt32(dsv.Tables["Customer"].Rows[i]["CustomerId"]));
                        }

                        dsv = null;

                        // The new row starts with broker id 0.
                        gridEX1.SetValue("VasetehId", 0);
                        gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                        // NoEdit on these columns applies to the whole grid, as in the
                        // alternate-unit block.
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                        gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                    }

                    //----- 91.09.06  AVE PURCHASE PRICE
                    gridEX1.SetValue("AvePurchasePrice", myProSelected.TheProduct.AvePurchasePrice);
                    //----- 91.11.08
                    if (!myProSelected.TheProduct.HasOtherKitchen)
                    {
                        // KitchenId is the product's own kitchen unless HasOtherKitchen is set.
                        gridEX1.SetValue("OtherKitchen", 0);
                        gridEX1.SetValue("KitchenId", myProSelected.TheProduct.KitchenId);
                    }
                    else
                    {
                        gridEX1.SetValue("OtherKitchen", 1);
                        gridEX1.SetValue("KitchenId", myProSelected.TheProduct.OtherKitchenId);
                    }

                    // Focus placement follows the same rules as in the alternate-unit block.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                    {
                        // The last row is selected again so that the focus change applies to the
                        // row just filled.
                        gridEX1.Row = gridEX1.RowCount - 1;
                        // 'ProductCode' is kept as it is. Any other requested column switches to
                        // ProductCode on a barcode-reader host where that column is visible.
                        if (_ColName == "ProductCode")
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns[_ColName].Index;
                        }
                        else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader") &&
                                 gridEX1.RootTable.Columns["ProductCode"].Visible)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        }
                        else
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns[_ColName].Index;
                        }
                    }
                    else
                    {
                        // Without FewOneAtInvoice, focus goes to Few so the quantity can be
                        // edited.
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                }
            }
        }

    }
}

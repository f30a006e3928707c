/*
 * Copies each item of a GhabzDATA into gridEX1, giving each item its own row, or adding its Few to
 * an existing row when the per-PC setting SumTekrariInOwnRow is on and that AnbarId and ProductId
 * pair is already in the grid. For each item the Product_Anbar record is fetched and Exist may be
 * checked. A new row is then filled with Anbar, units, price, discount and totals, chosen by the
 * mode in mych and by software and per-PC settings. Every read and write goes through the current
 * row, gridEX1.Row, so the order of row moves matters. A failed lookup or Exist check stops the
 * whole import with a message, and rows already written stay in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms;

public partial class InvoiceForm : Form
{
    /// <summary>
    /// Writes the items of _theListOfGhabz into the grid, starting at row _Row. _Row is decremented
    /// once and then advanced only while _OK is true, so the first item lands on _Row itself. An
    /// item merged into an older row leaves its target row free for the next item. Example: _Row 4,
    /// item A new, item B merged, item C new. A goes to row 4 and B updates an earlier row. Because
    /// B cleared _OK, _Row moves only to 5 for B and stays at 5 for C, so C also goes to row 5.
    /// </summary>
    private void InsertProductsInGridXFromGhabzJamFlagCode(int _Row, GhabzDATA _theListOfGhabz)
    {
        // This first instance is only a starting value; the lookup at the top of each pass
        // replaces it before any field is read.
        Product_AnbarDATA theP_A = new Product_AnbarDATA();
        _Row--;
        bool _OK = true;
        // Items are handled in list order, so if the import stops partway, every item before the
        // stopping point is already in the grid.
        for (int j = 0; j < _theListOfGhabz.TheGhabzItem.Count; j++)
        {
            if (_OK)
            {
                _Row++;
            }
            // Makes the target row current; every GetValue and SetValue below acts on whatever row
            // gridEX1.Row points at when it runs.
            gridEX1.Row = _Row;
            // Fetches the Product_Anbar record for the item's AnbarId and ProductId. Its
            // TheProduct object is the source of every product field written to the row below.
            theP_A = m_Product_AnbarDA.GetByAnbarIdProductId(_theListOfGhabz.TheGhabzItem[j].AnbarId,
                _theListOfGhabz.TheGhabzItem[j].ProductId);
            // A missing record returns from the whole method, not just this item. Later items are
            // not imported, and rows written for earlier items are left as they are.
            if (theP_A == null)
            {
                MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            decimal sumForiSD;
            decimal sumForiW;
            decimal available;
            // The Exist check is skipped for modes K, Y and P and when _IsBargashti is true. Every
            // other mode goes on to the per-PC NegativeSale test.
            if (mych != 'K' && mych != 'Y' && mych != 'P' && !_IsBargashti)
            {
                // Per-PC settings are keyed by the host name, trimmed and lower-cased, so each
                // machine can differ. When NegativeSale is true for this machine no quantity check
                // is made.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                        "NegativeSale"))
                {
                    sumForiSD = m_Product_AnbarDA.SumFewInForiSD(theP_A.AnbarId, theP_A.ProductId);
                    sumForiW = m_Product_AnbarDA.SumFewInForiW(theP_A.AnbarId, theP_A.ProductId);
                    // The available amount is Exist minus SumFewInForiSD plus SumFewInForiW for
                    // the same AnbarId and ProductId. Example: Exist 10, SD 7 and W 2 give 5,
                    // which passes. Exist 5, SD 5 and W 0 give 0, which stops the import, because
                    // zero counts as nothing available. The item's own Few is not part of this
                    // check.
                    available = theP_A.Exist - sumForiSD + sumForiW;
                    if (available <= 0m)
                    {
                        MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار",
                            "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }
            }
            // isNewRow stays true unless a matching row is found. row keeps the target row because
            // the scan below moves gridEX1.Row to each row it compares.
            bool isNewRow = true;
            int row = gridEX1.Row;
            // With SumTekrariInOwnRow on for this PC, an item whose AnbarId and ProductId already
            // appear in the grid is added to that row instead of taking the target row.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
            {
                // The scan compares rows 0 to RowCount - 2; the last grid row is never compared.
                // The first matching row wins.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    // AnbarId and ProductId are converted with Convert.ToInt32, so the columns are
                    // compared as numbers rather than as text.
                    int theAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    int theProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    if (theP_A.AnbarId == theAnbarId && theP_A.ProductId == theProductId)
                    {
                        // Grid text has every '/' turned into '.' before Convert.ToDecimal. Every
                        // numeric read in this method uses the same pattern, so values written
                        // with a slash as the separator are read the same way.
                        decimal oldFew = Convert.ToDecimal(gridEX1.GetValue("Few")
                            .ToString()
                            .Replace('/', '.'));
                        // The item's Few is added to the row's current Few. Example: the row holds
                        // 2 and the item brings 3, so Few becomes 5.
                        decimal newFew = _theListOfGhabz.TheGhabzItem[j].Few + oldFew;
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(newFew.ToString()));
                        // UnitMoadel shows Few times FewInUOM followed by the base unit name, and
                        // it is built from Few as just stored. Example: Few 5 and FewInUOM 4 give
                        // "20" plus the unit name.
                        decimal rowFewInUom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM")
                            .ToString()
                            .Replace('/', '.'));
                        decimal rowFew = Convert.ToDecimal(gridEX1.GetValue("Few")
                            .ToString()
                            .Replace('/', '.'));
                        string rowBaseUomName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                        gridEX1.SetValue("UnitMoadel",
                            m_CommonDA.FixedMyNumber((rowFew * rowFewInUom).ToString()) + " " + rowBaseUomName);
                        // CheckMazadKasriColumn runs after Few and UnitMoadel are updated and
                        // before the money columns are recomputed.
                        CheckMazadKasriColumn();
                        // SubTotalPrice is computed from Few and Price as they are stored now.
                        // DiscountValue is recomputed from DiscountPercent for the new quantity.
                        gridEX1.SetValue("SubTotalPrice",
                            Convert.ToDecimal(gridEX1.GetValue("Few")
                                .ToString()
                                .Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price")
                                .ToString()
                                .Replace('/', '.')));
                        gridEX1.SetValue("DiscountValue",
                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                .ToString()
                                .Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                .ToString()
                                .Replace('/', '.')) / 100m);
                        // Both totals are SubTotalPrice minus DiscountValue. Example: Few 5 and
                        // Price 100 give SubTotalPrice 500; DiscountPercent 10 gives DiscountValue
                        // 50, and both TotalBeforMaliatAvarez and TotalPrice become 450.
                        gridEX1.SetValue("TotalBeforMaliatAvarez",
                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                .ToString()
                                .Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue")
                                .ToString()
                                .Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice",
                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                .ToString()
                                .Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue")
                                .ToString()
                                .Replace('/', '.')));
                        // For mode K the per-unit cost after discount is TotalPrice divided by Few
                        // and then by FewINUOM. If either is zero or below, 0 is written instead,
                        // which also keeps the division from running on zero. Example: 450 / 5 / 4
                        // = 22.5.
                        if (mych == 'K')
                        {
                            decimal rowPhiTamamShodeh = 0m;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few")
                                    .ToString()
                                    .Replace('/', '.')) > 0m &&
                                Convert.ToDecimal(gridEX1.GetValue("FewINUOM")
                                    .ToString()
                                    .Replace('/', '.')) > 0m)
                            {
                                rowPhiTamamShodeh = Convert.ToDecimal(gridEX1.GetValue("TotalPrice")
                                        .ToString()
                                        .Replace('/', '.')) /
                                    Convert.ToDecimal(gridEX1.GetValue("Few")
                                        .ToString()
                                        .Replace('/', '.')) /
                                    Convert.ToDecimal(gridEX1.GetValue("FewINUOM")
                                        .ToString()
                                        .Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez",
                                m_CommonDA.FixedMyNumber(rowPhiTamamShodeh.ToString()));
                        }
                        // In modes S and D, GotoLastRowInSpeedInvoice receives the matched row
                        // before the scan ends. The steps after the new-row block then act on
                        // whatever row is current after that call.
                        if (mych == 'S' || mych == 'D')
                        {
                            GotoLastRowInSpeedInvoice(gridEX1.Row);
                        }
                        // Clearing _OK keeps _Row where it is on the next pass, so the row that
                        // was free for this item is used by the next one. break stops the scan at
                        // the first match.
                        isNewRow = false;
                        _OK = false;
                        break;
                    }
                }
            }
            // A new row is written to the row saved before the scan, since the scan may have left
            // another row current.
            if (isNewRow)
            {
                _OK = true;
                gridEX1.Row = row;
                gridEX1.SetValue("ProductId", theP_A.ProductId);
                // ProData_Current is a form field. It is set for each new row, so after the loop
                // it holds the product of the last item that took a new row.
                ProData_Current = m_ProductDA.GetById(theP_A.ProductId);
                // The AnbarName drop-down belongs to the whole column. It is rebuilt from every
                // Product_Anbar record of this product, with AnbarId as the value, so after the
                // loop it lists the choices for the last new item.
                gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                IList<Product_AnbarDTO> anbarList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" +
                    theP_A.TheProduct.ProductId);
                for (int k = 0; k < anbarList.Count; k++)
                {
                    gridEX1.RootTable.Columns["AnbarName"]
                        .ValueList.Add(anbarList[k].AnbarName, anbarList[k].AnbarName, anbarList[k].AnbarId);
                }
                // Picks the row's AnbarId and AnbarName by mode. Modes R, F, K, Y, X, Z and Q each
                // have a software setting pair: a HasDefaultAnbar flag and a DefaultAnbarId. S and
                // D first check the current user's ForiDefaultAnbarId. Any other mode, a flag that
                // is off, an id of 0 or less, or an id with no Anbar record falls back to the
                // product's own AnbarId and its Anbar's name.
                switch (mych)
                {
                    case 'R':
                    case 'F':
                    {
                        // Modes R and F read ForoshHasDefaultAnbar and ForoshDefaultAnbarId.
                        if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                        {
                            int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                            if (defaultAnbarId > 0)
                            {
                                AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                if (defaultAnbar != null)
                                {
                                    // If the product is already defined in the default Anbar, the
                                    // row takes that Anbar and no record is written.
                                    if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                    {
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        // Otherwise a Product_Anbar record is inserted for this
                                        // product in the default Anbar, with every quantity and
                                        // limit at 0. The row then takes that Anbar. This is a
                                        // database write made during import, and it happens before
                                        // the row's price is known.
                                        Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                        newProductAnbar.AnbarId = defaultAnbarId;
                                        newProductAnbar.ProductId = theP_A.ProductId;
                                        newProductAnbar.Exist = 0m;
                                        newProductAnbar.FirstExist = 0m;
                                        newProductAnbar.Exist2 = 0m;
                                        newProductAnbar.FirstExist2 = 0m;
                                        newProductAnbar.MinValue = 0m;
                                        newProductAnbar.MaxValue = 0m;
                                        newProductAnbar.ReorderPoint = 0m;
                                        // FirstDate is today's date passed through MiladiToShamsi
                                        // and back through ShamsiToMiladi.
                                        newProductAnbar.FirstDate =
                                            m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        m_Product_AnbarDA.Insert(newProductAnbar);
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    // The default id is positive, but GetById found no Anbar, so
                                    // the product's own Anbar is used.
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                // ForoshDefaultAnbarId is 0 or below, so it names no Anbar and the
                                // product's own Anbar is used.
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            // ForoshHasDefaultAnbar is off for modes R and F.
                            gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    }
                    case 'K':
                    {
                        // Mode K reads KharidHasDefaultAnbar and KharidDefaultAnbarId and goes
                        // through the same steps as R and F, including inserting a zero
                        // Product_Anbar record when one is missing.
                        if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                        {
                            int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                            if (defaultAnbarId > 0)
                            {
                                AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                if (defaultAnbar != null)
                                {
                                    if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                    {
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                        newProductAnbar.AnbarId = defaultAnbarId;
                                        newProductAnbar.ProductId = theP_A.ProductId;
                                        newProductAnbar.Exist = 0m;
                                        newProductAnbar.FirstExist = 0m;
                                        newProductAnbar.Exist2 = 0m;
                                        newProductAnbar.FirstExist2 = 0m;
                                        newProductAnbar.MinValue = 0m;
                                        newProductAnbar.MaxValue = 0m;
                                        newProductAnbar.ReorderPoint = 0m;
                                        newProductAnbar.FirstDate =
                                            m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        m_Product_AnbarDA.Insert(newProductAnbar);
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    }
                    case 'Y':
                    {
                        // Mode Y reads BarForoshHasDefaultAnbar and BarForoshDefaultAnbarId. If
                        // the product has no Product_Anbar record in that Anbar, one with zero
                        // quantities is inserted.
                        if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                        {
                            int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                            if (defaultAnbarId > 0)
                            {
                                AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                if (defaultAnbar != null)
                                {
                                    if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                    {
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                        newProductAnbar.AnbarId = defaultAnbarId;
                                        newProductAnbar.ProductId = theP_A.ProductId;
                                        newProductAnbar.Exist = 0m;
                                        newProductAnbar.FirstExist = 0m;
                                        newProductAnbar.Exist2 = 0m;
                                        newProductAnbar.FirstExist2 = 0m;
                                        newProductAnbar.MinValue = 0m;
                                        newProductAnbar.MaxValue = 0m;
                                        newProductAnbar.ReorderPoint = 0m;
                                        newProductAnbar.FirstDate =
                                            m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        m_Product_AnbarDA.Insert(newProductAnbar);
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    }
                    case 'X':
                    {
                        // Mode X reads BarKharidHasDefaultAnbar and BarKharidDefaultAnbarId, with
                        // the same fallback to the product's own Anbar.
                        if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                        {
                            int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                            if (defaultAnbarId > 0)
                            {
                                AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                if (defaultAnbar != null)
                                {
                                    if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                    {
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                        newProductAnbar.AnbarId = defaultAnbarId;
                                        newProductAnbar.ProductId = theP_A.ProductId;
                                        newProductAnbar.Exist = 0m;
                                        newProductAnbar.FirstExist = 0m;
                                        newProductAnbar.Exist2 = 0m;
                                        newProductAnbar.FirstExist2 = 0m;
                                        newProductAnbar.MinValue = 0m;
                                        newProductAnbar.MaxValue = 0m;
                                        newProductAnbar.ReorderPoint = 0m;
                                        newProductAnbar.FirstDate =
                                            m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        m_Product_AnbarDA.Insert(newProductAnbar);
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    }
                    case 'Z':
                    {
                        // Mode Z reads ZayeatHasDefaultAnbar and ZayeatDefaultAnbarId, with the
                        // same fallback to the product's own Anbar.
                        if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                        {
                            int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                            if (defaultAnbarId > 0)
                            {
                                AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                if (defaultAnbar != null)
                                {
                                    if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                    {
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                        newProductAnbar.AnbarId = defaultAnbarId;
                                        newProductAnbar.ProductId = theP_A.ProductId;
                                        newProductAnbar.Exist = 0m;
                                        newProductAnbar.FirstExist = 0m;
                                        newProductAnbar.Exist2 = 0m;
                                        newProductAnbar.FirstExist2 = 0m;
                                        newProductAnbar.MinValue = 0m;
                                        newProductAnbar.MaxValue = 0m;
                                        newProductAnbar.ReorderPoint = 0m;
                                        newProductAnbar.FirstDate =
                                            m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        m_Product_AnbarDA.Insert(newProductAnbar);
                                        gridEX1.SetValue("AnbarId", defaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    }
                    default:
                    {
                        // Mode Q has no case label of its own and is handled here with
                        // MasrafiHasDefaultAnbar and MasrafiDefaultAnbarId.
                        if (mych == 'Q')
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                            {
                                int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                if (defaultAnbarId > 0)
                                {
                                    AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                    if (defaultAnbar != null)
                                    {
                                        if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                        {
                                            gridEX1.SetValue("AnbarId", defaultAnbarId);
                                            gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                            newProductAnbar.AnbarId = defaultAnbarId;
                                            newProductAnbar.ProductId = theP_A.ProductId;
                                            newProductAnbar.Exist = 0m;
                                            newProductAnbar.FirstExist = 0m;
                                            newProductAnbar.Exist2 = 0m;
                                            newProductAnbar.FirstExist2 = 0m;
                                            newProductAnbar.MinValue = 0m;
                                            newProductAnbar.MaxValue = 0m;
                                            newProductAnbar.ReorderPoint = 0m;
                                            newProductAnbar.FirstDate =
                                                m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                            m_Product_AnbarDA.Insert(newProductAnbar);
                                            gridEX1.SetValue("AnbarId", defaultAnbarId);
                                            gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else if (mych == 'S' || mych == 'D')
                        {
                            // For S and D, a positive ForiDefaultAnbarId on
                            // HomePage.CurrentUser_Data takes precedence. The software pair
                            // ForiHasDefaultAnbar and ForiDefaultAnbarId is read only when the
                            // user's id is 0 or below.
                            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                            {
                                AnbarDATA defaultAnbar =
                                    m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                if (defaultAnbar != null)
                                {
                                    if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(
                                            HomePage.CurrentUser_Data.ForiDefaultAnbarId, theP_A.ProductId))
                                    {
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                        newProductAnbar.AnbarId =
                                            HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                        newProductAnbar.ProductId = theP_A.ProductId;
                                        newProductAnbar.Exist = 0m;
                                        newProductAnbar.FirstExist = 0m;
                                        newProductAnbar.Exist2 = 0m;
                                        newProductAnbar.FirstExist2 = 0m;
                                        newProductAnbar.MinValue = 0m;
                                        newProductAnbar.MaxValue = 0m;
                                        newProductAnbar.ReorderPoint = 0m;
                                        newProductAnbar.FirstDate =
                                            m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        m_Product_AnbarDA.Insert(newProductAnbar);
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    // The user's id is positive but names no Anbar; this falls
                                    // straight to the product's own Anbar and does not try the
                                    // software setting.
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                            {
                                int defaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                if (defaultAnbarId > 0)
                                {
                                    AnbarDATA defaultAnbar = m_AnbarDA.GetById(defaultAnbarId);
                                    if (defaultAnbar != null)
                                    {
                                        if (m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId, theP_A.ProductId))
                                        {
                                            gridEX1.SetValue("AnbarId", defaultAnbarId);
                                            gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbar = new Product_AnbarDATA();
                                            newProductAnbar.AnbarId = defaultAnbarId;
                                            newProductAnbar.ProductId = theP_A.ProductId;
                                            newProductAnbar.Exist = 0m;
                                            newProductAnbar.FirstExist = 0m;
                                            newProductAnbar.Exist2 = 0m;
                                            newProductAnbar.FirstExist2 = 0m;
                                            newProductAnbar.MinValue = 0m;
                                            newProductAnbar.MaxValue = 0m;
                                            newProductAnbar.ReorderPoint = 0m;
                                            newProductAnbar.FirstDate =
                                                m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                            m_Product_AnbarDA.Insert(newProductAnbar);
                                            gridEX1.SetValue("AnbarId", defaultAnbarId);
                                            gridEX1.SetValue("AnbarName", defaultAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            // Every other mode, A and P among them, takes the product's own
                            // AnbarId with no setting lookup.
                            gridEX1.SetValue("AnbarId", theP_A.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theP_A.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    }
                }
                // The group names are read through TheProduct's theProductSubGroup and that
                // subgroup's TheProductMainGroup.
                gridEX1.SetValue("ProductMainGroupName",
                    theP_A.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName",
                    theP_A.TheProduct.theProductSubGroup.ProductSubGroupName);
                // The UOMName column list is cleared and starts with the product's base unit.
                // Every unit recorded for the product in Pro_UOM is then added. The list is
                // column-wide, like AnbarName.
                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(theP_A.TheProduct.theUOM.UOMName,
                    theP_A.TheProduct.theUOM.UOMName, theP_A.TheProduct.UOMId);
                // A new row starts with FewInUOM 1, so UnitMoadel below equals Few in the base
                // unit.
                gridEX1.SetValue("FewInUOM", 1);
                // This Pro_UOMDA instance is used again for the per-unit discount lookups further
                // down.
                Pro_UOMDA pro_UOMDA = new Pro_UOMDA();
                IList<Pro_UOMDTO> uomList =
                    pro_UOMDA.FindDTO(" where ProductId=" + theP_A.TheProduct.ProductId);
                for (int l = 0; l < uomList.Count; l++)
                {
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(uomList[l].UOMName, uomList[l].UOMName,
                        uomList[l].UOMId);
                }
                // BaseUOMId and UOMId are both set to the product's base unit. The discount code
                // below reads UOMId back, so on a new row it always matches TheProduct.UOMId.
                gridEX1.SetValue("BaseUOMId", theP_A.TheProduct.UOMId);
                gridEX1.SetValue("BaseUOMName", theP_A.TheProduct.theUOM.UOMName);
                gridEX1.SetValue("UOMId", theP_A.TheProduct.UOMId);
                // RowNumber is the current row index plus one, so numbering starts at 1.
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                gridEX1.SetValue("ProductCode", theP_A.TheProduct.ProductCode);
                gridEX1.SetValue("ProductName", theP_A.TheProduct.ProductName);
                decimal few = _theListOfGhabz.TheGhabzItem[j].Few;
                // Tool and Arz are both 1, so ProductArea equals Few. Example: Few 3 gives
                // ProductArea 3.
                gridEX1.SetValue("Tool", 1);
                gridEX1.SetValue("Arz", 1);
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(few.ToString()));
                decimal productArea = Convert.ToDecimal(gridEX1.GetValue("Few")
                        .ToString()
                        .Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool")
                        .ToString()
                        .Replace('/', '.')) *
                    Convert.ToDecimal(gridEX1.GetValue("Arz")
                        .ToString()
                        .Replace('/', '.'));
                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(productArea.ToString()));
                // FewInUOM and Few are read back from the grid rather than taken from the local
                // variables, so the product is computed from the stored text.
                decimal fewInUom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM")
                    .ToString()
                    .Replace('/', '.'));
                decimal fewValue = Convert.ToDecimal(gridEX1.GetValue("Few")
                    .ToString()
                    .Replace('/', '.'));
                string baseUomName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                // Example: Few 3 and FewInUOM 1 give UnitMoadel "3" followed by the base unit
                // name.
                gridEX1.SetValue("UnitMoadel",
                    m_CommonDA.FixedMyNumber((fewValue * fewInUom).ToString()) + " " + baseUomName);
                // As in the merge path, CheckMazadKasriColumn runs once Few and UnitMoadel are in
                // place and before any price is written.
                CheckMazadKasriColumn();
                // ProductCode was written from the product earlier; here the item's own
                // ProductCode replaces it.
                gridEX1.SetValue("ProductCode", _theListOfGhabz.TheGhabzItem[j].ProductCode);
                gridEX1.SetValue("UOMName", theP_A.TheProduct.theUOM.UOMName);
                // price stays 0 for any mode the switch does not list, and in modes Q, Z, X and K
                // for any PhiTypeInKharid value other than 1, 2 or 3.
                decimal price = 0m;
                switch (mych)
                {
                    // Modes F, R and Y take the customer from my_InvoiceDATA.
                    case 'F':
                    case 'R':
                    case 'Y':
                    {
                        // With LastPriceForForosh off and a customer SellTypeId other than 1, the
                        // double negation means the product's list prices are used only when Model
                        // equals the literal "#*Not_Article*#". Any other Model takes the Price
                        // from the Pro_SellType record for this product and the customer's
                        // SellTypeId.
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (!(theP_A.TheProduct.Model != "#*Not_Article*#"))
                                {
                                    // Price chain for F, R and Y: PurchasePrice if the customer
                                    // has PriceByLastKharid; else SalePriceWithDiscount if
                                    // IsSaleWithDiscount is set and that price is above 0; else
                                    // SalePrice.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        price = theP_A.TheProduct.PurchasePrice;
                                    }
                                    else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                             theP_A.TheProduct.SalePriceWithDiscount > 0m)
                                    {
                                        price = theP_A.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        price = theP_A.TheProduct.SalePrice;
                                    }
                                }
                                else
                                {
                                    Pro_SellTypeDA pro_SellTypeDA = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA sellTypePrice =
                                        pro_SellTypeDA.GetByProductId_SellTypeId(theP_A.TheProduct.ProductId,
                                            my_InvoiceDATA.theCustomer.SellTypeId);
                                    price = sellTypePrice.Price;
                                }
                            }
                            else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                // SellTypeId 1 goes through the same chain without the Model test.
                                price = theP_A.TheProduct.PurchasePrice;
                            }
                            else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                     theP_A.TheProduct.SalePriceWithDiscount > 0m)
                            {
                                price = theP_A.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                price = theP_A.TheProduct.SalePrice;
                            }
                        }
                        else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            // With LastPriceForForosh on, the chain is the same except that
                            // LastSalePrice replaces SalePrice as the last step.
                            price = theP_A.TheProduct.PurchasePrice;
                        }
                        else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                 theP_A.TheProduct.SalePriceWithDiscount > 0m)
                        {
                            price = theP_A.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            price = theP_A.TheProduct.LastSalePrice;
                        }

                        break;
                    }
                    case 'A':
                    case 'P':
                    {
                        // Modes A and P take the customer from my_PreInvoiceDATA. Their chain has
                        // no PriceByLastKharid step: SalePriceWithDiscount when set and above 0,
                        // otherwise SalePrice.
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (!(theP_A.TheProduct.Model != "#*Not_Article*#"))
                                {
                                    if (theP_A.TheProduct.IsSaleWithDiscount &&
                                        theP_A.TheProduct.SalePriceWithDiscount > 0m)
                                    {
                                        price = theP_A.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        price = theP_A.TheProduct.SalePrice;
                                    }
                                }
                                else
                                {
                                    // As for F, R and Y, a SellTypeId other than 1 with any Model
                                    // except the literal reads the price from Pro_SellType.
                                    Pro_SellTypeDA pro_SellTypeDA = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA sellTypePrice =
                                        pro_SellTypeDA.GetByProductId_SellTypeId(theP_A.TheProduct.ProductId,
                                            my_PreInvoiceDATA.theCustomer.SellTypeId);
                                    price = sellTypePrice.Price;
                                }
                            }
                            else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                     theP_A.TheProduct.SalePriceWithDiscount > 0m)
                            {
                                price = theP_A.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                price = theP_A.TheProduct.SalePrice;
                            }
                        }
                        else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                 theP_A.TheProduct.SalePriceWithDiscount > 0m)
                        {
                            price = theP_A.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            // When LastPriceForForosh is on, A and P fall back to LastSalePrice,
                            // as F, R and Y do.
                            price = theP_A.TheProduct.LastSalePrice;
                        }

                        break;
                    }
                    case 'Q':
                    case 'Z':
                    case 'X':
                    case 'K':
                    {
                        // Modes Q, Z, X and K ignore the customer. PhiTypeInKharid picks the
                        // price: 1 gives PurchasePrice, 2 gives AvePurchasePrice, 3 gives
                        // SalePrice.
                        switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                        {
                            case 1:
                            {
                                price = theP_A.TheProduct.PurchasePrice;
                                break;
                            }
                            case 2:
                            {
                                price = theP_A.TheProduct.AvePurchasePrice;
                                break;
                            }
                            case 3:
                            {
                                price = theP_A.TheProduct.SalePrice;
                                break;
                            }
                        }

                        break;
                    }
                    case 'S':
                    case 'D':
                    {
                        // Modes S and D follow the A and P rules, with the customer taken from
                        // my_SpeedInvoiceDATA.
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (!(theP_A.TheProduct.Model != "#*Not_Article*#"))
                                {
                                    if (theP_A.TheProduct.IsSaleWithDiscount &&
                                        theP_A.TheProduct.SalePriceWithDiscount > 0m)
                                    {
                                        price = theP_A.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        price = theP_A.TheProduct.SalePrice;
                                    }
                                }
                                else
                                {
                                    Pro_SellTypeDA pro_SellTypeDA2 = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA sellTypePrice2 =
                                        pro_SellTypeDA2.GetByProductId_SellTypeId(theP_A.TheProduct.ProductId,
                                            my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                    price = sellTypePrice2.Price;
                                }
                            }
                            else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                     theP_A.TheProduct.SalePriceWithDiscount > 0m)
                            {
                                price = theP_A.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                price = theP_A.TheProduct.SalePrice;
                            }
                        }
                        else if (theP_A.TheProduct.IsSaleWithDiscount &&
                                 theP_A.TheProduct.SalePriceWithDiscount > 0m)
                        {
                            price = theP_A.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            price = theP_A.TheProduct.LastSalePrice;
                        }

                        break;
                    }
                }
                // PurcachPrice receives the product's PurchasePrice on every new row, whatever
                // price was chosen above.
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theP_A.TheProduct.PurchasePrice.ToString()));
                // LastPhiForosh is filled only in mode F when its column is visible.
                // FindLastPhiForoshForCustomer gets the AnbarId, the ProductId and the customer id
                // selected in comboBox_Customer.
                if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                {
                    gridEX1.SetValue("LastPhiForosh",
                        m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(theP_A.AnbarId,
                            theP_A.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                }
                // Price is written before SubTotalPrice, which reads it back from the grid on the
                // next line.
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(price.ToString()));
                // SubTotalPrice is Few times Price as stored in the grid. Example: Few 3 and Price
                // 120 give 360.
                gridEX1.SetValue("SubTotalPrice",
                    Convert.ToDecimal(gridEX1.GetValue("Few")
                        .ToString()
                        .Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price")
                        .ToString()
                        .Replace('/', '.')));
                // Line discount order: none when DeactiveSatriTakhfif is on. Otherwise
                // TakhfifMoredi (per-unit percent) is used if on, else IsDiscountDate
                // (DiscountInSeasons records) if on. With neither setting on, percent and value
                // are 0.
                if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                {
                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                    {
                        // On a new row UOMId equals the base unit, so the product's
                        // PercentDiscount is used. For any other unit the Pro_UOM record for that
                        // product and unit supplies the percent, and 0 is written when the
                        // returned record's UOMId is not the selected one.
                        int selectedUomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        if (theP_A.TheProduct.UOMId == selectedUomId)
                        {
                            gridEX1.SetValue("DiscountPercent",
                                m_CommonDA.FixedMyNumber(theP_A.TheProduct.PercentDiscount.ToString()));
                        }
                        else
                        {
                            Pro_UOMDATA productUom = pro_UOMDA.GetByProductId_UOMId(theP_A.TheProduct.ProductId,
                                selectedUomId);
                            if (productUom.UOMId == selectedUomId)
                            {
                                gridEX1.SetValue("DiscountPercent",
                                    m_CommonDA.FixedMyNumber(productUom.PercentDiscount.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("DiscountPercent", 0);
                            }
                        }

                        // DiscountValue is SubTotalPrice times DiscountPercent over 100. Example:
                        // 360 at 5 percent gives 18.
                        gridEX1.SetValue("DiscountValue",
                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                .ToString()
                                .Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                .ToString()
                                .Replace('/', '.')) / 100m);
                    }
                    else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                    {
                        DiscountInSeasonsDA discountInSeasonsDA = new DiscountInSeasonsDA();
                        // Today's date is turned into a Shamsi string and back. The result,
                        // written as yyyyMMdd in the invariant culture, is compared with FromDate
                        // and ToDate, both ends inclusive.
                        string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        // Only DiscountInSeasons rows with IsActive=1 whose FromDate and ToDate
                        // range includes today are fetched.
                        IList<DiscountInSeasonsDTO> discountList =
                            discountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" +
                                m_CommonDA.ShamsiToMiladi(today)
                                    .ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" +
                                m_CommonDA.ShamsiToMiladi(today)
                                    .ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                        bool discountApplied = false;
                        // Records are tried in the order FindDTO returns them, and the first one
                        // that applies wins.
                        for (int m = 0; m < discountList.Count; m++)
                        {
                            // Each record is reloaded by DiscountId to get its full fields. An id
                            // that yields no record is skipped.
                            DiscountInSeasonsDATA discount = discountInSeasonsDA.GetById(discountList[m].DiscountId);
                            if (discount == null)
                            {
                                continue;
                            }
                            // DiscountType sets what DiscountTypeValue is compared with: 0 is the
                            // product's main group id, 1 its subgroup id, 2 the product id. 3 is
                            // not compared and matches any product.
                            switch (discount.DiscountType)
                            {
                                case 0:
                                {
                                    if (discount.DiscountTypeValue !=
                                        theP_A.TheProduct.theProductSubGroup.TheProductMainGroup
                                            .ProductMainGroupId)
                                    {
                                        // This break leaves only the switch. discountApplied is
                                        // still false, so the loop goes on to the next record.
                                        break;
                                    }
                                    // Without DiscountBySalePrice the percent applies at once.
                                    // With it, the percent applies only when price is at least
                                    // SalePriceLowerChecker and below SalePriceUpperChecker.
                                    // Example: bounds 100 and 150 accept a price of 120 but not
                                    // 150.
                                    if (!discount.DiscountBySalePrice)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                        gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                .ToString()
                                                .Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                .ToString()
                                                .Replace('/', '.')) / 100m);
                                        discountApplied = true;
                                        break;
                                    }

                                    // The band is tested against the price chosen above, before
                                    // discount. A price outside the band leaves discountApplied
                                    // false, and later records are still tried.
                                    if (price >= discount.SalePriceLowerChecker &&
                                        price < discount.SalePriceUpperChecker)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                        gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                .ToString()
                                                .Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                .ToString()
                                                .Replace('/', '.')) / 100m);
                                        discountApplied = true;
                                    }

                                    break;
                                }
                                case 1:
                                {
                                    // Type 1 compares DiscountTypeValue with the product's
                                    // ProductSubGroupId; the rest follows type 0.
                                    if (discount.DiscountTypeValue != theP_A.TheProduct.theProductSubGroup.ProductSubGroupId)
                                {
                                    break;
                                }
                                if (!discount.DiscountBySalePrice)
                                {
                                    gridEX1.SetValue("DiscountPercent",
                                        m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                    gridEX1.SetValue("DiscountValue",
                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                            .ToString()
                                            .Replace('/', '.')) *
                                        Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                            .ToString()
                                            .Replace('/', '.')) / 100m);
                                    discountApplied = true;
                                    break;
                                }

                                if (price >= discount.SalePriceLowerChecker &&
                                    price < discount.SalePriceUpperChecker)
                                {
                                    gridEX1.SetValue("DiscountPercent",
                                        m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                    gridEX1.SetValue("DiscountValue",
                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                            .ToString()
                                            .Replace('/', '.')) *
                                        Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                            .ToString()
                                            .Replace('/', '.')) / 100m);
                                    discountApplied = true;
                                }

                                break;
                                }
                                case 2:
                                {
                                    // Type 2 compares DiscountTypeValue with the product's own
                                    // ProductId.
                                    if (discount.DiscountTypeValue != theP_A.TheProduct.ProductId)
                                    {
                                        break;
                                    }
                                    if (!discount.DiscountBySalePrice)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                        gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                .ToString()
                                                .Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                .ToString()
                                                .Replace('/', '.')) / 100m);
                                        discountApplied = true;
                                        break;
                                    }

                                    if (price >= discount.SalePriceLowerChecker &&
                                        price < discount.SalePriceUpperChecker)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                        gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                .ToString()
                                                .Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                .ToString()
                                                .Replace('/', '.')) / 100m);
                                        discountApplied = true;
                                    }

                                    break;
                                }
                                case 3:
                                {
                                    // Type 3 has no match test, so every product qualifies,
                                    // subject only to the price band when DiscountBySalePrice is
                                    // set.
                                    if (!discount.DiscountBySalePrice)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                        gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                .ToString()
                                                .Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                .ToString()
                                                .Replace('/', '.')) / 100m);
                                        discountApplied = true;
                                        break;
                                    }

                                    if (price >= discount.SalePriceLowerChecker &&
                                        price < discount.SalePriceUpperChecker)
                                    {
                                        gridEX1.SetValue("DiscountPercent",
                                            m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                        gridEX1.SetValue("DiscountValue",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                                .ToString()
                                                .Replace('/', '.')) *
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                                .ToString()
                                                .Replace('/', '.')) / 100m);
                                        discountApplied = true;
                                    }

                                    break;
                                }
                            }

                            // The break inside each case ends only the switch; this check is what
                            // ends the loop once a percent has been written.
                            if (discountApplied)
                            {
                                break;
                            }
                        }

                        // If no record applied, the per-unit percent is used, chosen the same way
                        // as in the TakhfifMoredi branch.
                        if (!discountApplied)
                        {
                            int rowUomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            if (theP_A.TheProduct.UOMId == rowUomId)
                            {
                                gridEX1.SetValue("DiscountPercent",
                                    m_CommonDA.FixedMyNumber(theP_A.TheProduct.PercentDiscount.ToString()));
                            }
                            else
                            {
                                Pro_UOMDATA rowProductUom =
                                    pro_UOMDA.GetByProductId_UOMId(theP_A.TheProduct.ProductId, rowUomId);
                                if (rowProductUom.UOMId == rowUomId)
                                {
                                    gridEX1.SetValue("DiscountPercent",
                                        m_CommonDA.FixedMyNumber(rowProductUom.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("DiscountPercent", 0);
                                }
                            }

                            gridEX1.SetValue("DiscountValue",
                                Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                                    .ToString()
                                    .Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent")
                                    .ToString()
                                    .Replace('/', '.')) / 100m);
                        }
                    }
                    else
                    {
                        // Neither TakhfifMoredi nor IsDiscountDate is on, so the row has no
                        // discount.
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }
                }
                else
                {
                    // DeactiveSatriTakhfif is on, so every new row gets a zero discount.
                    gridEX1.SetValue("DiscountPercent", 0);
                    gridEX1.SetValue("DiscountValue", 0);
                }
                // Both totals are SubTotalPrice minus DiscountValue. Example: 360 - 18 = 342 for
                // each.
                gridEX1.SetValue("TotalBeforMaliatAvarez",
                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                        .ToString()
                        .Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue")
                        .ToString()
                        .Replace('/', '.')));
                gridEX1.SetValue("TotalPrice",
                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice")
                        .ToString()
                        .Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue")
                        .ToString()
                        .Replace('/', '.')));
                // GhabzId is written only on new rows. A merged row keeps the GhabzId it already
                // had.
                gridEX1.SetValue("GhabzId", _theListOfGhabz.GhabzId);
                // Same per-unit cost as in the merge path. Example: TotalPrice 342, Few 3 and
                // FewINUOM 1 give 114.
                if (mych == 'K')
                {
                    decimal phiTamamShodeh = 0m;
                    if (Convert.ToDecimal(gridEX1.GetValue("Few")
                            .ToString()
                            .Replace('/', '.')) > 0m &&
                        Convert.ToDecimal(gridEX1.GetValue("FewINUOM")
                            .ToString()
                            .Replace('/', '.')) > 0m)
                    {
                        phiTamamShodeh = Convert.ToDecimal(gridEX1.GetValue("TotalPrice")
                                .ToString()
                                .Replace('/', '.')) /
                            Convert.ToDecimal(gridEX1.GetValue("Few")
                                .ToString()
                                .Replace('/', '.')) /
                            Convert.ToDecimal(gridEX1.GetValue("FewINUOM")
                                .ToString()
                                .Replace('/', '.'));
                    }
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phiTamamShodeh.ToString()));
                }
            }
            // From here on every step runs for each item, new or merged. It acts on the current
            // row: the new row, or for a merged item the matched row, unless
            // GotoLastRowInSpeedInvoice changed it. Totals are refreshed after each item only in
            // modes S, D and R.
            if (mych == 'S' || mych == 'D' || mych == 'R')
            {
                Refresh_NumericTotalPrice();
            }
            // WritePriceToCustomerDisplay receives numericEditBox_GhabelePardakht's value after
            // each item, so it sees the running amount.
            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            // With CommentProductAtInvoice on for this PC, Description comes from the product.
            // Otherwise it comes from the item, and a merged row gets the newest item's text.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
            {
                gridEX1.SetValue("Description", theP_A.TheProduct.Description);
            }
            else
            {
                gridEX1.SetValue("Description", _theListOfGhabz.TheGhabzItem[j].Description);
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // The Vaseteh list is rebuilt on every pass from customers with Vaseteh = 1 and
            // IsActive = 1, read from the returned DataSet's Customer table.
            dataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
            // The first entry has value 0 and is added before the customers, so ValueList[0] is
            // always this entry when it is read below.
            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
            for (int n = 0; n < dataSet.Tables["Customer"].Rows.Count; n++)
            {
                gridEX1.RootTable.Columns["Vaseteh"].ValueList
                    .Add(Convert.ToString(dataSet.Tables["Customer"].Rows[n]["CustomerName"]),
                        Convert.ToString(dataSet.Tables["Customer"].Rows[n]["CustomerName"]),
                        Convert.ToInt32(dataSet.Tables["Customer"].Rows[n]["CustomerId"]));
            }
            dataSet = null;
            // The row is reset to that first entry, with VasetehId, SahmVaseteh and Porsant at 0.
            // On a merged row this replaces whatever Vaseteh values the row held.
            gridEX1.SetValue("VasetehId", 0);
            gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
            gridEX1.SetValue("SahmVaseteh", 0);
            gridEX1.SetValue("Porsant", 0);
            // SahmVaseteh and Porsant become NoEdit for the whole column, not just this row.
            gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
            gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
            // AvePurchasePrice is written from the product on both new and merged rows.
            gridEX1.SetValue("AvePurchasePrice", theP_A.TheProduct.AvePurchasePrice);
            // With FewOneAtInvoice on for this PC, focus moves to the ProductCode cell of the last
            // grid row; otherwise to the Few column of the current row. The next pass sets
            // gridEX1.Row again at its start, so this move only matters after the last item.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
            {
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
            else
            {
                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
            }
        }
    }
}

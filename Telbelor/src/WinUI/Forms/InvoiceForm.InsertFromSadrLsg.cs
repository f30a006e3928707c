/*
 * Imports a list of scale records into the invoice grid gridEX1, one record per pass. Each record
 * is found through its PLU number and checked against stock for the current document type. Its
 * quantity is then either added to a matching line or written into a fresh line. A fresh line gets
 * its storehouse, units, price, discount and totals from settings, the customer and the product,
 * while a merged line only has its quantity and totals recalculated. Rows are addressed by making
 * them current in gridEX1 before GetValue and SetValue, so the order of Row assignments matters
 * throughout, and the form-level document type mych steers most branches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Microsoft.Office.Interop.Excel;
using Janus.Windows.ExplorerBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using Janus.Windows.ButtonBar;
using POS_PC_v3;
using System.Drawing.Printing;
using System.Data.OleDb;

using ccrTotalInvoice = CrystalDecisions.CrystalReports.Engine.ReportClass;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Adds each scale record in _theListOfSADRLSG to gridEX1, starting at row _Row. Processing
        /// stops at the first record whose PLU is unknown or whose stock check fails. Records
        /// already added stay in the grid.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int _Row, IList<SADR_DetailDATA> _theListOfSADRLSG)
        {
            // theProductAnbarData is replaced for each record by the stock lookup in the loop, so
            // this new instance only serves as a starting value before the first lookup.
            Product_AnbarDATA theProductAnbarData = new Product_AnbarDATA();
            // theProductData is likewise reassigned from the PLU lookup at the start of every
            // pass, and the null check there is what ends the import for an unknown PLU.
            ProductData theProductData = new ProductData();
            Pro_UOMDATA theProductUomData = new Pro_UOMDATA();
            // This data-access object is shared by two steps for new lines: filling the unit
            // drop-down, and looking up a per-unit discount percentage when the line's unit is not
            // the base unit.
            Pro_UOMDA theProductUomDA = new Pro_UOMDA();
            m_ProductCodeDA = new ProductCodeDA();
            // _Row is moved back one because next() moves it forward before each record. The first
            // record therefore lands on the _Row the caller passed in.
            _Row--;
            // inekhobe records whether the previous record opened a new grid line. If that record
            // was merged into an existing line, the next record reuses the same row index.
            // Example: _Row=5, record 1 is new and goes to row 5. Record 2 merges into an older
            // line. Record 3 then also goes to row 5+1=6 only if record 2 was new; otherwise it
            // stays on the index after record 1.
            bool inekhobe = true;
            // next() is a local function that captures _Row and inekhobe, so each call changes the
            // method's own variables and not copies. Because inekhobe starts as true, the first
            // call always advances. With _Row passed as 5, the decrement above gives 4, and the
            // first call brings it back to 5.
            void next()
            {
                if (inekhobe)
                {
                    _Row++;
                }
            }
            // Each pass handles one scale record. It checks stock, then either merges the record
            // into an existing line or fills a new line, and then updates totals, notes and agent
            // columns.
            for (int i = 0; i < _theListOfSADRLSG.Count; i++)
            {
                // The row index is advanced before anything about the record is known, so a record
                // that later stops the import has already moved _Row, though the new index is not
                // returned to the caller.
                next();
                // Every GetValue and SetValue call on gridEX1 below reads or writes the current
                // row, so this assignment must come first. The merge search and some later steps
                // move the current row, and the next pass puts it back on _Row here.
                gridEX1.Row = _Row;
                // The scale identifies items only by PLU number, so the product is looked up
                // through that number.
                theProductData = m_ProductDA.GetProductByPLUNO(_theListOfSADRLSG[i].PluNo);
                // An unknown PLU ends the whole import, not just this record.
                if (theProductData == null)
                {
                    // The message includes the PLU that was not found. Because the return happens
                    // before any grid write for this record, earlier records keep their lines, but
                    // this record's totals refresh, customer display, description and agent steps
                    // are not run.
                    MessageBox.Show("شماره حافظه " + _theListOfSADRLSG[i].PluNo + " در کامپیوتر یافت نشد");
                    return;
                }
                // Stock is checked against the product's own storehouse, which may differ from the
                // storehouse picked for the line further down.
                theProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(theProductData.AnbarId, theProductData.ProductId);
                // The stock check is skipped for document types K, Y and P, for return documents,
                // and on a PC whose per-machine setting NegativeSale is on.
                if (mych != 'K' && mych != 'Y' && mych != 'P'
                    && _IsBargashti != true
                    && !m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                {
                    // Both quick-sale sums are keyed on the storehouse and product of the stock
                    // record just loaded. Neither uses the storehouse chosen later for the line by
                    // document type.
                    decimal Forisum = m_Product_AnbarDA.SumFewInForiSD(theProductAnbarData.AnbarId, theProductAnbarData.ProductId);
                    decimal SakhtValwForisum = m_Product_AnbarDA.SumFewInForiW(theProductAnbarData.AnbarId, theProductAnbarData.ProductId);
                    // Available stock is Exist minus quick-sale quantities plus the other quick
                    // quantity. Example: Exist 10, Forisum 4, SakhtValwForisum 1 gives 7.
                    decimal talaash = theProductAnbarData.Exist - Forisum + SakhtValwForisum;
                    // Zero counts as unavailable. The method returns, so the records after this
                    // one are not added.
                    if (talaash <= 0)
                    {
                        // The warning uses right-to-left reading and alignment flags because its
                        // text is Persian. It offers only an OK button, so the user cannot
                        // continue the import past this record.
                        MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }
                // peidanakhod is set to true again for every record and is cleared only when a
                // matching line absorbs the quantity. It is the flag that decides whether the
                // new-line block runs.
                bool peidanakhod = true;
                #region جمع زدن سطر های تکراری در یک سطر

                // The current row is saved here because the merge search below moves gridEX1.Row.
                // The new line is written back to this saved row.
                int ch1 = (gridEX1.Row);


                // Merging is a per-machine setting. When it is off, every scale record gets its
                // own line even if the product is already in the grid.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                {


                    // The last grid row is left out of the search, following the comment that it
                    // holds the total.
                    for (int i1 = 0; i1 < gridEX1.RowCount - 1; i1++)////ردیف هانباید شمرده شوند//اخرین ردیف جمع هست
                    {
                        // Each candidate row is made current in turn, because GetValue reads only
                        // the current row. When no row matches, the search leaves gridEX1.Row on
                        // the last row it checked, which is why the saved ch1 is put back before a
                        // new line is written.
                        gridEX1.Row = i1;
                        // The candidate row's storehouse and product ids are read as integers so
                        // that they can be compared exactly with the ids of the record's stock
                        // entry.
                        int ghab1 = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        int ghab2 = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // A line matches only when both the storehouse and the product match. The
                        // same product in another storehouse gets a separate line.
                        if (theProductAnbarData.AnbarId == ghab1 && theProductAnbarData.ProductId == ghab2)
                        {

                            // Grid text is normalised so that a '/' decimal separator is read as
                            // '.' before it is converted to decimal. This pattern repeats on every
                            // read below.
                            decimal darGrid = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            // WeightUnit 0 means the scale's weight is the quantity. Any other
                            // value means the scale's counted QTY is the quantity. The same rule
                            // is used for new lines.
                            if (theProductData.WeightUnit == 0)
                            {
                                // The weight goes through its string form before conversion to
                                // decimal and is added to the line's existing Few. Example: a line
                                // holding Few 1.2 and a record weighing 0.8 becomes 2.0, which is
                                // written back through FixedMyNumber.
                                string weighttsring1 = _theListOfSADRLSG[i].Weight.ToString();
                                decimal weight1 = Convert.ToDecimal(weighttsring1);
                                weight1 = weight1 + darGrid;
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(weight1.ToString()));
                            }
                            else
                            {
                                // Counted items add the scale's QTY to the line in the same way.
                                // Example: a line with Few 3 and a record with QTY 2 is written
                                // back as Few 5.
                                string qtytsring1 = _theListOfSADRLSG[i].QTY.ToString();
                                decimal qty1 = Convert.ToDecimal(qtytsring1);
                                qty1 = qty1 + darGrid;
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(qty1.ToString()));
                            }


                            // With Tool and Arz forced to 1, ProductArea always equals Few.
                            gridEX1.SetValue("Tool", 1);
                            gridEX1.SetValue("Arz", 1);
                            // ProductArea is recalculated from the updated Few. Example: Few 5
                            // times Tool 1 times Arz 1 gives ProductArea 5, which is written
                            // through FixedMyNumber like the other numeric cells.
                            decimal productarea1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(productarea1.ToString()));


                            // FewInUOM is read from the existing line, so a line whose unit had
                            // been switched keeps its conversion factor when scale quantity is
                            // added to it, and the unit text reflects that factor.
                            decimal fewUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal few1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string BUOM1 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            // UnitMoadel is the quantity in base units followed by the base unit
                            // name. Example: Few 2.5 with FewInUOM 1 gives "2.5" plus the unit
                            // name.
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((few1 * fewUOM1).ToString()) + " " + BUOM1);

                            // CheckMazadKasriColumn is called at the same step in the merge path
                            // and in the new-line path: after the quantity and unit text are set
                            // and before the price totals are recalculated.
                            CheckMazadKasriColumn();

                            // The line totals are recalculated from the new Few. A percentage
                            // DiscountValue is recalculated from the new SubTotalPrice.
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // When DiscountPercent is zero or negative, DiscountValue is left as
                            // it was, so a discount amount already on the line stays. Example: a
                            // new SubTotalPrice of 50000 with 5 percent gives a DiscountValue of
                            // 2500.
                            decimal darsadTakhfif1 = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                            if (darsadTakhfif1 > 0)
                            {
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * darsadTakhfif1 / 100);
                            }
                            // Both totals subtract the same DiscountValue from SubTotalPrice.
                            // Example: a SubTotalPrice of 50000 minus a DiscountValue of 2500
                            // writes 47500 into TotalBeforMaliatAvarez and into TotalPrice.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            if (mych == 'K')
                            {
                                // The unit cost starts at 0 and is written as 0 whenever Few or
                                // the conversion factor is not positive, so the column always
                                // receives a value for type K.
                                decimal phiripaykhahdar1 = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    // For type K this is the unit cost after discount: TotalPrice
                                    // / Few / FewInUOM. Example: 1200 / 3 / 2 = 200. The check
                                    // above keeps a zero Few or FewInUOM from causing a division
                                    // by zero, in which case the cost stays 0.
                                    phiripaykhahdar1 = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }

                                // Only type K writes this column on a merge. Other document types
                                // leave whatever value the merged line already held in
                                // PhiTamamShodehAfterMaliatAvarez.
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phiripaykhahdar1.ToString()));

                            }

                            // Quick-sale documents (S and D) move back to their last row after a
                            // merge.
                            if (mych == 'S' || mych == 'D')
                            {
                                // GotoLastRowInSpeedInvoice receives the merged row's index. The
                                // totals refresh, description, agent and average-price steps after
                                // the merge region write to whichever row is current when this
                                // call returns.
                                GotoLastRowInSpeedInvoice(gridEX1.Row);
                            }
                            // Only the first matching line takes the quantity, because of the
                            // break below. Setting inekhobe to false makes the next record reuse
                            // this row index.
                            peidanakhod = false;
                            inekhobe = false;
                            break;
                        }

                    }
                }
                #endregion


                #region حالت عادی
                // This block runs only when no line absorbed the record, either because merging is
                // off on this machine or because no row held the same storehouse and product pair.
                if (peidanakhod)
                {
                    // A record that was not merged always opens a new line, so the next record
                    // moves on one row.
                    inekhobe = true;
                    #region اطلاعات هر سطر
                    // Writing goes back to the row that was current before the merge search.
                    gridEX1.Row = ch1;
                    // ProductId is written before the storehouse, unit and price steps, so the row
                    // is tied to the product as soon as filling starts.
                    gridEX1.SetValue("ProductId", theProductAnbarData.ProductId);
                    // The product is loaded again by id into the form-level field ProData_Current,
                    // so its value stays after this method returns and belongs to the last new
                    // line written.
                    ProData_Current = m_ProductDA.GetById(theProductAnbarData.ProductId);
                    // The storehouse drop-down is rebuilt for each product so that it lists only
                    // the storehouses where this product is defined.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    // The filter is built by appending the numeric ProductId to a where clause.
                    // Each entry added below carries the storehouse name twice and its AnbarId, so
                    // the drop-down holds only storehouses that have a stock record for this
                    // product.
                    IList<Product_AnbarDTO> theProductAnbarDTO = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + theProductAnbarData.TheProduct.ProductId);

                    for (int j = 0; j < theProductAnbarDTO.Count; j++)
                    {
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(theProductAnbarDTO[j].AnbarName, theProductAnbarDTO[j].AnbarName, theProductAnbarDTO[j].AnbarId);
                    }

                    // The storehouse is chosen by document type. Each type has its own setting
                    // flag and default storehouse id. The default is used only when the flag is
                    // on, the id is positive and the storehouse exists. In every other case the
                    // product's own storehouse is used.
                    switch (mych)
                    {
                        // F and R share one branch, controlled by the ForoshHasDefaultAnbar flag
                        // and the ForoshDefaultAnbarId value. When the flag is false, the outer
                        // else puts the line on the product's own storehouse.
                        case 'F':
                        case 'R'://استعلام حواله
                            //حواله خروج مستقیم
                            if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                // GetIdByName returns the configured storehouse id. Zero or a
                                // negative number sends the line to the product's own storehouse
                                // in the matching else branch below.
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    // A positive configured id with no storehouse record behind it
                                    // falls back to the product's own storehouse rather than
                                    // leaving the storehouse cells empty.
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        // If the product is not yet defined in the default
                                        // storehouse, a zero-stock record dated today is inserted
                                        // first, so the line never points at an undefined
                                        // product/storehouse pair.
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        // When the product and the default storehouse are already
                                        // paired, the line only needs the storehouse id and name,
                                        // and nothing is written to the database.
                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            // The new stock record starts with every quantity,
                                            // limit and reorder level at zero, so only its ids and
                                            // its creation date carry information.
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            // The date is converted from Gregorian to Shamsi and
                                            // back, and the result is what is stored as FirstDate.
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            // Insert is called before the storehouse cells are
                                            // set, so the pairing exists in the database by the
                                            // time the line refers to it. This insert stays in
                                            // place even if a later record stops the import.
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // The product's own storehouse comes from the navigation
                                        // properties TheProduct.AnbarId and
                                        // TheProduct.TheAnbar.AnbarName of the stock record that
                                        // was loaded for the stock check.
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // K follows the same steps as F and R, using the KharidHasDefaultAnbar
                        // flag and the KharidDefaultAnbarId value, including the zero-stock insert
                        // when the pairing does not yet exist.
                        case 'K'://رسید
                            //حواله خروج مستقیم
                            if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Y uses BarForoshHasDefaultAnbar and BarForoshDefaultAnbarId, with the
                        // same positive-id check, storehouse existence check and zero-stock insert
                        // as the cases above.
                        case 'Y': ///بارفروش - برگشتی مستقیم
                            if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // X uses BarKharidHasDefaultAnbar and BarKharidDefaultAnbarId, following
                        // the same pattern of checks and fallbacks.
                        case 'X': ///بارفروش - برگشتی مستقیم
                            if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Z uses ZayeatHasDefaultAnbar and ZayeatDefaultAnbarId, following the
                        // same pattern of checks and fallbacks.
                        case 'Z':///زائدات - کاهشی
                            if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Q uses MasrafiHasDefaultAnbar and MasrafiDefaultAnbarId, following the
                        // same pattern of checks and fallbacks.
                        case 'Q'://زائدات - کاهشی
                            if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        case 'D':///فروش سریع
                        case 'S':///فروش سریع
                            // For S and D, the current user's own quick-sale storehouse takes
                            // priority over the software-wide ForiDefaultAnbarId setting.
                            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                            {
                                // A positive user storehouse id with no storehouse record behind
                                // it sends the line to the product's own storehouse. The
                                // software-wide ForiDefaultAnbarId is not tried in that case,
                                // because the else-if below is skipped.
                                AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);

                                if (thedevAnbarDATA != null)
                                {
                                    bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, theProductAnbarData.ProductId);

                                    if (darAnbarForoshBood == true)
                                    {
                                        // The user's storehouse id and the storehouse name are
                                        // written only after the pairing check, as in the cases
                                        // driven by software settings.
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                        // The user's storehouse id is stored after int.Parse of
                                        // its string form, which gives the same integer as the
                                        // property itself.
                                        newProductAnbarData.AnbarId = int.Parse(HomePage.CurrentUser_Data.ForiDefaultAnbarId.ToString());
                                        newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                        newProductAnbarData.Exist = 0;
                                        newProductAnbarData.FirstExist = 0;
                                        newProductAnbarData.Exist2 = 0;
                                        newProductAnbarData.FirstExist2 = 0;
                                        newProductAnbarData.MinValue = 0;
                                        newProductAnbarData.MaxValue = 0;
                                        newProductAnbarData.ReorderPoint = 0;
                                        string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                        // The zero-stock pairing for the user's storehouse is
                                        // inserted in the same way as for the software-wide
                                        // defaults, and before the line refers to it.
                                        m_Product_AnbarDA.Insert(newProductAnbarData);
                                        gridEX1.SetValue("AnbarId", int.Parse(HomePage.CurrentUser_Data.ForiDefaultAnbarId.ToString()));
                                        gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)//اگر بخواهیم انبار خاصی که در تنظیمات تعیین شده مربوط به فروش است تنظیم شود
                            {
                                // The software-wide quick-sale default is reached only when the
                                // current user's ForiDefaultAnbarId is not positive and
                                // ForiHasDefaultAnbar is true.
                                int devAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                if (devAnbarId > 0)
                                {
                                    AnbarDATA thedevAnbarDATA = m_AnbarDA.GetById(devAnbarId);

                                    if (thedevAnbarDATA != null)
                                    {
                                        bool darAnbarForoshBood = m_Product_AnbarDA.IsDefineProductIdInAnbarId(devAnbarId, theProductAnbarData.ProductId);

                                        if (darAnbarForoshBood == true)
                                        {
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                                            newProductAnbarData.AnbarId = devAnbarId;
                                            newProductAnbarData.ProductId = theProductAnbarData.ProductId;
                                            newProductAnbarData.Exist = 0;
                                            newProductAnbarData.FirstExist = 0;
                                            newProductAnbarData.Exist2 = 0;
                                            newProductAnbarData.FirstExist2 = 0;
                                            newProductAnbarData.MinValue = 0;
                                            newProductAnbarData.MaxValue = 0;
                                            newProductAnbarData.ReorderPoint = 0;
                                            string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                            m_Product_AnbarDA.Insert(newProductAnbarData);
                                            gridEX1.SetValue("AnbarId", devAnbarId);
                                            gridEX1.SetValue("AnbarName", thedevAnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Types without a case of their own, such as P and A, always take the
                        // product's own storehouse, with no setting consulted.
                        default:
                            gridEX1.SetValue("AnbarId", theProductAnbarData.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProductAnbarData.TheProduct.TheAnbar.AnbarName);
                            break;
                    }
                    // The group and subgroup names are read through the product's subgroup and
                    // that subgroup's main group, both reached from the stock record loaded for
                    // this record.
                    gridEX1.SetValue("ProductMainGroupName", theProductAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", theProductAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName);
                    // The unit drop-down is rebuilt for each new line. The base unit comes first
                    // with the product's UOMId, and then every extra unit from the product's unit
                    // records is added.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(theProductAnbarData.TheProduct.theUOM.UOMName, theProductAnbarData.TheProduct.theUOM.UOMName, theProductAnbarData.TheProduct.UOMId);
                    // A new line starts in the product's base unit, so the conversion factor is 1.
                    gridEX1.SetValue("FewInUOM", 1);
                    // This where clause is also built by appending the numeric ProductId. An empty
                    // result leaves only the base unit in the drop-down.
                    IList<Pro_UOMDTO> theProductUomList = theProductUomDA.FindDTO(" where ProductId=" + theProductAnbarData.TheProduct.ProductId);

                    for (int j = 0; j < theProductUomList.Count; j++)
                    {
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(theProductUomList[j].UOMName, theProductUomList[j].UOMName, theProductUomList[j].UOMId);
                    }

                    // BaseUOMId, BaseUOMName and UOMId all start on the base unit, which matches
                    // the FewInUOM of 1 set just above.
                    gridEX1.SetValue("BaseUOMId", theProductAnbarData.TheProduct.UOMId);
                    gridEX1.SetValue("BaseUOMName", theProductAnbarData.TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("UOMId", theProductAnbarData.TheProduct.UOMId);
                    // RowNumber is the grid row index plus one, so numbering starts at 1.
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("ProductCode", theProductAnbarData.TheProduct.ProductCode); 
                    gridEX1.SetValue("ProductName", theProductAnbarData.TheProduct.ProductName);
                    // This is the same rule as in the merge: weight for WeightUnit 0, otherwise
                    // the counted quantity.
                    if (theProductAnbarData.TheProduct.WeightUnit == 0)
                    {
                        // FixedMyNumber receives the weight as a string, and its result is what
                        // the new line holds as Few, the value that the area, unit text and totals
                        // below are calculated from.
                        string weighttsring = _theListOfSADRLSG[i].Weight.ToString();
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(weighttsring));
                    }
                    else
                    {
                        string qtytsring = _theListOfSADRLSG[i].QTY.ToString();
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(qtytsring));
                    }
                    gridEX1.SetValue("ProductCode", theProductAnbarData.TheProduct.ProductCode);
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);

                    decimal productarea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(productarea.ToString()));
                    // UOMName shows the base unit name, matching the UOMId that was set above.
                    gridEX1.SetValue("UOMName", theProductAnbarData.TheProduct.theUOM.UOMName);

                    // Document types not listed in the switch below keep a price of 0. For K, Q, X
                    // and Z, a PhiTypeInKharid value other than 1, 2 or 3 also leaves 0.
                    decimal phicalcform = 0;

                    switch (mych)
                    {

                        // F, R and Y price against the customer held in my_InvoiceDATA. They are
                        // the only types here that honour the customer's PriceByLastKharid flag.
                        case 'F':
                        case 'R':
                        case 'Y':
                            // With LastPriceForForosh off, a customer whose SellTypeId is not 1
                            // gets the price for their sell type from Pro_SellType. The exception
                            // is products whose Model is the "#*Not_Article*#" marker, which
                            // follow the base rules.
                            if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                            {
                                // With SellTypeId 1 the base rules below apply. Any other sell
                                // type takes that type's price from Pro_SellType for ordinary
                                // products.
                                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (theProductAnbarData.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA pro_SellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA pro_SellTypeDATA = pro_SellTypeDA.GetByProductId_SellTypeId(theProductAnbarData.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                        // The Pro_SellType price for this product and sell type
                                        // becomes the computed price, and it replaces the
                                        // purchase, discount and sale price rules entirely.
                                        phicalcform = pro_SellTypeDATA.Price;
                                    }
                                    else
                                    {
                                        // The base rule for invoices is: the purchase price if the
                                        // customer is priced by last purchase; otherwise the
                                        // discounted sale price when that is on and positive;
                                        // otherwise the sale price.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                        {
                                            // Pricing by last purchase puts the product's
                                            // PurchasePrice on the line before any discounted sale
                                            // price is considered.
                                            phicalcform = theProductAnbarData.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {
                                            if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Example: a customer with PriceByLastKharid off and a product
                                    // with IsSaleWithDiscount on and SalePriceWithDiscount 9000
                                    // gets 9000. With that price at 0, the positive check fails
                                    // and SalePrice is used.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                    {
                                        phicalcform = theProductAnbarData.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With LastPriceForForosh on, the sell type is not consulted at
                                // all. PriceByLastKharid still comes first, and the final fallback
                                // is LastSalePrice.
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                {
                                    phicalcform = theProductAnbarData.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        // LastSalePrice is used only when LastPriceForForosh is
                                        // on, the customer is not priced by last purchase, and no
                                        // positive discounted price applies.
                                        phicalcform = theProductAnbarData.TheProduct.LastSalePrice;
                                    }
                                }
                            }
                            break;
                        // Pre-invoices ignore PriceByLastKharid. With LastPriceForForosh on, the
                        // fallback is LastSalePrice instead of SalePrice. The same holds for S and
                        // D below.
                        case 'P'://پیش فاکتور فروش
                        case 'A':
                            // P and A price against the customer held in my_PreInvoiceDATA, with
                            // the same sell-type step as invoices but without the
                            // PriceByLastKharid step.
                            if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                            {
                                if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (theProductAnbarData.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA pro_SellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA pro_SellTypeDATA = pro_SellTypeDA.GetByProductId_SellTypeId(theProductAnbarData.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                        phicalcform = pro_SellTypeDATA.Price;
                                    }
                                    else
                                    {
                                        if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // Example: IsSaleWithDiscount on with SalePriceWithDiscount 0
                                    // fails the positive check, so SalePrice becomes the computed
                                    // price.
                                    if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    phicalcform = theProductAnbarData.TheProduct.LastSalePrice;
                                }
                            }
                            break;
                        case 'D':
                        case 'S':
                            // D and S price against the customer held in my_SpeedInvoiceDATA.
                            // Their rules match those for P and A.
                            if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (theProductAnbarData.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA pro_SellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA pro_SellTypeDATA = pro_SellTypeDA.GetByProductId_SellTypeId(theProductAnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                        phicalcform = pro_SellTypeDATA.Price;
                                    }
                                    else
                                    {
                                        if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (theProductAnbarData.TheProduct.IsSaleWithDiscount == true && theProductAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    phicalcform = theProductAnbarData.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    phicalcform = theProductAnbarData.TheProduct.LastSalePrice;
                                }
                            }
                            break;
                        case 'K':
                        case 'Q':
                        case 'X':
                        case 'Z':
                            // For purchase-side types the setting picks the price: 1 is the last
                            // purchase price, 2 is the average purchase price, 3 is the sale
                            // price.
                            int PhiTypeInKHrid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                            // Example: with PhiTypeInKharid 2, the product's AvePurchasePrice
                            // becomes the computed price for a receipt line.
                            switch (PhiTypeInKHrid)
                            {
                                case 1:
                                    phicalcform = theProductAnbarData.TheProduct.PurchasePrice;
                                    break;
                                case 2:
                                    phicalcform = theProductAnbarData.TheProduct.AvePurchasePrice;
                                    break;
                                case 3:
                                    phicalcform = theProductAnbarData.TheProduct.SalePrice;
                                    break;
                            }

                            break;

                    }
                    // PurcachPrice is filled with the product's PurchasePrice on every new line,
                    // whatever price was chosen above.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProductAnbarData.TheProduct.PurchasePrice.ToString()));
                    // The customer's last sale price is looked up only for type F, and only while
                    // that column is visible, so a hidden column costs no query.
                    if (mych == 'F')
                    {
                        if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                        {
                            // The lookup uses the product's own storehouse from the stock record,
                            // not the storehouse set on the line, together with the customer id
                            // converted from comboBox_Customer.SelectedValue.
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(theProductAnbarData.AnbarId, theProductAnbarData.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }
                    #region قیمت از ترازو
                    // DifPriceWithLSG only decides whether a mismatch is reported to the user. In
                    // both branches SetPriceFromLSGScale decides which price wins when the scale
                    // price and the computed price differ. When they are equal, the computed price
                    // is used.
                    bool difpricewithlsg1 = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                    // Example: a scale price of 41000 against a computed 40000 with
                    // SetPriceFromLSGScale on puts 41000 in Price, and with it off puts 40000.
                    // With DifPriceWithLSG on, the user first sees a message with both prices.
                    if (difpricewithlsg1 == false)
                    {
                        // The scale's unit price and the computed price are compared as decimals,
                        // so any difference at all counts as a mismatch.
                        if (_theListOfSADRLSG[i].Uprice != phicalcform)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            {
                                // The scale's Uprice is written through FixedMyNumber, like every
                                // other price in this method.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfSADRLSG[i].Uprice.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(phicalcform.ToString()));
                            }

                        }
                        else
                        {
                            // Equal prices need no choice, so the computed price is written
                            // directly.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(phicalcform.ToString()));
                        }
                    }
                    else
                    {
                        if (_theListOfSADRLSG[i].Uprice != phicalcform)
                        {
                            // The message names the product and shows both prices through
                            // FixedMyNumber. It waits for the user to confirm, and Price is set
                            // only after that.
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nقیمت کالای \n"
                                + theProductAnbarData.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(phicalcform.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(_theListOfSADRLSG[i].Uprice.ToString())
                            + "\nلطفا این مورد را به مدیریت اطلاع دهید"
                            , " "
                            , "تایید"
                            , ""
                            , ""
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Warning
                            , MessageBoxDefaultButton.Button1
                            );
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfSADRLSG[i].Uprice.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(phicalcform.ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(phicalcform.ToString()));
                        }
                    }
                    #endregion


                    // When the unit record has a positive Pro_UOMId, its product code, unit,
                    // conversion factor and sale price replace the base-unit values. That includes
                    // the price chosen by the scale comparison above.
                    if (theProductUomData.Pro_UOMId > 0)
                    {
                        gridEX1.SetValue("ProductCode", theProductUomData.ProductCode);
                        gridEX1.SetValue("UOMId", theProductUomData.UOMId);
                        gridEX1.SetValue("UOMName", theProductUomData.TheUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(theProductUomData.ConvertionFactor.ToString()));
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(theProductUomData.SalePrice.ToString()));
                    }
                    // UnitMoadel is rebuilt here because FewInUOM may have changed in the unit
                    // step just above. Example: Few 2 with FewInUOM 12 gives 24 followed by the
                    // base unit name.
                    decimal fewUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string BUOM = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((few * fewUOM).ToString()) + " " + BUOM);

                    CheckMazadKasriColumn();

                    // SubTotalPrice is Few × Price. Example: 2.5 × 40000 = 100000.
                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                #region upper cellish

                    // Line discount has three modes. DeactiveSatriTakhfif turns discount off
                    // entirely. TakhfifMoredi uses the product or unit percentage. IsDiscountDate
                    // applies seasonal rules and falls back to the product percentage. If none
                    // applies, discount is 0.
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                    {
                        // TakhfifMoredi is checked before IsDiscountDate, so when both are on, the
                        // seasonal rules are not looked at.
                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                        {
                            // UOMId is read back from the grid, so it reflects any unit set in the
                            // unit step above and not only the base unit.
                            int uomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            // In the base unit the product's own percentage is used. In another
                            // unit, that unit's percentage is used, or 0 if the unit record does
                            // not match.
                            if (theProductAnbarData.TheProduct.UOMId == uomId)
                            {
                                // Example: a base-unit line with PercentDiscount 8 gets
                                // DiscountPercent 8, and with a SubTotalPrice of 100000 the
                                // DiscountValue below becomes 8000.
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProductAnbarData.TheProduct.PercentDiscount.ToString()));
                            }
                            else
                            {
                                // The unit record's own UOMId is checked against the requested one
                                // before its percentage is used. Any other result gives a zero
                                // percentage.
                                Pro_UOMDATA thepro_UOMDATA = theProductUomDA.GetByProductId_UOMId(theProductAnbarData.TheProduct.ProductId, uomId);
                                if (thepro_UOMDATA.UOMId == uomId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(thepro_UOMDATA.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    // An unmatched unit record gives a zero percentage and not the
                                    // product's base percentage.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                }
                            }
                            // DiscountValue is SubTotalPrice × percent / 100. Example: 100000 × 10
                            // / 100 = 10000.
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                        {
                            DiscountInSeasonsDA discountInSeasonsDA = new DiscountInSeasonsDA();
                            // Today's date goes through Shamsi and back and is then written as
                            // eight-digit year-month-day text with the invariant culture. The
                            // query keeps only active rules whose FromDate and ToDate both include
                            // that day, as a text comparison in the database.
                            string tstr1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            IList<DiscountInSeasonsDTO> discountInSeasonsDTOL1 = discountInSeasonsDA.FindDTO(
                            " Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(tstr1).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(tstr1).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");

                            // yaftshodakh231 records whether any seasonal rule set the discount.
                            // It both ends the rule loop and skips the product-percentage fallback
                            // after it.
                            bool yaftshodakh231 = false;
                            // Rules are tried in the order they are returned, and the first one
                            // that applies wins. DiscountType 0 matches the main group, 1 the
                            // subgroup, 2 the product, and 3 applies to every product.
                            for (int i1 = 0; i1 < discountInSeasonsDTOL1.Count; i1++)
                            {
                                // The list provides ids, so each rule is reloaded in full by
                                // DiscountId, and a rule that comes back null is skipped.
                                DiscountInSeasonsDATA discountInSeasonsDATA1 = discountInSeasonsDA.GetById(discountInSeasonsDTOL1[i1].DiscountId);

                                if (discountInSeasonsDATA1 != null)
                                {
                                    int discounttype = discountInSeasonsDATA1.DiscountType;
                                    // discounttype selects which product attribute
                                    // DiscountTypeValue is compared with. Types 0 to 2 need a
                                    // match, while type 3 needs none.
                                    switch (discounttype)
                                    {
                                        case 0://گروه
                                            // A main-group rule matches when DiscountTypeValue
                                            // equals the product's main group id, reached through
                                            // its subgroup.
                                            if (discountInSeasonsDATA1.DiscountTypeValue == theProductAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                            {
                                                // A rule that is not banded by sale price applies at
                                                // any price. Example: 10 percent on a SubTotalPrice
                                                // of 100000 gives a DiscountValue of 10000.
                                                if (discountInSeasonsDATA1.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    yaftshodakh231 = true;
                                                }
                                                else
                                                {
                                                    // A price-banded rule applies when the computed
                                                    // price, not the possibly scale-set grid Price,
                                                    // falls in the range lower inclusive to upper
                                                    // exclusive. Example: with bounds 10000 and 20000, a
                                                    // price of 20000 does not qualify.
                                                    if (phicalcform >= discountInSeasonsDATA1.SalePriceLowerChecker && phicalcform < discountInSeasonsDATA1.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        yaftshodakh231 = true;
                                                    }
                                                }
                                            }
                                            break;
                                        case 1://زیر گروه
                                            // A subgroup rule matches when DiscountTypeValue
                                            // equals the product's subgroup id. It is handled
                                            // exactly like the main-group rule after that.
                                            if (discountInSeasonsDATA1.DiscountTypeValue == theProductAnbarData.TheProduct.theProductSubGroup.ProductSubGroupId)
                                            {
                                                if (discountInSeasonsDATA1.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    yaftshodakh231 = true;
                                                }
                                                else
                                                {
                                                    if (phicalcform >= discountInSeasonsDATA1.SalePriceLowerChecker && phicalcform < discountInSeasonsDATA1.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        yaftshodakh231 = true;
                                                    }
                                                }
                                            }
                                            break;
                                        case 2:
                                            // A product rule matches when DiscountTypeValue equals
                                            // the product's own id.
                                            if (discountInSeasonsDATA1.DiscountTypeValue == theProductAnbarData.TheProduct.ProductId)
                                            {
                                                if (discountInSeasonsDATA1.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    yaftshodakh231 = true;
                                                }
                                                else
                                                {
                                                    if (phicalcform >= discountInSeasonsDATA1.SalePriceLowerChecker && phicalcform < discountInSeasonsDATA1.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        yaftshodakh231 = true;
                                                    }
                                                }
                                            }
                                            break;

                                        // Type 3 has no value to match, so it applies to the line
                                        // outright, or only inside its price band when
                                        // DiscountBySalePrice is set.
                                        case 3:
                                            if (discountInSeasonsDATA1.DiscountBySalePrice == false)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                yaftshodakh231 = true;
                                            }
                                            else
                                            {
                                                if (phicalcform >= discountInSeasonsDATA1.SalePriceLowerChecker && phicalcform < discountInSeasonsDATA1.SalePriceUpperChecker)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA1.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    yaftshodakh231 = true;
                                                }
                                            }
                                            break;
                                    }
                                }
                                // A rule that did not apply leaves the flag false, so the loop
                                // moves on to the next rule. A DiscountType outside 0 to 3 also
                                // applies nothing.
                                if (yaftshodakh231 == true)
                                {
                                    break;
                                }
                            }
                            // If no seasonal rule matched, the line falls back to the product or
                            // unit percentage, as in the TakhfifMoredi mode.
                            if (!yaftshodakh231)
                            {
                                // This repeats the TakhfifMoredi unit rule, so a line with no
                                // applicable seasonal rule still gets the product or unit
                                // percentage.
                                int uomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (theProductAnbarData.TheProduct.UOMId == uomId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProductAnbarData.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    Pro_UOMDATA thepro_UOMDATA = theProductUomDA.GetByProductId_UOMId(theProductAnbarData.TheProduct.ProductId, uomId);
                                    if (thepro_UOMDATA.UOMId == uomId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(thepro_UOMDATA.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }
                                // The fallback percentage is applied to the current SubTotalPrice
                                // in the same way as in the TakhfifMoredi mode.
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                        }
                        else
                        {
                            // With neither TakhfifMoredi nor IsDiscountDate on, both discount
                            // cells are set to zero.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }
                    }
                    else
                    {
                        // With DeactiveSatriTakhfif on, both discount cells are cleared whatever
                        // the other two discount settings say.
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }
                #endregion
                    // In this method both totals are SubTotalPrice minus DiscountValue, so they
                    // hold the same value.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                    if (mych == 'K')
                    {
                        // A new type K line gets the same unit cost as a merged line, calculated
                        // from TotalPrice after the discount step.
                        decimal phiripaykhahdar1 = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            phiripaykhahdar1 = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        }

                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phiripaykhahdar1.ToString()));

                    }


                    #endregion
                }
                #endregion
                // Document totals are refreshed for S, D and R before the customer display reads
                // the payable amount.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    // Refresh_NumericTotalPrice runs before the display is written, so for these
                    // types numericEditBox_GhabelePardakht reflects this record. For other types
                    // the box is read as it stands. Either way, its value is converted to decimal
                    // and sent after every record, merged or new.
                    Refresh_NumericTotalPrice();
                }

                // The customer display shows the document's payable amount, not this line's price.
                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                #region توضیحات
                // Copying the product description into the line is a per-machine choice. Otherwise
                // the description is cleared.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                {
                    // The product description is written to the current row, so a merged line
                    // takes it as well.
                    gridEX1.SetValue("Description", theProductAnbarData.TheProduct.Description);
                }
                else
                {
                    // With the setting off, an empty string replaces any description a merged line
                    // already had.
                    gridEX1.SetValue("Description", "");
                }
                #endregion
                // The agent list is rebuilt for every record, from active customers flagged
                // Vaseteh. Entry 0 is the "no agent" item with id 0.
                System.Data.DataSet vasetehList8 = new System.Data.DataSet();
                // FindAllCustomer returns a DataSet whose Customer table supplies each agent's
                // CustomerName and CustomerId.
                vasetehList8 = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                // Clearing the list before refilling it stops agents from being listed twice when
                // several records are imported in one call.
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                // The first entry is the no-agent item with value 0, which the reset below selects
                // by its index.
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                for (int i8 = 0; i8 < vasetehList8.Tables["Customer"].Rows.Count; i8++)
                {
                    // Each agent entry uses the customer name as its text and the CustomerId as
                    // its value.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(vasetehList8.Tables["Customer"].Rows[i8]["CustomerName"]), Convert.ToString(vasetehList8.Tables["Customer"].Rows[i8]["CustomerName"]), Convert.ToInt32(vasetehList8.Tables["Customer"].Rows[i8]["CustomerId"]));
                }
                // The local reference is dropped once the drop-down is filled. The next record
                // queries the agents again.
                vasetehList8 = null;
                // New and merged lines alike are reset to no agent, with a zero share and zero
                // commission.
                gridEX1.SetValue("VasetehId", 0);
                // The Vaseteh cell takes the text of entry 0, which matches the VasetehId of 0 set
                // just above.
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                // SahmVaseteh and Porsant are set to zero, so a merged line loses any share or
                // commission it held.
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                // The share and commission columns are made read-only while no agent is chosen.
                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                // The EditType change applies to the whole column and not only to this row, so
                // share and commission become read-only on every line.
                gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                

                // AvePurchasePrice is written to whichever row is current, the merged row or the
                // new row, from the product loaded with the stock record.
                gridEX1.SetValue("AvePurchasePrice", theProductAnbarData.TheProduct.AvePurchasePrice);

                // With FewOneAtInvoice, the cursor goes to the last row's ProductCode, ready for
                // the next item. Otherwise the cursor stays on Few so the quantity can be edited.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                {
                    // RowCount minus one is the index of the last grid row. The next pass sets the
                    // current row back to _Row, so this move only affects where the cursor rests
                    // after the final record.
                    gridEX1.Row = gridEX1.RowCount-1;
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    // Only the column changes, so the cursor stays on the row just written, or on
                    // the row that GotoLastRowInSpeedInvoice left current after a merge.
                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                }

            }
        }




    }
}

/*
 * Turns a product chosen in the full-list picker into an invoice line in gridEX1, with mych
 * choosing the invoice type that steers every branch. Control runs from a default-warehouse
 * lookup, through the modal picker and a few early rejections, to one of two fills. Either the
 * pick merges into a matching row, or the whole current or last row is filled. A shared tail then
 * refreshes totals, the customer display, broker and kitchen cells, and focus. Every cell read and
 * write acts on the grid's current row, so each step depends on where gridEX1.Row points. Cells
 * are filled in dependency order, because later formulas read earlier cells back from the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;
using System.Printing;
using System.Net;
using Janus.Windows.GridEX;
using System.Media;
using CrystalDecisions.Shared;
using PcPosClassLibrary;
using AxTINYLib;
using System.Data;
using Telbelor.DA;
using Janus.Windows.GridEX.EditControls;
using System.Net.Mail;
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel;
using Telbelor.Model.Data;
using System.Collections;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;
using Point = System.Drawing.Point;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Handles a pick from the full product list. It either merges the pick into an existing
        /// matching row or fills the current or last row with the warehouse, units, quantity,
        /// price, discount, taxes and broker defaults.
        /// </summary>
        private void SearchByAllProductCodeList()
        {
            // The warehouse is passed to the picker so that it can show stock for the invoice
            // type. It stays -1 when no default is configured.
            int selectedAnbarId = -1; //به منظور نمایش موجودی محصول در انبار جاری
                                      //بارگشتی ///
            if (mych == 'K')
            {
                // Each invoice type has a pair of settings: a flag and a warehouse id. The id is
                // read only when the flag is true, so a false flag leaves selectedAnbarId at -1
                // even if an id is stored. For example, a purchase with KharidHasDefaultAnbar off
                // sends -1 to the picker. Types with no branch in this chain, such as R, A, B and
                // P, also send -1.
                bool m = m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar");
                if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
            }
            else if (mych == 'F')
            {
                bool m = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");
                if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
            }
            else if (mych == 'S' || mych == 'D')
            {
                // For the quick-sale types S and D, the logged-in user's own ForiDefaultAnbarId
                // wins when it is positive. A value of 0 or below counts as not set and hands the
                // choice to the global Fori pair. The same order is applied again later, when the
                // warehouse cell of a new row is filled.
                if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                {
                    selectedAnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                }
                else
                {
                    // This branch runs only when the user has no positive default of their own. If
                    // ForiHasDefaultAnbar is also off, the picker gets -1, the same as for a type
                    // with no configured warehouse.
                    bool m = m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
                    if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                }
            }
            else if (mych == 'Y')
            {
                // Sale-by-weight invoices read the BarForosh pair. As in the other branches, only
                // the id is passed on. Whether that warehouse still exists is checked later
                // through m_AnbarDA, when the new row is filled.
                bool m = m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar");
                if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
            }
            else if (mych == 'X')
            {
                // Purchase-by-weight invoices read the BarKharid pair. It is kept separate from
                // the plain purchase pair, so the two types can point at different warehouses.
                bool m = m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar");
                if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
            }
            else if (mych == 'Z')
            {
                // Waste invoices read the Zayeat pair. Waste is also one of the two types that get
                // an expense account filled near the end of the new-row path.
                bool m = m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar");
                if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
            }
            else if (mych == 'Q')
            {
                // Internal-use invoices read the Masrafi pair. Like waste, they later get tax and
                // duty forced to zero and an expense account of their own.
                bool m = m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar");
                if (m == true) selectedAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
            }
            // ShowDialog is modal, so the method waits here until the picker closes. Any result
            // other than OK ends the method without a message and without touching the grid. The
            // picker object is still used afterwards: its MyProSelect_UOM is read much later, when
            // the new row's unit and price are set.
            ProductListByAllProductCodeList my = new ProductListByAllProductCodeList(selectedAnbarId, mych, _IsBargashti);
            if (my.ShowDialog() == DialogResult.OK)
            {
                // A null pick after OK skips all grid work and goes to the closing else branch.
                // That branch may play a sound and then shows a not-found warning.
                Product_AnbarDATA theProduct_Anbar_Data = my.myProductAnbar_Data;
                if (theProduct_Anbar_Data != null)
                {
                    // The code is kept in barcode because both the merge and the new-row fill
                    // check it for the scale-barcode layout. Any product whose own code is 12 or
                    // more characters and starts with a configured flag is treated as carrying a
                    // quantity, however it was picked.
                    string barcode = theProduct_Anbar_Data.TheProduct.ProductCode;
                    // Service items cannot be added to purchase, purchase-by-weight, waste,
                    // internal-use or A/B invoices. The pick is rejected before any grid change.
                    if (mych == 'K' || mych == 'X' || mych == 'Z' || mych == 'Q' || mych == 'A' || mych == 'B')
                    {
                        // The sale types F, R, Y, S, D and P are not in this list, so they accept
                        // service items. The service marker is checked again later, to give such
                        // items a quantity of 1 and to skip the customer price tier for them.
                        if (theProduct_Anbar_Data.TheProduct.Model == "#*Not_Article*#")
                        {
                            // The warning names the rejected product. Returning here leaves the
                            // grid, the cursor and the customer display exactly as they were
                            // before the pick.
                            MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید" + "\n" + theProduct_Anbar_Data.TheProduct.ProductName, "اخطار", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                    // For the distribution kits, the unit dialog takes over the whole fill when
                    // ShowUOMAfterProductOk is on. The method returns before anything is written
                    // to the grid.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        // The setting is read on every pick, so a change takes effect without
                        // reopening the form. The handler receives the whole pick and the column
                        // name ProductName. None of the duplicate, warehouse, price or total steps
                        // below run in this path.
                        if (m_SoftwareSettingDA.GetBoolByName("ShowUOMAfterProductOk") == true)
                        {
                            ShowUOMAfterProductOkFormInPakhsh(theProduct_Anbar_Data, "ProductName");
                            return;
                        }
                    }
                    // The row under the cursor is remembered before the duplicate search moves the
                    // cursor, so a new line can be written back to it afterwards.
                    int CurrentRow = gridEX1.Row;
                    // ctr starts true. When the current row is empty, no question is asked, and
                    // the pick may both merge into an existing row and fill the current row.
                    bool ctr = true;
                    // GetValue reads the row the cursor is on. A null ProductId means that row
                    // holds no product yet, such as the empty row at the bottom, and the replace
                    // prompt is skipped.
                    object productIdObj = gridEX1.GetValue("ProductId");
                    if (productIdObj != null)
                    {
                        // The default button is Button2, the No answer, so pressing Enter keeps
                        // the existing line. Answering Yes leaves ctr true and the cursor in
                        // place. The new product then overwrites the current row, unless the merge
                        // finds a matching row first.
                        if (MsgBox.ShowMessage(0, "آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", " ", "بله", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                        {
                            // Declining replacement moves the cursor to the last (new) row. It
                            // also disables the duplicate merge, because ctr stays false.
                            gridEX1.Row = gridEX1.RowCount - 1;
                            ctr = false;
                        }
                    }
                    #region Tekrari
                    // Sarfaslnist chooses between the two fills. It stays true to run the new-row
                    // block and is set false only by a successful merge.
                    bool Sarfaslnist = true;
                    // When this machine's SumTekrariInOwnRow setting is on, picking a product that
                    // is already on the invoice adds to that row's quantity instead of starting a
                    // new row. The search runs only when the user did not decline to replace the
                    // current row.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow") == true) //اضافه سطر بصورت تکراری
                    {
                        // With ctr false, the cursor has already moved to the last row. Skipping
                        // the scan keeps it there, so the new line lands on that row.
                        if (ctr == true)
                        {
                            // The scan starts at RowCount - 2 and walks upward, so the last row is
                            // never compared with itself. The first match found from the bottom is
                            // the one that gets merged.
                            for (int i = gridEX1.RowCount - 2; i >= 0; i--)
                            {
                                // Each GetValue and SetValue in the loop reaches row i only
                                // because gridEX1.Row is moved first. With five rows, rows 3, 2, 1
                                // and 0 are visited in that order. When the loop runs and nothing
                                // matches, the cursor is left on row 0, which is why the new-row
                                // block has to put it back.
                                gridEX1.Row = i;

                                // Convert.ToInt32 turns a null cell into 0. A row with empty cells
                                // therefore reads as warehouse 0, product 0 and unit 0 instead of
                                // throwing.
                                int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId")); //شماره انبار
                                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId")); //شماره محصول
                                // This reads UOMId, the unit currently selected on the row, not
                                // BaseUOMId. A row switched to a sub-unit no longer equals the
                                // product's base UOMId, so it is not merged into.
                                int BaseUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                int ProductUOMId = theProduct_Anbar_Data.TheProduct.UOMId;
                                // A row counts as a duplicate only when warehouse, product and
                                // base unit all match. The same product in another warehouse or
                                // unit gets a row of its own.
                                if (theProduct_Anbar_Data.AnbarId == AnbarId && theProduct_Anbar_Data.ProductId == ProductId && ProductUOMId == BaseUOMId) //تکراری بود
                                {
                                    #region UseDijiBarcode
                                    //تعداد نوشته شده زیر باشد که آنها بعدا تغییر بیدا روی تعداد نوشته نمیشود
                                    string aa = barcode.Trim();
                                    // Grid values may carry '/' as the decimal separator, so it is
                                    // swapped for '.' before parsing. This pattern repeats for
                                    // every numeric cell read in this method.
                                    decimal yy = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    // The length test comes first, so the Substring calls below
                                    // never run on a code shorter than 12 characters, which would
                                    // throw.
                                    if (aa.Length >= 12)
                                    {
                                        // With UseDijiBarcode off, a long code is treated like any
                                        // other code and adds exactly one to the quantity.
                                        if (m_SoftwareSettingDA.GetBoolByName("UseDijiBarcode") == true)
                                        {
                                            // A scale barcode is 12 or more characters. The first
                                            // two characters hold the flag, characters 2–6 the
                                            // product code, and characters 7–11 the quantity in
                                            // thousandths. For example, "01250" at position 7 adds
                                            // 1.25 to the existing quantity. Any other barcode
                                            // adds one.
                                            if (aa.Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("VaznFlagCode"))
                                            {
                                                string quantityString = aa.Trim().Substring(7, 5);
                                                decimal quantity = Convert.ToDecimal(aa.Trim().Substring(7, 5)) / 1000;
                                                // The barcode weight is added to what the row
                                                // already holds. For example, a row at 2.5 plus 1.25
                                                // from the barcode becomes 3.75, which goes through
                                                // m_CommonDA.FixedMyNumber before it is stored.
                                                quantity = quantity + yy;
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(quantity.ToString()));
                                            }
                                            else
                                            {
                                                // The pre-increment matters: ++yy raises the value
                                                // before SetValue reads it, so 3 is stored as 4. A
                                                // post-increment would store the old 3 and the merge
                                                // would add nothing.
                                                gridEX1.SetValue("Few", ++yy);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Few", ++yy);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Few", ++yy);
                                    }
                                    // The area is quantity × length × width. A new row sets both
                                    // sizes to 1, so the area equals the quantity unless the user
                                    // changes them.
                                    decimal x000 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                    Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                                    Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));

                                    // The area is stored through FixedMyNumber, like the other
                                    // derived quantities. For example, a merged quantity of 4 with
                                    // length and width of 1 gives an area of 4.
                                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(x000.ToString()));

                                    decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                    decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    // BaseUOMName is used even when the row is in a sub-unit, so
                                    // the unit text always counts in base units.
                                    string UOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                    // The unit text shows the quantity in base units. For example,
                                    // 3 boxes with FewInUOM 12 shows "36 " followed by the base
                                    // unit name.
                                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((few * fewInUOM).ToString()) + " " + UOMName);
                                    #endregion
                                    #region MazadKasri
                                    // CheckMazadKasriColumn is called only after Few, ProductArea
                                    // and UnitMoadel hold the merged values. It runs before the
                                    // weight, price, discount and tax cells are recomputed.
                                    CheckMazadKasriColumn();
                                    #endregion
                                    #region Tarazoee
                                    // Both conditions are needed. A scale product with any other
                                    // WeightUnit keeps its FewBox unchanged on a merge.
                                    if (theProduct_Anbar_Data.TheProduct.Tarazoee == true && theProduct_Anbar_Data.TheProduct.WeightUnit == 0)
                                    {
                                        // For scale products with WeightUnit 0, FewBox counts how
                                        // many times the item was added, separately from the
                                        // weighed quantity.
                                        int few2 = Convert.ToInt32(gridEX1.GetValue("FewBox").ToString().Replace('/', '.'));
                                        // FewBox is read as a whole number and raised by one per
                                        // pick. Three picks of the same scale item show 3,
                                        // whatever the total weight is.
                                        gridEX1.SetValue("FewBox", ++few2);
                                    }
                                    #endregion
                                    #region Package
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                                    {
                                        // The weight uses the merged quantity just written. For
                                        // example, 2 boxes × 12 per box × 0.5 unit weight gives
                                        // 12.
                                        decimal few3 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        decimal fewUOM3 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        // The weight is quantity × conversion factor × the
                                        // product's unit weight. This is only filled for the
                                        // distribution and weight kits.
                                        decimal weight = few3 * fewUOM3 * theProduct_Anbar_Data.TheProduct.Vazn;
                                        // Vazn is stored as the raw decimal result, without
                                        // FixedMyNumber.
                                        gridEX1.SetValue("Vazn", weight);
                                    }
                                    #endregion
                                    // UOM2Value is the quantity in the second unit: Few times the
                                    // product's UOM2Value factor. For example, Few 4 with a factor
                                    // of 0.25 stores 1.
                                    gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                        theProduct_Anbar_Data.TheProduct.UOM2Value).ToString()));

                                    // SubTotalPrice is recomputed from the merged quantity and the
                                    // row's current Price. Any price the user edited on that row
                                    // is kept.
                                    gridEX1.SetValue("SubTotalPrice",
                                        Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                        Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                                    // FewInUOM is read again here, because the discount rule
                                    // depends on whether the row is in base units (exactly 1) or
                                    // in a sub-unit.
                                    decimal fewINUOM_F = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                    #region DiscountValue
                                    // A fixed per-unit discount (ForceDiscountByValue) applies
                                    // only to base-unit rows (FewInUOM == 1) on sale types F, S
                                    // and D. Every other case uses the row's percent. For example,
                                    // quantity 4 × DiscountValue 500 gives 2000.
                                    if (fewINUOM_F == 1)
                                    {
                                        // Only F, S and D can use the fixed per-unit discount. R
                                        // and every purchase, waste or pre-invoice type fall to
                                        // the percent formula, even on base-unit rows.
                                        if (mych == 'F' || mych == 'S' || mych == 'D')
                                        {
                                            if (theProduct_Anbar_Data.TheProduct.ForceDiscountByValue == true)
                                            {
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar_Data.TheProduct.DiscountValue);
                                            }
                                            else
                                            {
                                                // The percent comes from the row's own
                                                // DiscountPercent cell, so a percent already on the
                                                // merged row is kept. For example, a subtotal of
                                                // 50000 at 10 percent gives 5000.
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                    }
                                    else
                                    {
                                        // Sub-unit rows always use the percent, even when the
                                        // product has ForceDiscountByValue on.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                    #endregion
                                    #region Maliat
                                    // Waste (Z) and internal use (Q) never carry tax or duty. For
                                    // S, D and R, tax depends on SetAvarezMaliatInFori. The tax
                                    // base is the subtotal minus the discount.
                                    if (mych == 'Z' || mych == 'Q')
                                    {
                                        // These zeros apply even when the product itself is marked
                                        // Include_MaliatAvarez.
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                    else
                                        if (theProduct_Anbar_Data.TheProduct.Include_MaliatAvarez == true)
                                    {
                                        // R joins S and D here, although elsewhere it is grouped
                                        // with F for warehouse and price.
                                        if (mych == 'S' || mych == 'D' || mych == 'R')
                                        {
                                            // SetAvarezMaliatInFori is a form-level value, so it
                                            // is the same for every line of the invoice.
                                            if (SetAvarezMaliatInFori == true)
                                            {
                                                // For example, a subtotal of 100000 with a discount
                                                // of 10000 and Maliat 9 gives 8100.
                                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("Maliat", 0);
                                                gridEX1.SetValue("Avarez", 0);
                                            }
                                        }
                                        else
                                        {
                                            // Every other type whose product includes tax, such as
                                            // F, K, Y and X, always gets both amounts. Each is
                                            // worked as a percent of the subtotal after discount.
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        }
                                    }
                                    else
                                    {
                                        // A product without Include_MaliatAvarez carries no tax or
                                        // duty on any invoice type.
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                    #endregion
                                    // For example, a subtotal of 100000 with a discount of 10000
                                    // stores 90000. This is the same base on which the tax and
                                    // duty above were worked out.
                                    gridEX1.SetValue("TotalBeforMaliatAvarez",
                                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                    Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                                    // TotalPrice = SubTotal + Maliat + Avarez − Discount. It must
                                    // be computed after the discount and tax cells above, because
                                    // it reads them back from the grid.
                                    gridEX1.SetValue("TotalPrice",
                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                        Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                        Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                        Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                    // The landed cost is computed only for purchases. Other types
                                    // leave PhiTamamShodehAfterMaliatAvarez as it was on the
                                    // merged row.
                                    if (mych == 'K')
                                    {
                                        decimal PhiTamamShodehInKharidInvoice = 0;
                                        // The landed unit cost on a purchase is the total divided
                                        // by quantity and by conversion factor. For example,
                                        // 120000 / 2 / 12 gives 5000. It stays 0 when either
                                        // divisor is not positive, which avoids dividing by zero.
                                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                                            Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                            PhiTamamShodehInKharidInvoice =
                                                Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                                Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) /
                                                Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                        // The result goes through FixedMyNumber. When the guard
                                        // above fails, the stored value is 0.
                                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehInKharidInvoice.ToString()));
                                    }
                                    if (mych == 'S' || mych == 'D')
                                    {
                                        // GotoLastRowInSpeedInvoice receives the index of the row
                                        // that was just merged into.
                                        GotoLastRowInSpeedInvoice(gridEX1.Row);
                                    }
                                    // Clearing this flag skips the new-row block below. The break
                                    // stops further scanning, so only one row is merged.
                                    Sarfaslnist = false;
                                    // Because the loop ends here, any second matching row higher
                                    // up is left untouched.
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region SarfaslZayeatMasrafi
                    if (Sarfaslnist == true)
                    {

                        // CurrentRow was saved before the scan, so setting it here undoes any
                        // cursor movement the scan made.
                        if (ctr == true)
                        {
                            // Only when replacing is the cursor moved back to the row it was on
                            // before the duplicate scan moved it. Otherwise the new line goes on
                            // the last row.
                            gridEX1.Row = CurrentRow;
                        }
                        // ProductId is the first cell written. ProData_Current is a form member
                        // loaded fresh from m_ProductDA by that id, so it still holds this product
                        // after the method returns. Only its MasrafkonandehPrice is used here.
                        gridEX1.SetValue("ProductId", theProduct_Anbar_Data.ProductId);
                        this.ProData_Current = m_ProductDA.GetById(theProduct_Anbar_Data.ProductId);
                        gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(this.ProData_Current.MasrafkonandehPrice.ToString()));

                        #region Puttting ValueList To AnbarName
                        // The warehouse dropdown belongs to the column, not the row, so clearing
                        // and refilling it changes the choices for every row. It is rebuilt from
                        // this product's Product_Anbar records. Each entry is built from a
                        // warehouse name and its AnbarId.
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                        IList<Product_AnbarDTO> AnbarList_DTO = m_Product_AnbarDA.FindDTO(
                           " Where Product_Anbar.ProductId=" + theProduct_Anbar_Data.TheProduct.ProductId);
                        for (int i = 0; i < AnbarList_DTO.Count; i++)
                        {
                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(AnbarList_DTO[i].AnbarName,
                             AnbarList_DTO[i].AnbarName, AnbarList_DTO[i].AnbarId);
                        }
                        #endregion

                        // F and R share the Forosh settings, and S and D share the user and Fori
                        // settings. Types with no case of their own, such as A, B and P, take the
                        // default branch and use the product's own warehouse.
                        switch (mych)
                        {
                            case 'F':
                            case 'R':
                                #region ...
                                // This case has three ways to fall back to the product's own
                                // warehouse: the flag is off, the stored id is not positive, or no
                                // warehouse has that id.
                                if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                    // A stored id of 0 or below counts as not configured, even
                                    // when the flag is on.
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            // If the product is not yet defined in the default
                                            // warehouse, a zero-stock Product_Anbar record is
                                            // inserted first, so the line always points at a
                                            // warehouse that holds the product. The same rule
                                            // repeats for each invoice type below.
                                            bool anbarNamlObjectied = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);
                                            if (anbarNamlObjectied == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                // Every stock, first-stock, limit and reorder field
                                                // of the new record is set to 0. Insert is called
                                                // during the pick, before the warehouse cells of the
                                                // line are written.
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                // The date is sent through Shamsi and back to
                                                // Miladi. This passes the current time through the
                                                // same conversion the rest of the program uses.
                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);

                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            // If the configured default warehouse no longer
                                            // exists, or its id is not positive, the line falls
                                            // back to the product's own warehouse.
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // This branch runs when the flag is on but the stored id
                                        // is 0 or below.
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    // This branch runs when ForoshHasDefaultAnbar is off. The row
                                    // then shows the warehouse recorded on the product itself.
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            #region ...
                            // Purchases follow the same steps with the Kharid pair. The line uses
                            // the default warehouse, creating a zero-stock link when the product
                            // is missing there, or falls back to the product's own warehouse.
                            case 'K':
                                if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);
                                            if (anbarNamlDefine == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);

                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            #region ...
                            // Sale-by-weight uses the BarForosh pair, with the same
                            // create-or-fall-back steps and the same three fallbacks.
                            case 'Y':
                                if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);
                                            if (anbarNamlDefine == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);


                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            #region ...
                            // Purchase-by-weight uses the BarKharid pair, with steps that match
                            // the purchase case.
                            case 'X':
                                if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);

                                            if (anbarNamlDefine == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);

                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            #region ...
                            // Waste uses the Zayeat pair, with the same create-or-fall-back steps
                            // as the other types.
                            case 'Z':
                                if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);
                                            if (anbarNamlDefine == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);

                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            #region ...
                            // Internal use uses the Masrafi pair, with the same
                            // create-or-fall-back steps.
                            case 'Q':
                                if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);
                                            if (anbarNamlDefine == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);

                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            #region ...
                            // The user's default is tried first. If that id points at no
                            // warehouse, the row falls back to the product's own warehouse at
                            // once. The global Fori setting is not tried in that case.
                            case 'D':
                            case 'S':

                                // For S and D, a per-user default warehouse takes priority over
                                // the global Fori setting.
                                if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                                {
                                    AnbarDATA anbarData = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                    if (anbarData != null)
                                    {
                                        bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId
                                           , theProduct_Anbar_Data.ProductId);
                                        if (anbarNamlDefine == true)
                                        {
                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                            product_Anbar_Data_.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                            product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                            product_Anbar_Data_.Exist = 0;
                                            product_Anbar_Data_.FirstExist = 0;
                                            product_Anbar_Data_.Exist2 = 0;
                                            product_Anbar_Data_.FirstExist2 = 0;
                                            product_Anbar_Data_.MinValue = 0;
                                            product_Anbar_Data_.MaxValue = 0;
                                            product_Anbar_Data_.ReorderPoint = 0;

                                            string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                            m_Product_AnbarDA.Insert(product_Anbar_Data_);

                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                    if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)
                                {
                                    int defaultAnbarId_ = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                    if (defaultAnbarId_ > 0)
                                    {
                                        AnbarDATA anbarData = m_AnbarDA.GetById(defaultAnbarId_);
                                        if (anbarData != null)
                                        {
                                            bool anbarNamlDefine = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defaultAnbarId_, theProduct_Anbar_Data.ProductId);
                                            if (anbarNamlDefine == true)
                                            {
                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA product_Anbar_Data_ = new Product_AnbarDATA();
                                                product_Anbar_Data_.AnbarId = defaultAnbarId_;
                                                product_Anbar_Data_.ProductId = theProduct_Anbar_Data.ProductId;
                                                product_Anbar_Data_.Exist = 0;
                                                product_Anbar_Data_.FirstExist = 0;
                                                product_Anbar_Data_.Exist2 = 0;
                                                product_Anbar_Data_.FirstExist2 = 0;
                                                product_Anbar_Data_.MinValue = 0;
                                                product_Anbar_Data_.MaxValue = 0;
                                                product_Anbar_Data_.ReorderPoint = 0;

                                                string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                product_Anbar_Data_.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsi);

                                                m_Product_AnbarDA.Insert(product_Anbar_Data_);


                                                gridEX1.SetValue("AnbarId", defaultAnbarId_);
                                                gridEX1.SetValue("AnbarName", anbarData.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            #endregion
                            // No settings are read for these types, so no Product_Anbar record is
                            // ever created for them here.
                            default:
                                gridEX1.SetValue("AnbarId", theProduct_Anbar_Data.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar_Data.TheProduct.TheAnbar.AnbarName);
                                break;
                        }
                        // Both group names are read through the picked product's
                        // theProductSubGroup and its TheProductMainGroup.
                        gridEX1.SetValue("ProductMainGroupName", theProduct_Anbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", theProduct_Anbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName);
                        // The unit dropdown is rebuilt for the whole column. The base unit comes
                        // first, followed by one entry for each Pro_UOM record of the product.
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(theProduct_Anbar_Data.TheProduct.theUOM.UOMName, theProduct_Anbar_Data.TheProduct.theUOM.UOMName, theProduct_Anbar_Data.TheProduct.UOMId);

                        // FewInUOM starts at 1, meaning the base unit. It is replaced later only
                        // when the picker returned a sub-unit.
                        gridEX1.SetValue("FewInUOM", 1);
                        // pro_UOM_DA is kept in a local because the discount steps below use it
                        // again to look up the sub-unit record through GetByProductId_UOMId.
                        Pro_UOMDA pro_UOM_DA = new Pro_UOMDA();
                        IList<Pro_UOMDTO> Pro_UOM_DTO = pro_UOM_DA.FindDTO(
                           " where ProductId=" + theProduct_Anbar_Data.TheProduct.ProductId);
                        for (int i = 0; i < Pro_UOM_DTO.Count; i++)
                        {
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(Pro_UOM_DTO[i].UOMName, Pro_UOM_DTO[i].UOMName, Pro_UOM_DTO[i].UOMId);
                        }
                        // BaseUOMId and UOMId both start at the base unit. UOMId may later change
                        // to a sub-unit while BaseUOMId stays put. The duplicate scan compares
                        // UOMId.
                        gridEX1.SetValue("BaseUOMId", theProduct_Anbar_Data.TheProduct.UOMId);
                        gridEX1.SetValue("BaseUOMName", theProduct_Anbar_Data.TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("UOMId", theProduct_Anbar_Data.TheProduct.UOMId);
                        gridEX1.SetValue("UOMName", theProduct_Anbar_Data.TheProduct.theUOM.UOMName);
                        // UOMId2 is copied from the product as it is. It pairs with the UOM2Value
                        // cell, which is filled a few steps later.
                        gridEX1.SetValue("UOMId2", theProduct_Anbar_Data.TheProduct.UOMId2);
                        // RowNumber is one-based: row index 0 shows as 1. It follows the row the
                        // line lands on, not a count of the lines.
                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                        gridEX1.SetValue("ProductCode", theProduct_Anbar_Data.TheProduct.ProductCode);
                        gridEX1.SetValue("ProductFanniCode", theProduct_Anbar_Data.TheProduct.ProductFanniCode);

                        gridEX1.SetValue("ProductName", theProduct_Anbar_Data.TheProduct.ProductName);
                        // A scale barcode sets the quantity directly from the barcode and stores
                        // only the 5-character product part as ProductCode. A FewFlagCode barcode
                        // takes the digits as a plain count without dividing by 1000.
                        if (barcode.Trim().Length >= 12)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("UseDijiBarcode") == true)
                            {
                                // With the weight flag, characters 2 to 6 become the row's
                                // ProductCode, replacing the full code just written. The quantity
                                // is the weight in thousandths.
                                if (barcode.Trim().Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("VaznFlagCode"))
                                {
                                    string quantityString = barcode.Trim().Substring(7, 5);
                                    decimal quantity = Convert.ToDecimal(barcode.Trim().Substring(7, 5)) / 1000;
                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(quantity.ToString()));
                                    gridEX1.SetValue("ProductCode", barcode.Trim().Substring(2, 5));
                                }
                                else if (barcode.Trim().Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("FewFlagCode"))
                                {
                                    string quantityString = barcode.Trim().Substring(7, 5);
                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(quantityString));
                                    gridEX1.SetValue("ProductCode", barcode.Trim().Substring(2, 5));
                                }
                                else
                                {
                                    // Without a scale barcode, the quantity is 1 when the
                                    // machine's FewOneAtInvoice setting is on or the item is a
                                    // service. Otherwise it defaults to the stock quantity Exist
                                    // of the chosen warehouse.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true ||
                                    theProduct_Anbar_Data.TheProduct.Model == "#*Not_Article*#")
                                    {
                                        // Per-machine settings are keyed by the host name, trimmed
                                        // and lowercased, so two workstations can behave
                                        // differently at this point.
                                        gridEX1.SetValue("Few", 1);
                                    }
                                    else
                                    {
                                        // Exist is the stock in the picked warehouse. For example,
                                        // a product with 7.5 in stock starts the line at 7.5.
                                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(theProduct_Anbar_Data.Exist.ToString()));
                                    }
                                    gridEX1.SetValue("ProductCode", theProduct_Anbar_Data.TheProduct.ProductCode);
                                }
                            }
                            else
                            {
                                // When UseDijiBarcode is off, a long code follows the same
                                // quantity rule as a short one, and the full code stays in
                                // ProductCode.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true ||
                                theProduct_Anbar_Data.TheProduct.Model == "#*Not_Article*#")
                                {
                                    gridEX1.SetValue("Few", 1);
                                }
                                else
                                {
                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(theProduct_Anbar_Data.Exist.ToString()));
                                }
                                gridEX1.SetValue("ProductCode", theProduct_Anbar_Data.TheProduct.ProductCode);
                            }
                        }
                        else
                        {
                            // A code shorter than 12 characters never carries a quantity. Only
                            // FewOneAtInvoice and the service marker decide the starting quantity
                            // here.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true ||
                            theProduct_Anbar_Data.TheProduct.Model == "#*Not_Article*#")
                            {
                                gridEX1.SetValue("Few", 1);
                            }
                            else
                            {
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(theProduct_Anbar_Data.Exist.ToString()));
                            }
                            gridEX1.SetValue("ProductCode", theProduct_Anbar_Data.TheProduct.ProductCode);
                        }
                        #region Tarazoee
                        if (theProduct_Anbar_Data.TheProduct.Tarazoee == true && theProduct_Anbar_Data.TheProduct.WeightUnit == 0)
                        {
                            // A new scale line starts its pick count at 1. Each later merge of the
                            // same item raises it by one.
                            gridEX1.SetValue("FewBox", 1);
                        }
                        #endregion
                        // Width and length are reset to 1 before the area is worked out, so a
                        // replaced row does not keep the old product's sizes.
                        gridEX1.SetValue("Arz", 1);
                        gridEX1.SetValue("Tool", 1);
                        decimal xx = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                            Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                            Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(xx.ToString()));

                        // UOM2Value uses the quantity set above, which may have come from a scale
                        // barcode.
                        gridEX1.SetValue("UOM2Value",
                            m_CommonDA.FixedMyNumber((
                            Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                            theProduct_Anbar_Data.TheProduct.UOM2Value).ToString()));
                        // PriceShodeAst records that the price came from the customer's price
                        // tier. Together with NoDiscountAfterChangeCustomerWithSellTypePrice, this
                        // suppresses the line discount further down.
                        bool NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                        bool PriceShodeAst = false;
                        // myPrice stays 0 for any type the switch does not list, such as B. It is
                        // also the value later compared with the seasonal price bounds.
                        decimal myPrice = 0;
                        switch (mych)
                        {
                            case 'F':
                            case 'R':
                            case 'Y':
                                // LastPriceForForosh splits each sale branch. When it is off, the
                                // price comes from the tier, the purchase price or the list price.
                                // When it is on, the price is the discounted price or the last
                                // sale price.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // Customers whose SellTypeId is not 1 get the price of their
                                    // tier from Pro_SellType. Service items skip the tier lookup
                                    // and use the purchase price, the discounted sale price, or
                                    // the plain sale price.
                                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (theProduct_Anbar_Data.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDATA proSell = new Telbelor.DA.Pro_SellTypeDA().GetByProductId_SellTypeId(
                                              theProduct_Anbar_Data.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                            // PriceShodeAst is set only here and in the matching
                                            // tier lookups of the other branches. It is never set
                                            // for service items.
                                            myPrice = proSell.Price;
                                            PriceShodeAst = true;
                                        }
                                        else
                                        {
                                            // PriceByLastKharid is a customer flag. When it is on,
                                            // the line is priced at the product's PurchasePrice.
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.PurchasePrice;
                                            }
                                            else
                                        if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The same order applies to customers with SellTypeId 1.
                                        // The price is the purchase price when PriceByLastKharid
                                        // is on, then a positive discounted price, then SalePrice.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.PurchasePrice;
                                        }
                                        else
                                    if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // With LastPriceForForosh on, the sale types use the
                                    // discounted price when it is set, and otherwise
                                    // LastSalePrice.
                                    if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        // LastSalePrice is read from the product record, not from
                                        // this customer's history.
                                        myPrice = theProduct_Anbar_Data.TheProduct.LastSalePrice;
                                    }
                                }

                                break;
                            case 'A':
                            case 'P':

                                // Pre-invoices (A, P) read the customer from my_PreInvoiceDATA
                                // rather than my_InvoiceDATA. In this path, PriceByLastKharid is
                                // checked only when LastPriceForForosh is on.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // For pre-invoices, PriceByLastKharid is not read while
                                    // LastPriceForForosh is off. Service items and SellTypeId 1 go
                                    // straight to the discounted or plain sale price.
                                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (theProduct_Anbar_Data.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDATA proSell = new Telbelor.DA.Pro_SellTypeDA().GetByProductId_SellTypeId(
                                              theProduct_Anbar_Data.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                            myPrice = proSell.Price;
                                            PriceShodeAst = true;
                                        }
                                        else
                                        {
                                            if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // With LastPriceForForosh on, pre-invoices differ from F, R
                                    // and Y: they check PriceByLastKharid, and they fall back to
                                    // SalePrice rather than LastSalePrice.
                                    if (my_PreInvoiceDATA.theCustomer.PriceByLastKharid == true)
                                    {
                                        myPrice = theProduct_Anbar_Data.TheProduct.PurchasePrice;
                                    }
                                    else
                                if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                    }
                                }

                                break;
                            case 'D':
                            case 'S':
                                // Quick sales read the customer from my_SpeedInvoiceDATA.
                                // PriceByLastKharid is never read on this path.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (theProduct_Anbar_Data.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDATA proSell = new Telbelor.DA.Pro_SellTypeDA().GetByProductId_SellTypeId(
                                            theProduct_Anbar_Data.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                            myPrice = proSell.Price;
                                            PriceShodeAst = true;
                                        }
                                        else
                                        {
                                            if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // As for F, R and Y, the last sale price is the fallback when
                                    // LastPriceForForosh is on.
                                    if (theProduct_Anbar_Data.TheProduct.IsSaleWithDiscount == true && theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        myPrice = theProduct_Anbar_Data.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        myPrice = theProduct_Anbar_Data.TheProduct.LastSalePrice;
                                    }
                                }

                                break;
                            case 'K':
                            case 'Q':
                            case 'X':
                            case 'Z':
                                // The purchase-type price source comes from PhiTypeInKharid: 1 is
                                // the purchase price, 2 the average purchase price, 3 the sale
                                // price. Any other value leaves the price at 0.
                                switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                                {
                                    case 1:
                                        myPrice = theProduct_Anbar_Data.TheProduct.PurchasePrice;
                                        break;
                                    case 2:
                                        myPrice = theProduct_Anbar_Data.TheProduct.AvePurchasePrice;
                                        break;
                                    case 3:
                                        myPrice = theProduct_Anbar_Data.TheProduct.SalePrice;
                                        break;
                                }
                                break;

                        }
                        // PurcachPrice is filled for every type, sale or purchase, from the
                        // product's PurchasePrice.
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProduct_Anbar_Data.TheProduct.PurchasePrice.ToString()));

                        // The last price charged to this customer is looked up only on sales and
                        // only when that column is shown, which saves a query otherwise.
                        if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)

                            gridEX1.SetValue("LastPhiForosh",
                                m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(theProduct_Anbar_Data.AnbarId,
                                theProduct_Anbar_Data.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));

                        // Price is written here and may be replaced at once by the sub-unit price
                        // below.
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(myPrice.ToString()));

                        if (mych == 'K')
                        {
                            // A purchase line also shows the product's current sale price next to
                            // the price being paid.
                            gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(theProduct_Anbar_Data.TheProduct.SalePrice.ToString()));
                        }
                        // A sub-unit chosen in the picker overrides the code, unit, conversion
                        // factor and price set above. This must run before the subtotal and unit
                        // text are computed.
                        if (my.MyProSelect_UOM.Pro_UOMId > 0)
                        {
                            // Only ProductCode, UOMId, UOMName, FewInUOM and Price change, while
                            // BaseUOMId and BaseUOMName stay at the base unit. The sub-unit's
                            // SalePrice is used on every invoice type, purchases included.
                            gridEX1.SetValue("ProductCode", my.MyProSelect_UOM.ProductCode);
                            gridEX1.SetValue("UOMId", my.MyProSelect_UOM.UOMId);
                            gridEX1.SetValue("UOMName", my.MyProSelect_UOM.TheUOM.UOMName);
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(my.MyProSelect_UOM.ConvertionFactor.ToString()));
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my.MyProSelect_UOM.SalePrice.ToString()));
                        }
                        // These values are read back after the sub-unit override, so the unit text
                        // uses the sub-unit's conversion factor.
                        decimal fewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        string UOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                        // For example, Few 2 with FewInUOM 6 shows 12, followed by the base unit's
                        // name.
                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((few * fewINUOM).ToString()) + " " + UOMName);
                        #region MazadKasri
                        CheckMazadKasriColumn();
                        #endregion
                        #region Package
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            decimal few3 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            decimal fewUOM3 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            // The weight uses FewInUOM, which the sub-unit override may have
                            // changed. A sub-unit line therefore weighs FewInUOM times as much per
                            // piece as a base-unit line.
                            decimal weight = few3 * fewUOM3 * theProduct_Anbar_Data.TheProduct.Vazn;
                            gridEX1.SetValue("Vazn", weight);
                        }
                        #endregion
                        // For example, Few 3 at Price 25000 gives a subtotal of 75000. This cell
                        // must be set before the discount step, which reads it back.
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                            Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                        // Only sale types get a line discount. K, Q, X, Z, A, P and B go to the
                        // else branch, which zeroes both discount cells.
                        if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                        {
                            // When the price came from the customer tier and the setting forbids
                            // stacking, the line discount is forced to zero.
                            if (NoDiscountAfterChangeCustomerWithSellTypePrice == true && PriceShodeAst == true)
                            {
                                // PriceShodeAst is false for every price that did not come from
                                // Pro_SellType, so list or purchase prices never trigger this
                                // reset.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                            else
                            {
                                // DeactiveSatriTakhfif turns off line discounts entirely.
                                if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                                {
                                    // With TakhfifMoredi, the discount percent comes from the base
                                    // unit's product record or from the matching sub-unit record.
                                    // It is 0 when no sub-unit record matches.
                                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi") == true)
                                    {
                                        #region کد موردی زیر برای تغییر تخفیف ماده بر اساس واحد فروش اصلی و فرعی است
                                        // UOMId is read from the row after the sub-unit override,
                                        // so it matches the unit chosen in the picker.
                                        int uomIdFaree_ = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (theProduct_Anbar_Data.TheProduct.UOMId == uomIdFaree_)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                            theProduct_Anbar_Data.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            // The sub-unit record is looked up by the product id
                                            // and the row's UOMId.
                                            Pro_UOMDATA pro_UOM_DATA_ = pro_UOM_DA.GetByProductId_UOMId(
                                                theProduct_Anbar_Data.TheProduct.ProductId, uomIdFaree_);
                                            #region بخش نسخههای قبل
                                            // The record's UOMId is compared with the row's unit.
                                            // When they differ, the percent becomes 0.
                                            if (pro_UOM_DATA_.UOMId == uomIdFaree_)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                                pro_UOM_DATA_.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        #endregion
                                        #region Calculate Row Amount
                                        // The discount amount then follows the same rule as on a
                                        // merge. Base-unit F, S and D rows with
                                        // ForceDiscountByValue get a fixed amount per unit. Every
                                        // other row gets the percent of the subtotal.
                                        decimal fewINUOM_ = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        if (fewINUOM_ == 1)
                                        {
                                            if (mych == 'F' || mych == 'S' || mych == 'D')
                                            {
                                                if (theProduct_Anbar_Data.TheProduct.ForceDiscountByValue == true)
                                                {
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar_Data.TheProduct.DiscountValue);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                        #endregion
                                        #endregion
                                    }
                                    else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate") == true)
                                    {
                                        DiscountInSeasonsDA discountInSeasonsDA_ = new DiscountInSeasonsDA();
                                        // Today is taken as a Shamsi string and turned back into a
                                        // DateTime. This is the same round trip used for new
                                        // warehouse records.
                                        string nowShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        // Only seasonal discounts that are active and whose date
                                        // range covers today are loaded. Today is sent as yyyyMMdd
                                        // in the invariant culture.
                                        IList<DiscountInSeasonsDTO> discountInSeasonsDTO_ = discountInSeasonsDA_.FindDTO(
                                            " Where (IsActive=1) AND ('" +
                                            m_CommonDA.ShamsiToMiladi(nowShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                                            "' >= FromDate) AND ('" +
                                            m_CommonDA.ShamsiToMiladi(nowShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                        // foundedDiscount records whether any active rule matched
                                        // this product. It controls both the early exit from the
                                        // loop and the fallback after it.
                                        bool foundedDiscount = false;
                                        for (int i = 0; i < discountInSeasonsDTO_.Count; i++)
                                        {
                                            // The DTO list supplies only ids. Each rule is loaded
                                            // in full by DiscountId, and a null result is skipped.
                                            DiscountInSeasonsDATA discountInSeasonsDATA_ = discountInSeasonsDA_.GetById(discountInSeasonsDTO_[i].DiscountId);
                                            if (discountInSeasonsDATA_ != null)
                                            {
                                                // DiscountType 0 matches the main group, 1 the
                                                // subgroup, 2 a single product, and 3 every product.
                                                // With DiscountBySalePrice, the rule applies only
                                                // when the price falls in [lower, upper). For
                                                // example, the bounds 1000 and 5000 include 1000 but
                                                // not 5000.
                                                switch (discountInSeasonsDATA_.DiscountType)
                                                {
                                                    // Main-group rules compare DiscountTypeValue with
                                                    // the main group id reached through the product's
                                                    // subgroup.
                                                    case 0://گروه کالا
                                                        {
                                                            if (discountInSeasonsDATA_.DiscountTypeValue ==
                                                                theProduct_Anbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                            {
                                                                // Without price bounds, a matching rule applies its
                                                                // percent at once. The percent is copied to
                                                                // DiscountPercent and the amount is worked from the
                                                                // subtotal, so ForceDiscountByValue is not used for
                                                                // seasonal discounts.
                                                                if (discountInSeasonsDATA_.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                        Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    foundedDiscount = true;
                                                                }
                                                                else
                                                                {
                                                                    // The bounds are checked against myPrice, the price
                                                                    // chosen in the price switch, not against the Price
                                                                    // cell. After a sub-unit override, the two can
                                                                    // differ.
                                                                    if (myPrice >= discountInSeasonsDATA_.SalePriceLowerChecker &&
                                                                        myPrice < discountInSeasonsDATA_.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        foundedDiscount = true;
                                                                    }
                                                                }
                                                            }
                                                        } break;
                                                    // Subgroup rules compare DiscountTypeValue with the
                                                    // product's ProductSubGroupId.
                                                    case 1://زیر گروه کالا
                                                        {
                                                            if (discountInSeasonsDATA_.DiscountTypeValue ==
                                                            theProduct_Anbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                            {
                                                                if (discountInSeasonsDATA_.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                        Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    foundedDiscount = true;
                                                                }
                                                                else
                                                                {
                                                                    if (myPrice >= discountInSeasonsDATA_.SalePriceLowerChecker &&
                                                                        myPrice < discountInSeasonsDATA_.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        foundedDiscount = true;
                                                                    }
                                                                }
                                                            }
                                                        } break;
                                                    case 2://کالا
                                                        {
                                                            // Product rules compare DiscountTypeValue with the
                                                            // product's own ProductId.
                                                            if (discountInSeasonsDATA_.DiscountTypeValue ==
                                                            theProduct_Anbar_Data.TheProduct.ProductId)
                                                            {
                                                                if (discountInSeasonsDATA_.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                        Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    foundedDiscount = true;
                                                                }
                                                                else
                                                                {
                                                                    if (myPrice >= discountInSeasonsDATA_.SalePriceLowerChecker &&
                                                                        myPrice < discountInSeasonsDATA_.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue",
                                                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        foundedDiscount = true;
                                                                    }
                                                                }
                                                            }
                                                        } break;
                                                    case 3://همه کالاها
                                                        {
                                                            // Rules for every product skip the id comparison.
                                                            // Only the price bounds, when enabled, can exclude
                                                            // the line.
                                                            if (discountInSeasonsDATA_.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                    Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                foundedDiscount = true;
                                                            }
                                                            else
                                                            {
                                                                if (myPrice >= discountInSeasonsDATA_.SalePriceLowerChecker &&
                                                                    myPrice < discountInSeasonsDATA_.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountInSeasonsDATA_.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue",
                                                                        Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                        Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    foundedDiscount = true;
                                                                }
                                                            }
                                                        } break;
                                                    // Any other DiscountType value matches nothing, and
                                                    // the next rule is tried.
                                                    default: break;
                                                }
                                            }
                                            // The first matching seasonal rule wins, because later
                                            // rules are not examined.
                                            if (foundedDiscount == true) break;
                                        }
                                        // When no seasonal rule matches, the code falls back to
                                        // the product or sub-unit percent, the same as the
                                        // per-unit path.
                                        if (foundedDiscount == false)
                                        {
                                            // The base unit takes the product's PercentDiscount. A
                                            // sub-unit takes the percent from its Pro_UOM record,
                                            // or 0 when the record's unit does not match.
                                            int uomIdFaree_ = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                            if (theProduct_Anbar_Data.TheProduct.UOMId == uomIdFaree_)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                             theProduct_Anbar_Data.TheProduct.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                Pro_UOMDATA pro_UOM_DATA_ = pro_UOM_DA.GetByProductId_UOMId(
                                                    theProduct_Anbar_Data.TheProduct.ProductId, uomIdFaree_);
                                                if (pro_UOM_DATA_.UOMId == uomIdFaree_)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                                    pro_UOM_DATA_.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }
                                            }
                                            #region Calculate Row Amount
                                            decimal fewINUOM_ = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                            if (fewINUOM_ == 1)
                                            {
                                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                                {
                                                    if (theProduct_Anbar_Data.TheProduct.ForceDiscountByValue == true)
                                                    {
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar_Data.TheProduct.DiscountValue);
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    }
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                            #endregion
                                        }

                                    }
                                    else
                                    {
                                        // With neither TakhfifMoredi nor IsDiscountDate on, the
                                        // product or sub-unit percent rule applies directly.
                                        int uomIdFaree_ = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (theProduct_Anbar_Data.TheProduct.UOMId == uomIdFaree_)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                            theProduct_Anbar_Data.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA pro_UOM_DATA_ = pro_UOM_DA.GetByProductId_UOMId(
                                                theProduct_Anbar_Data.TheProduct.ProductId, uomIdFaree_);
                                            if (pro_UOM_DATA_.UOMId == uomIdFaree_)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(
                                                pro_UOM_DATA_.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        #region Calculate Row Amount
                                        decimal fewINUOM_ = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        if (fewINUOM_ == 1)
                                        {
                                            if (mych == 'F' || mych == 'S' || mych == 'D')
                                            {
                                                if (theProduct_Anbar_Data.TheProduct.ForceDiscountByValue == true)
                                                {
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar_Data.TheProduct.DiscountValue);
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                        #endregion
                                    }
                                }
                                else
                                {
                                    // This branch runs when DeactiveSatriTakhfif is on. Both cells
                                    // are cleared, even if a percent was shown on the row before.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                            }
                        }
                        else
                        {
                            // Non-sale types never carry a line discount when a new row is filled.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }

                        //  Maliat //
                        if (mych == 'Z' || mych == 'Q')
                        {
                            // Tax and duty on a new row follow the same rules as on a merge, using
                            // the discount set just above.
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        else
                            if (theProduct_Anbar_Data.TheProduct.Include_MaliatAvarez == true)
                        {
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                if (SetAvarezMaliatInFori == true)
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                    // For example, a subtotal of 60000 with a discount of 6000 and
                                    // Avarez 3 gives a duty of 1620.
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((theProduct_Anbar_Data.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        // For example, a subtotal of 75000 minus a discount of 7500 stores 67500.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // TotalPrice must come last, because it reads the subtotal, both taxes and
                        // the discount back from the grid. For example, 75000 + 6075 + 0 − 7500
                        // gives 73575.
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        if (mych == 'K')
                        {
                            decimal PhiTamamShodehInKharidInvoice = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                                Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                PhiTamamShodehInKharidInvoice =
                                    Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                    Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) /
                                    Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            // For example, a total of 73575 over Few 3 and FewInUOM 1 gives a
                            // landed unit cost of 24525.
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehInKharidInvoice.ToString()));
                        }
                        // For waste and internal use, the expense account is taken from the
                        // product, or from a fixed account code when the product has none. When
                        // the checkbox is ticked, the account chosen in the combo is used for
                        // every line instead.
                        if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                        {
                            #region Default Sarfasl
                            // Only Z and Q get an account. Every other type passes through this
                            // block without a change.
                            if (mych == 'Z')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                if (theProduct_Anbar_Data.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                {
                                    // The fallback account is found by a fixed code string through
                                    // GetSarfaslByCode. Its id and name are copied to the row.
                                    SarfaslDATA sarfaslDATA = sarfaslDA.GetSarfaslByCode("6010006");
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfaslDATA.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfaslDATA.SarfaslName);
                                }
                                else
                                {
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", theProduct_Anbar_Data.TheProduct.SarfaslIdForHazinehZayeat);
                                    // The name comes through the product's
                                    // TheSarfaslForHazinehZayeat navigation.
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", theProduct_Anbar_Data.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                }

                            }
                            else if (mych == 'Q')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                // Internal use follows the same rule, with the product's
                                // SarfaslIdForMasrafi and the same fallback code.
                                if (theProduct_Anbar_Data.TheProduct.SarfaslIdForMasrafi == 0)
                                {
                                    SarfaslDATA sarfaslDATA = sarfaslDA.GetSarfaslByCode("6010006");
                                    gridEX1.SetValue("SarfaslIdForMasrafi", sarfaslDATA.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", sarfaslDATA.SarfaslName);
                                }
                                else
                                {
                                    gridEX1.SetValue("SarfaslIdForMasrafi", theProduct_Anbar_Data.TheProduct.SarfaslIdForMasrafi);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", theProduct_Anbar_Data.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                }

                            }
                            #endregion
                        }
                        else
                        {
                            #region Selected Sarfasl
                            if (mych == 'Z')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                // The combo's SelectedValue is converted to an int and loaded by
                                // id. The product's own account is ignored in this mode.
                                SarfaslDATA sarfaslDATA = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", sarfaslDATA.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", sarfaslDATA.SarfaslName);
                            }
                            else if (mych == 'Q')
                            {
                                SarfaslDA sarfaslDA = new SarfaslDA();
                                SarfaslDATA sarfaslDATA = sarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                gridEX1.SetValue("SarfaslIdForMasrafi", sarfaslDATA.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", sarfaslDATA.SarfaslName);
                            }
                            #endregion
                        }

                    }
                    #endregion
                    #region CodeHayeManteghi
                    // This tail runs after both a merge and a new-row fill, on whichever row is
                    // current at that point.
                    if (mych == 'S' || mych == 'D' || mych == 'R')
                    {
                        // Refresh_NumericTotalPrice runs only for S, D and R. For other types, the
                        // payable box is sent to the display as it stands.
                        Refresh_NumericTotalPrice();
                    }
                    // The customer display is updated after every pick. For S, D and R, the
                    // payable total is refreshed first, so the display shows the new amount.
                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    // With CommentProductAtInvoice off, Description is cleared, so a replaced row
                    // does not keep the old product's note. After a merge, the row current at this
                    // point is rewritten the same way.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                    {
                        gridEX1.SetValue("Description", theProduct_Anbar_Data.TheProduct.Description);
                    }
                    else
                    {
                        gridEX1.SetValue("Description", "");
                    }
                    // The settlement term is copied from the product only on F invoices under the
                    // distribution-kit test. Every other case sets it to 0.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        if (mych == 'F')
                        {
                            gridEX1.SetValue("MohlatTasviyeh", theProduct_Anbar_Data.TheProduct.MohlatTasviyeh);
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

                    #region Puttting ValueList To Vaseteh
                    System.Data.DataSet dsVaseteh = new System.Data.DataSet();
                    // The broker list is rebuilt on every pick. Its first entry, value 0, means no
                    // broker. The new line starts there, with share and commission set to 0 and
                    // locked.
                    dsVaseteh = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    // The broker entries come from the Customer table of the returned DataSet.
                    // Each entry is built from CustomerName and CustomerId.
                    for (int i = 0; i < dsVaseteh.Tables["Customer"].Rows.Count; i++)
                    {
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                            Convert.ToString(dsVaseteh.Tables["Customer"].Rows[i]["CustomerName"]),
                            Convert.ToString(dsVaseteh.Tables["Customer"].Rows[i]["CustomerName"]),
                            Convert.ToInt32(dsVaseteh.Tables["Customer"].Rows[i]["CustomerId"]));
                    }
                    dsVaseteh = null;
                    #endregion
                    // The line is reset to no broker even after a merge. VasetehId 0 matches the
                    // first entry of the list.
                    gridEX1.SetValue("VasetehId", 0);
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);
                    // EditType is set on the columns, so share and commission become read-only for
                    // every row, not just this one.
                    gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                    gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                    // AvePurchasePrice is copied as a raw decimal, without FixedMyNumber.
                    gridEX1.SetValue("AvePurchasePrice", theProduct_Anbar_Data.TheProduct.AvePurchasePrice);
                    // Products with another kitchen send the line to OtherKitchenId and set the
                    // OtherKitchen flag to 1.
                    if (theProduct_Anbar_Data.TheProduct.HasOtherKitchen == false)
                    {
                        // When the product has no other kitchen, KitchenId holds the product's own
                        // KitchenId and the flag is 0.
                        gridEX1.SetValue("OtherKitchen", 0);
                        gridEX1.SetValue("KitchenId", theProduct_Anbar_Data.TheProduct.KitchenId);
                    }
                    else
                    {
                        gridEX1.SetValue("OtherKitchen", 1);
                        gridEX1.SetValue("KitchenId", theProduct_Anbar_Data.TheProduct.OtherKitchenId);
                    }
                    // In one-at-a-time mode, focus jumps to the last row's code or name column for
                    // the next scan. Otherwise focus goes to the quantity cell so it can be
                    // edited.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                    {
                        // Moving to the last row leaves the filled or merged row behind and
                        // readies the grid for the next product.
                        gridEX1.Row = gridEX1.RowCount - 1;
                        // The code column gets focus only when this machine has a barcode reader
                        // set and the column is visible. Otherwise the name column gets focus.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader") == true &&
                            gridEX1.RootTable.Columns["ProductCode"].Visible == true)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        }
                        else
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                        }
                    }
                    else
                    {
                        // Focus stays on the filled row and moves to its quantity cell.
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                    #endregion
                }
                else
                {
                    // The sound plays only when this machine's SystemBeep setting is on.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                    {
                        // A failure to play the sound is ignored, so the not-found message still
                        // shows.
                        try
                        {
                            // The sound file is taken from the Options folder under the
                            // application's startup path.
                            Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The warning is shown right-aligned for right-to-left reading and has only an
                    // OK button. The grid is not changed.
                    MsgBox.ShowMessage(0, "نام يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
    }
}

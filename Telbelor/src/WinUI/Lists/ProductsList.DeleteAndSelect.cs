/*
 * Implements the product list's delete, print, incremental-search and selection handlers, all
 * working on dataGridView1. Delete re-reads the clicked row and then runs a nested chain of usage
 * checks through data-access classes such as InvoiceItemDA, Invoice_TolidDA, TolidFormulaDA,
 * PreInvoiceDA, AnbarGardaniItemDA and ProductOrderItemDA. It removes the product or its
 * Product_Anbar link only when none of them finds a reference, then rebuilds the grid filter and
 * puts the cursor back near its old row. Typing in textBox_StartWith moves the grid cursor to the
 * first row whose search column starts with the text, falling back to alternate product codes and
 * unit (Pro_UOM) codes. The confirm button turns the current row or a scanned code into
 * myProductAnbar_Data, the selection result. Several handlers share state: they normalize
 * ColumnSearch in place and combine the WhereSql* fragments into WhereSqlGrid before calling
 * RefreshMyGrid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Partially declared class.
    /// One endpoint close to end-user.
    /// </summary>
    public partial class ProductsList : BaseList1
    {
        #region METHODS
        /// <summary>
        /// Deletes the product in the current grid row after permission checks, a re-read that
        /// catches rows removed elsewhere, and a nested series of usage checks. Each check that
        /// finds a reference shows a stop message and ends the handler, so only a product with no
        /// references reaches the delete calls. Menu-button assignments are checked before the
        /// confirmation prompt, and every other check runs after it.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

            // Delete is refused silently when SplashForm.myDataBase contains an underscore after
            // its first character. IndexOf returns -1 when there is no underscore and 0 when it is
            // the first character, and both of those let delete continue.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;



            // With no current row the click does nothing at all.
            if (dataGridView1.CurrentRow != null)
            {

                // Which permission flag applies depends on whether the list runs in _IsFirstDoreh
                // mode. SuperVisor overrides either flag.
                if (_IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.DeleteProductFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                        return; 
                }
                else
                {
                    if (!HomePage.CurrentUser_Data.DeleteProduct && !HomePage.CurrentUser_Data.SuperVisor)
                        return; 
                }

                #region get product anbar id & product id
                int ai_AnbarId;
                int ai_ProductId = 0;
                // The keys are read from the grid before any database work, so every later check
                // refers to the row as it was when the button was clicked.
                ai_AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                ai_ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
                // Re-reading the Product_Anbar record detects a row that another user deleted
                // after the grid was loaded. A null result shows a network-error message and
                // refreshes the grid instead of deleting.
                Product_AnbarDATA BzProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(ai_AnbarId, ai_ProductId);
                if (BzProductAnbar_Data == null)
                {
                    System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshMyGrid();
                    return;
                }
                #endregion


                // A product assigned to a button in the Rest_ProductMenuItem menu blocks deletion,
                // and the user is told to unassign it first. This check runs before the
                // confirmation prompt, so the prompt is never shown for such a product.
                Rest_ProductMenuItemDA RestProductMenuItemDA = new Rest_ProductMenuItemDA();
                IList<Rest_ProductMenuItemDTO> restProductMenuItemDTOList = RestProductMenuItemDA.FindDTO(" where Product_AnbarID=" +
                    BzProductAnbar_Data.Product_AnbarId);
                if (restProductMenuItemDTOList.Count > 0)
                {
                    MsgBox.ShowMessage(0, "كاربر گرامي ! از اين كالا در منوي كالاي فاكتور استفاده كرده ايد \n" +
                        " لطفا به قسمت تنظيمات مديريتي / تنظيمات نرم افزار / منوي كالا برويد \n" +
                        "و اين كالا را كه به يك دكمه اختصاص داده ايد ، از حالت تخصيص خارج نماييد ", " ", "تائید", ""
                        , "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // Same block for PPC_ProductMenuItem assignments, matched on the same
                // Product_AnbarId.
                PPC_ProductMenuItemDA PPCProductMenuItemDA = new PPC_ProductMenuItemDA();
                IList<PPC_ProductMenuItemDTO> pPC_ProductMenuItemDTO = PPCProductMenuItemDA.FindDTO(" Where Product_AnbarID=" + BzProductAnbar_Data.Product_AnbarId);
                if (pPC_ProductMenuItemDTO.Count > 0)
                {
                    MsgBox.ShowMessage(0, "كاربر گرامي ! از اين كالا در منوي كالاي پاکت پی سی استفاده كرده ايد \n" +
                        " لطفا به قسمت تنظيمات مديريتي / تنظيمات نرم افزار / رستوران / پاکت پی سی برويد \n" +
                        "و اين كالا را كه به يك دكمه اختصاص داده ايد ، از حالت تخصيص خارج نماييد ", " ", "تائید", ""
                        , "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }


                // Only an OK answer goes on. Cancel ends the handler with nothing changed.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    #region Set condition control if exist
                    // Second existence check, this time on the Product record itself, because the
                    // user may have waited at the confirmation dialog while another user deleted
                    // it.
                    ProductData _TheProductData = m_ProductDA.GetById(ai_ProductId);
                    if (_TheProductData == null)
                    {
                        System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshMyGrid();
                        return;
                    }

                    // Invoice items are matched on ProductId and AnbarId together, so the same
                    // product id used in a different anbar does not block this delete.
                    InvoiceItemDA InvoiceItemDA = new InvoiceItemDA();
                    IList<InvoiceItemData> _InvoiceItemDataList = InvoiceItemDA.FindDATA(" where ProductId=" +
                        BzProductAnbar_Data.ProductId + " AND AnbarId=" + BzProductAnbar_Data.AnbarId);

                    // The SpeedInvoiceItem query filters on dbo.Product columns joined into its
                    // DTO query. Both this list and the invoice item list must be empty for the
                    // checks to continue.
                    SpeedInvoiceItemDA SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
                    IList<SpeedInvoiceItemDTO> _SpeedInvoiceItemDataList = SpeedInvoiceItemDA.FindDTO(" where dbo.Product.ProductId=" +
                        BzProductAnbar_Data.ProductId + " AND dbo.Product.AnbarId=" + BzProductAnbar_Data.AnbarId);

                    if (_InvoiceItemDataList.Count == 0 && _SpeedInvoiceItemDataList.Count == 0)
                    {

                        Invoice_TolidDA Invoice_TolidDA = new Invoice_TolidDA();
                        Invoice_TolidItemDA Invoice_TolidItemDA = new Invoice_TolidItemDA();

                        // These methods return counts. A nonzero count from either Tolid table
                        // leads to the Tolid stop message in the else branch near the end of the
                        // method.
                        int NumExistInInvoice_Tolid = Invoice_TolidDA.SumExistProductInTolidTable(BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId);
                        int NumExistInInvoice_TolidItem = Invoice_TolidItemDA.SumExistProductInTolidItemTable(BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId);

                        if (NumExistInInvoice_Tolid == 0 && NumExistInInvoice_TolidItem == 0)
                        {

                            TolidFormulaDA FormulaDA = new TolidFormulaDA();
                            TolidFormulaItemDA FormulaItemDA = new TolidFormulaItemDA();

                            // Same count test against the formula and formula-item tables. Any
                            // nonzero count leads to the formula stop message.
                            int NumExistInFormula = FormulaDA.SumExistProductInTolidFormulaTable(BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId);
                            int NumExistInFormulaItem = FormulaItemDA.SumExistProductInTolidFormulaItemTable(BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId);

                            if (NumExistInFormula == 0 && NumExistInFormulaItem == 0)
                            {

                                // Any PreInvoiceItem row for this anbar and product blocks
                                // deletion.
                                PreInvoiceDA PreInvoiceDA = new PreInvoiceDA();
                                IList<PreInvoiceFindItemDTO> _PreInvoiceFindItemDTOList = PreInvoiceDA.FindPreInvoiceItemDTO(" Where (dbo.PreInvoiceItem.AnbarId=" +
                                    BzProductAnbar_Data.AnbarId + ") AND (dbo.PreInvoiceItem.ProductId=" + BzProductAnbar_Data.ProductId + ")");
                                if (_PreInvoiceFindItemDTOList.Count == 0)
                                {
                                    AnbarGardaniItemDA AnbarGardaniItemDA = new AnbarGardaniItemDA();

                                    // Any AnbarGardaniItem row for this anbar and product blocks
                                    // deletion.
                                    int NumExistInGardani = AnbarGardaniItemDA.SumExistProductInAnbarGardaniItemTable(
                                       BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId);

                                    if (NumExistInGardani == 0)
                                    {
                                        ProductOrderItemDA ProductOrderItemDA = new ProductOrderItemDA();
                                        // Last usage check. Once it passes, the branch below only
                                        // decides which record to remove.
                                        bool IsProductInProductOrderItem = ProductOrderItemDA.IsProductInProductOrderItem
                                            (BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId);

                                        if (IsProductInProductOrderItem == false)
                                        {
                                            // If a Product row exists for this anbar and product
                                            // id, the product itself may be deleted, but only when
                                            // no Product_Anbar row links the same ProductId to a
                                            // different anbar (AnbarId<>). When there is no
                                            // Product row, only the Product_Anbar link is removed
                                            // in the else branch.
                                            IList<ProductDTO> _ProductDTOList = m_ProductDA.FindDTO(" Where  Product.AnbarId=" +
                                                BzProductAnbar_Data.AnbarId + " AND Product.ProductId=" + BzProductAnbar_Data.ProductId);

                                            if (_ProductDTOList.Count > 0)
                                            {
                                                IList<Product_AnbarDTO> _Product_AnbarDTOList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" +
                                                    BzProductAnbar_Data.ProductId + " AND  Product_Anbar.AnbarId<>" + BzProductAnbar_Data.AnbarId);
                                                if (_Product_AnbarDTOList.Count == 0)
                                                {
                                                    // With FirstExist at zero the product is deleted
                                                    // straight away. With a nonzero FirstExist it is
                                                    // deleted only while SanadDA.IsFirstDoreh() returns
                                                    // true; otherwise a stop message is shown and
                                                    // nothing is removed.
                                                    if (BzProductAnbar_Data.FirstExist == 0)
                                                    {

                                                        m_ProductDA.Delete(BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId, 0);

                                                    }
                                                    else
                                                    {
                                                        SanadDA TheSanadDA = new SanadDA();
                                                        if (TheSanadDA.IsFirstDoreh() == false)
                                                        {
                                                            MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                                                " بدلیل داشتن موجودی اول دوره \n" +
                                                                " اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                                                , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                                                , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                                        }
                                                        else
                                                        {
                                                            m_ProductDA.Delete(BzProductAnbar_Data.AnbarId, BzProductAnbar_Data.ProductId, 0);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                                        " بدلیل اینکه این کالا در انبارهای دیگر نیز تعریف شده است \n" +
                                                        " لذا این كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                                        , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                }


                                            }
                                            else
                                            {
                                                // With no matching Product row, only the
                                                // Product_Anbar link for the clicked row's ids is
                                                // deleted.
                                                m_Product_AnbarDA.Delete(ai_AnbarId, ai_ProductId);

                                            }

                                            // This refresh block runs after the inner branch
                                            // whether or not a delete happened there, including
                                            // after the other-anbar and FirstExist refusals. The
                                            // index is captured before RefreshMyGrid reloads the
                                            // rows.
                                            int Prev_RowIndex = dataGridView1.CurrentRow.Index;

                                            // WhereSqlGrid is rebuilt from the (1=1) base plus the
                                            // current anbar, group, active and stock fragments, so
                                            // the refreshed grid keeps every filter. The (1=1)
                                            // lets each fragment start with AND.
                                            WhereSqlGrid = " where (1=1) ";
                                            string _TmpWhereSqlGrid = WhereSqlGrid;
                                            WhereSqlGrid = _TmpWhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;

                                            RefreshMyGrid();

                                            // A ColumnSearch value that contains ProductCode or
                                            // ProductFanniCode after some prefix is cut down to
                                            // the bare column name so it can index grid cells. A
                                            // value that starts with these names is left unchanged
                                            // because IndexOf returns 0 there.
                                            if (ColumnSearch.IndexOf("ProductCode") > 0)
                                                ColumnSearch = "ProductCode";
                                            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                                                ColumnSearch = "ProductFanniCode";

                                            int _counter = dataGridView1.RowCount;
                                            if (_counter != 0)
                                            {
                                                // A lowercase match on "dbo.product." keeps the text
                                                // after the first 12 characters, which is the length
                                                // of that prefix.
                                                if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                                    ColumnSearch = ColumnSearch.Substring(12);


                                                // Example: with 10 rows, deleting the last row
                                                // (index 9) leaves 9 rows. Prev_RowIndex 9 then
                                                // equals the count of 9, so index 8 is selected. In
                                                // any other case the same index, which now holds the
                                                // following row, is selected. With no rows left,
                                                // _counter is 0 and no selection is made.
                                                if (Prev_RowIndex == _counter)
                                                    dataGridView1.CurrentCell = dataGridView1.Rows[Prev_RowIndex - 1].Cells[(ColumnSearch)];
                                                else
                                                    dataGridView1.CurrentCell = dataGridView1.Rows[Prev_RowIndex].Cells[(ColumnSearch)];
                                            }

                                        }
                                        else
                                        {
                                            MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                                " چون از این کالا در فرم سفارشات استفاده نموده اید \n" +
                                                "لذا اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                                , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                                , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                            " چون از این کالا در انبارگردانی استفاده نموده اید \n" +
                                            "لذا اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                            , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                            , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                        " چون از این کالا در فاکتور امانی و یا پیش فاکتور استفاده نموده اید \n" +
                                        "لذا اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                        , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                    " چون از این کالا در فرمول تولید استفاده نموده اید \n" +
                                    "لذا اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                    , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                    , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                                " چون از این کالا در تولید استفاده نموده اید \n" +
                                "لذا اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                                , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                                , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی :\n" +
                            " چون از این کالا در صدور فاکتور استفاده نموده اید \n" +
                            "لذا اين كالا را نميتوانيد حذف نمایید", "خطای حذف ", "تائید", ""
                            , "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1
                            , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                    #endregion

                }
            }
        }

        /// <summary>
        /// Checks print permission the same way Delete checks its permission, with SuperVisor
        /// overriding. It then opens ProductAdvancedPrintForm modally, so the handler does not
        /// return until that form closes.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.PrintProductFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    return; 
            }
            else
            {
                if (!HomePage.CurrentUser_Data.PrintProduct && !HomePage.CurrentUser_Data.SuperVisor)
                    return; 
            }

            Telbelor.WinUI.Forms.AdvancedPrintForm.ProductAdvancedPrintForm f = new Telbelor.WinUI.Forms.AdvancedPrintForm.ProductAdvancedPrintForm();

            f.ShowDialog();
        }
        /// <summary>
        /// Runs on every text change of textBox_StartWith and first hides label_ExistInSayerCodeha
        /// so a message from the previous keystroke does not linger.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            label_ExistInSayerCodeha.Visible = false;
            // When _FirstCharIn is set and _FirstChar is a space, this one change is ignored and
            // the flag is cleared, so the next change is searched normally.
            if (_FirstCharIn && _FirstChar == ' ')
            {
                _FirstCharIn = false;
                return;
            }


            string theTxt = textBox_StartWith.Text;
            // Only the typed text goes through SafeFarsiStr. Grid values in this handler are only
            // trimmed before they are compared.
            theTxt = SafeFarsiStr(theTxt);
            bool ProductWithCodeExist = false;

            // ProductCode and ProductFanniCode are shortened only when found after a prefix.
            // Description uses >= 0, so any name containing it, including one that starts with it,
            // becomes "Description".
            if (ColumnSearch.IndexOf("ProductCode") > 0)
                ColumnSearch = "ProductCode";
            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                ColumnSearch = "ProductFanniCode";
            if (ColumnSearch.IndexOf("Description") >= 0)
                ColumnSearch = "Description";
            // Linear scan: the first matching row becomes current and is scrolled to the top, then
            // the loop breaks, so later matching rows are never reached.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {

                if (ColumnSearch == "ProductCode")
                {
                    // In ProductCode mode, empty text skips every row, and the fallback below also
                    // requires nonempty text, so nothing is selected. In the other columns, empty
                    // text matches row 0 because StartsWith("") is true.
                    if (theTxt.Trim().Length == 0)
                        continue;
                    if (UseBarCodeReader && UseDijiBarCode)
                    {
                        // With digi barcodes on, text whose first character equals the first
                        // character of VaznFlagCode or FewFlagCode may carry a two-character flag
                        // prefix.
                        if (theTxt.Trim().Substring(0, 1) == VaznFlagCode.Substring(0, 1) ||
                            theTxt.Trim().Substring(0, 1) == FewFlagCode.Substring(0, 1))
                        {
                            // With more than two characters and a full flag prefix, the flag is
                            // dropped and the rest is compared. For example, a flag followed by
                            // "123" matches a row whose code starts with "123". If the first
                            // character matches but the first two characters are not a flag, every
                            // row is skipped without a plain comparison.
                            if (theTxt.Trim().Length > 2)
                            {
                                if ((theTxt.Trim().Substring(0, 2) == VaznFlagCode) ||
                                    (theTxt.Trim().Substring(0, 2) == FewFlagCode))
                                {
                                    if (dataGridView1.Rows[i].Cells[(ColumnSearch)].Value.ToString().
                                         Trim().StartsWith(theTxt.Trim().Substring(2)))
                                    {
                                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                            ColumnSearch = ColumnSearch.Substring(12);

                                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                        ProductWithCodeExist = true;
                                        break;
                                    }
                                    else
                                        continue;
                                }
                                else
                                    continue;
                            }
                            // Text of one or two characters whose first character matches a flag
                            // is compared as typed.
                            if (dataGridView1.Rows[i].Cells[(ColumnSearch)].Value.ToString().
                                Trim().StartsWith(theTxt.Trim()))
                            {
                                if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                    ColumnSearch = ColumnSearch.Substring(12);

                                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                                dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                ProductWithCodeExist = true;
                                break;
                            }
                            else
                                continue;

                        }
                        else if (dataGridView1.Rows[i].Cells[(ColumnSearch)].Value.ToString().
                            Trim().StartsWith(theTxt.Trim()))
                        {
                            if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                ColumnSearch = ColumnSearch.Substring(12);

                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            ProductWithCodeExist = true;
                            break;
                        }
                        else
                            continue;

                    }
                    else if (dataGridView1.Rows[i].Cells[(ColumnSearch)].Value.ToString().Trim().StartsWith(theTxt.Trim()))
                    {
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                            ColumnSearch = ColumnSearch.Substring(12);

                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        ProductWithCodeExist = true;
                        break;
                    }
                }
                else if (dataGridView1.Rows[i].Cells[(ColumnSearch)].Value.ToString().Trim().StartsWith(theTxt.Trim()))
                {
                    if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                        ColumnSearch = ColumnSearch.Substring(12);

                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    ProductWithCodeExist = true;
                    break;
                }

            }//fore This Grid

            // Fallback when the ProductCode scan found no grid row. The normalized text is looked
            // up first in the ProductCode table and then among Pro_UOM codes.
            if (ColumnSearch == "ProductCode" && !ProductWithCodeExist && theTxt.Trim().Length > 0)
            {
                //=========================== Search ProductCode in other Kind Of Product Code
                int theProductId = 0;
                int theUOM_ProductId = 0;
                // A ProductId of 0 in the GetByCode result is treated as not found.
                // MyProSelect_UOM is a field, so a unit match stays set after this handler
                // returns.
                ProductCodeDATA tmpProductCodeDATA = m_ProductCodeDA.GetByCode(theTxt);
                if (tmpProductCodeDATA.ProductId == 0)
                {
                    MyProSelect_UOM = m_Pro_UOMDA.GetByCode(theTxt);
                    if (MyProSelect_UOM.Pro_UOMId != 0)
                        theUOM_ProductId = MyProSelect_UOM.ProductId;
                }
                else theProductId = tmpProductCodeDATA.ProductId;

                // Only one of the two ids can be nonzero. The scan moves to the first row carrying
                // that ProductId, and the label text tells whether the match came from the
                // ProductCode table or from a unit code.
                if (theProductId > 0 || theUOM_ProductId > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToInt32
                            (dataGridView1.Rows[i].Cells["ProductId"].Value) == theProductId)
                        {
                            if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                ColumnSearch = ColumnSearch.Substring(12);

                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            label_ExistInSayerCodeha.Text = "این کد در سایر کدها موجود است";
                            label_ExistInSayerCodeha.Visible = true;
                            // Refresh repaints the label immediately instead of waiting for the
                            // next paint cycle.
                            label_ExistInSayerCodeha.Refresh();
                            return;
                        }
                        if (Convert.ToInt32
                            (dataGridView1.Rows[i].Cells["ProductId"].Value) == theUOM_ProductId)
                        {
                            if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                ColumnSearch = ColumnSearch.Substring(12);

                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[(ColumnSearch)];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            label_ExistInSayerCodeha.Text = "این کد در سایر واحدها موجود است";
                            label_ExistInSayerCodeha.Visible = true;
                            label_ExistInSayerCodeha.Refresh();
                            return;
                        }

                    }//END FOR

                }
            }


        }
        /// <summary>
        /// Confirms the selection. It sets myProductAnbar_Data from the current row or from a typed
        /// or scanned code, leaving it null when nothing matches. textBox1_KeyDown triggers this
        /// handler when Enter is pressed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region For The Enter Key
            // With no current row the selection is cleared and EnteredCode and _LastProductId keep
            // their old values.
            if (dataGridView1.CurrentRow == null)
            {
                myProductAnbar_Data = null;
                return;
            }
            #endregion

            // Replaced with a fresh empty instance so a unit match from an earlier lookup does not
            // survive into this selection.
            MyProSelect_UOM = new Pro_UOMDATA();





            // Searching by ProductName switches UseBarCodeReader off. Nothing here turns it back
            // on, so it stays off for later clicks.
            if (ColumnSearch == "ProductName")
                UseBarCodeReader = false;


            if (UseBarCodeReader)
            {
                // Twelve or more characters are treated as a scanned barcode. Shorter text in
                // barcode mode is handled by the exact comparison in the branch near the end of
                // this block.
                if (textBox_StartWith.Text.Trim().Length >= 12)
                {
                    if (UseDijiBarCode)
                    {
                        // A digi barcode is a two-character flag followed by the product code in
                        // the next five characters. Example: a flag + "12345" + more digits gives
                        // Substring(2, 5) = "12345", which is compared with the current row's
                        // trimmed ProductCode.
                        if (textBox_StartWith.Text.Trim().Substring(0, 2) == VaznFlagCode ||
                            textBox_StartWith.Text.Trim().Substring(0, 2) == FewFlagCode)
                        {
                            if (dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString().Trim() ==
                                textBox_StartWith.Text.Trim().Substring(2, 5))
                            {
                                // The five-character code equals the current row's code, so that
                                // row's Product_Anbar record becomes the selection.
                                myProductAnbar_Data = m_Product_AnbarDA.
                                GetByAnbarIdProductId(Convert.ToInt32(dataGridView1.
                                  CurrentRow.Cells["AnbarId"].Value),
                                  Convert.ToInt32(dataGridView1.
                                  CurrentRow.Cells["ProductId"].Value));
                            }
                            else
                            {
                                //=============== Search ProductCode in other Kind Of Product Code
                                ProductCodeDATA tmpProductCodeDATA = m_ProductCodeDA.GetByCode(
                                    SafeFarsiStr(textBox_StartWith.Text.Trim().Substring(2, 5)));
                                // On a mismatch the five-character segment is looked up among
                                // alternate codes, but the unit lookup below uses the whole
                                // trimmed text rather than the segment.
                                if (tmpProductCodeDATA.ProductId == 0)
                                {
                                    MyProSelect_UOM = m_Pro_UOMDA.GetByCode(
                                        SafeFarsiStr(textBox_StartWith.Text.Trim()));
                                    if (MyProSelect_UOM.Pro_UOMId == 0)
                                        myProductAnbar_Data = null;
                                    else
                                    {
                                        // For a unit match, the anbar comes from the Product
                                        // record of the unit's product. The GetById result is used
                                        // directly here.
                                        myProductAnbar_Data = m_Product_AnbarDA.
                                        GetByAnbarIdProductId(m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                        MyProSelect_UOM.ProductId);
                                    }
                                }
                                else
                                {
                                    // For a ProductCode match, the Product row must still exist.
                                    // The anbar comes from the ProductCode record, not from the
                                    // grid.
                                    ProductData tmpProductData = m_ProductDA.GetById(tmpProductCodeDATA.ProductId);
                                    if (tmpProductData != null)
                                    {
                                        myProductAnbar_Data = m_Product_AnbarDA.
                                       GetByAnbarIdProductId(tmpProductCodeDATA.AnbarId, tmpProductCodeDATA.ProductId);
                                        // The returned product carries the typed text as its
                                        // ProductCode, so the caller sees the code that was
                                        // actually entered.
                                        if (myProductAnbar_Data != null)
                                            myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                                    }
                                    else
                                        myProductAnbar_Data = null;
                                }
                            }
                        }
                        else if (SafeFarsiStr(dataGridView1.CurrentRow.Cells["ProductCode"].
                         Value.ToString().Trim()) == SafeFarsiStr(
                            textBox_StartWith.Text))
                        {
                            // A barcode without a flag is compared whole against the current row's
                            // code, with both sides passed through SafeFarsiStr.
                            myProductAnbar_Data = m_Product_AnbarDA.
                                GetByAnbarIdProductId(
                                Convert.ToInt32(dataGridView1.CurrentRow.
                                Cells["AnbarId"].Value), Convert.ToInt32(
                                dataGridView1.CurrentRow.Cells["ProductId"].Value));
                        }
                        else
                        {
                            //=============== Search ProductCode in other Kind Of Product Code
                            ProductCodeDATA tmpProductCodeDATA = m_ProductCodeDA.GetByCode(
                                SafeFarsiStr(textBox_StartWith.Text.Trim()));
                            // Same two-step lookup as the flagged case, here with the whole
                            // trimmed text in both lookups.
                            if (tmpProductCodeDATA.ProductId == 0)
                            {
                                MyProSelect_UOM = m_Pro_UOMDA.GetByCode(
                                   SafeFarsiStr(textBox_StartWith.Text.Trim()));
                                if (MyProSelect_UOM.Pro_UOMId == 0)
                                    myProductAnbar_Data = null;
                                else
                                {
                                    myProductAnbar_Data = m_Product_AnbarDA.
                                    GetByAnbarIdProductId(m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                    MyProSelect_UOM.ProductId);
                                }
                            }
                            else
                            {
                                ProductData tmpProductData = m_ProductDA.GetById(tmpProductCodeDATA.ProductId);
                                if (tmpProductData != null)
                                {
                                    myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                        tmpProductCodeDATA.AnbarId,
                                    tmpProductCodeDATA.ProductId);
                                    // Same ProductCode overwrite as in the flagged branch above.
                                    if (myProductAnbar_Data != null)
                                        myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                                }
                                else
                                    myProductAnbar_Data = null;
                            }
                        }
                    }
                    else if (SafeFarsiStr(dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString()) == SafeFarsiStr(
                        textBox_StartWith.Text))
                    {
                        // Without digi barcodes, the grid value is compared without Trim, unlike
                        // the other branches.
                        myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                            Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                        Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
                    }
                    else
                    {
                        //=============== Search ProductCode in other Kind Of Product Code
                        ProductCodeDATA tmpProductCodeDATA = m_ProductCodeDA.GetByCode(
                           SafeFarsiStr(textBox_StartWith.Text.Trim()));
                        // Same lookup order: alternate product codes first, then unit codes, with
                        // null when neither matches.
                        if (tmpProductCodeDATA.ProductId == 0)
                        {
                            MyProSelect_UOM = m_Pro_UOMDA.GetByCode(
                              SafeFarsiStr(textBox_StartWith.Text.Trim()));
                            if (MyProSelect_UOM.Pro_UOMId == 0)
                                myProductAnbar_Data = null;
                            else
                            {
                                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                MyProSelect_UOM.ProductId);
                            }
                        }
                        else
                        {
                            ProductData tmpProductData = m_ProductDA.GetById(tmpProductCodeDATA.ProductId);
                            if (tmpProductData != null)
                            {
                                myProductAnbar_Data = m_Product_AnbarDA.
                                    GetByAnbarIdProductId(tmpProductCodeDATA.AnbarId, tmpProductCodeDATA.ProductId);
                                // Same ProductCode overwrite as above.
                                if (myProductAnbar_Data != null)
                                    myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                            }
                            else
                                myProductAnbar_Data = null;
                        }
                    }
                }
                else if (SafeFarsiStr(dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString().Trim()) == SafeFarsiStr(
                  textBox_StartWith.Text))
                {
                    // Text shorter than 12 characters in barcode mode goes through an exact
                    // comparison with the current row, then the same lookups.
                    myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                        Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                      Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
                }
                else
                {
                    //=============== Search ProductCode in other Kind Of Product Code
                    ProductCodeDATA tmpProductCodeDATA = m_ProductCodeDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                    // Same fallback lookups as in the barcode branches.
                    if (tmpProductCodeDATA.ProductId == 0)
                    {
                        MyProSelect_UOM = m_Pro_UOMDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                        if (MyProSelect_UOM.Pro_UOMId == 0)
                            myProductAnbar_Data = null;
                        else
                        {
                            myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                          MyProSelect_UOM.ProductId);
                        }
                    }
                    else
                    {
                        ProductData tmpProductData = m_ProductDA.GetById(tmpProductCodeDATA.ProductId);
                        if (tmpProductData != null)
                        {
                            myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                tmpProductCodeDATA.AnbarId, tmpProductCodeDATA.ProductId);
                            // Same ProductCode overwrite as above.
                            if (myProductAnbar_Data != null)
                                myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                        }
                        else
                            myProductAnbar_Data = null;
                    }
                }
            }
            else
            {
                // With barcode mode off, the current row is taken as the selection and the typed
                // text is ignored.
                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                    Convert.ToInt32(
                    dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                    Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
            }
            #region For The Save Entered Code
            // Recorded on every path that has a current row, even when myProductAnbar_Data ended
            // up null. _LastProductId comes from the grid row, which can differ from a product
            // found through a code lookup.
            EnteredCode = textBox_StartWith.Text.Trim();
            _LastProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
            #endregion


        }

        /// <summary>
        /// Keyboard handling for textBox_StartWith. Enter confirms through the button, and Up/Down
        /// move the row cursor while focus stays in the text box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            #region For The Enter Key
            // Enter while panel1 is visible focuses uiButton1 and sends a space keystroke, which
            // clicks the focused button and so runs uiButton1_Click.
            if (e.KeyCode == Keys.Return && panel1.Visible == true)
            {
                uiButton1.Select();
                SendKeys.Send(" ");
            }
            #endregion

            #region Okay For Up & Down

            // Same ColumnSearch shortening as in the other handlers, so the name can index a cell
            // below.
            if (ColumnSearch.IndexOf("ProductCode") > 0)
                ColumnSearch = "ProductCode";
            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                ColumnSearch = "ProductFanniCode";
            // Up and Down are marked handled so the text box does not act on them. They move dv's
            // current cell by one row in the ColumnSearch column, and do nothing at the first or
            // last row.
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            #endregion

        }

        /// <summary>
        /// Filters the grid by main product group. It also re-derives the stock and active filters
        /// before refreshing.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box is enabled only while this radio button is checked.
            comboBox_MainGroup.Enabled = radioButton_MainGroup.Checked;

            if (radioButton_MainGroup.Checked)
            {
                // With no MainData nothing is rebuilt, but focus still moves to the text box
                // below.
                if (MainData != null)
                {
                    // Sets the main-group fragment and clears WhereSqlSub, so an earlier sub-group
                    // filter does not narrow the main-group result.
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId + "";
                    WhereSqlSub = "";
                    // myFacType picks the stock filter. 'I' and 'P' set no filter.
                    if (myFacType == 'I')
                        WhereExist = "";
                    else
                        switch (myFacType)
                        {
                            case 'A':
                            case 'D':
                            case 'F':
                            case 'R':
                            case 'S':
                            case 'X':
                                // The NegativeSale setting is read for this machine by its
                                // trimmed, lowercased host name. When it is true, rows of any
                                // stock level are listed; otherwise Exist>0 is required.
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    WhereExist = "";
                                else
                                    WhereExist = " AND (Exist>0) ";
                                break;
                            case 'B':
                            case 'K':
                            case 'Y':
                                // These types exclude rows whose Model holds the marker value.
                                WhereExist = " AND (Model <> '#*Not_Article*#') ";
                                break;
                            // These types leave WhereExist as it was, and so does any myFacType
                            // not listed.
                            case 'C':
                            case 'E':
                            case 'L':
                            case 'M':
                            case 'N':
                            case 'O':
                                break;
                            case 'Q':
                            case 'Z':
                                // These types always exclude the marker Model, and also require
                                // Exist>0 unless NegativeSale is set.
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                    WhereExist = " AND (Model <> '#*Not_Article*#')";
                                else
                                    WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                                break;

                            case 'P':
                                WhereExist = "";
                                break;

                        }

                    // When none of the three radio buttons is checked, WhereSqlIsActive keeps its
                    // previous value.
                    if (radioButton4.Checked)
                        WhereSqlIsActive = " AND (product.Isactive=1)";
                    else if (radioButton5.Checked)
                        WhereSqlIsActive = " AND (product.Isactive=0)";
                    else if (radioButton6.Checked)
                        WhereSqlIsActive = "";

                    // Combines the same fragments as after a delete, in the same order, then
                    // reloads the grid.
                    WhereSqlGrid = " where (1=1) ";
                    string _TmpWhereSqlGrid = WhereSqlGrid;
                    WhereSqlGrid = _TmpWhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;

                    RefreshMyGrid();



                }

                // Returns focus to the search box after the group change so typing can continue.
                textBox_StartWith.Focus();

            }
        }



 

        #endregion
      

    }
}

/*
 * Adds the products list's tools-menu commands. Each command reads the selected grid row's AnbarId
 * and ProductId, re-fetches the current record through m_Product_AnbarDA or m_ProductDA, opens a
 * modal form, and usually calls RefreshMyGrid afterwards. RefreshMyGrid rebuilds the grid from the
 * shared filter fields WhereSqlGrid and myWhereStr, plus ColumnSearch and _SortMode. It may
 * overwrite ColumnSearch with a SQL expression, so callers that restore the cursor must turn
 * ColumnSearch back into a plain column name before looking up a cell by it. The bulk first-stock
 * imports check every item before writing anything, then recompute stock per item from the kardex.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {
        //--پراپرتیها    



        #region جداولی که در جستجو وجود دارد برای گرید اصلی و تجمعی
        //--برای گرید

        #region state 2 ConceptModel
        #endregion
        #endregion

        #region Cutom Method               
        private void RefreshMyGrid()
        {
            // A plain code column is swapped for a zero-padded CASE expression, so numeric codes
            // sort by value. For example, "9" becomes 49 zeros plus "9" and "12" becomes 48 zeros
            // plus "12", so "9" sorts first. Non-numeric codes sort as they are. The replacement
            // is stored back into the ColumnSearch field, so it stays rewritten after this method
            // returns.
            if (ColumnSearch == "ProductCode")
            {
                ColumnSearch = "  CASE IsNumeric(ProductCode) WHEN 1 THEN Replicate('0', 50 - Len(ProductCode)) + ProductCode ELSE ProductCode END ";
            }
            if (ColumnSearch == "ProductFanniCode")
            {
                // Same padding as for ProductCode, but to 30 characters instead of 50.
                ColumnSearch = "  CASE IsNumeric(ProductFanniCode) WHEN 1 THEN Replicate('0', 30 - Len(ProductFanniCode)) + ProductFanniCode ELSE ProductFanniCode END ";
            }
            // The query text is the shared WHERE fragments followed by ORDER BY on ColumnSearch
            // (possibly the CASE expression) and _SortMode. Every caller that changed a filter
            // field sees the change here.
            System.Data.DataSet ds = m_ProductDA.FindAllProduct(WhereSqlGrid + myWhereStr + " Order by " + ColumnSearch + _SortMode);
            // Rebinding the DataSource resets the grid's current row. Callers that want to keep
            // the cursor must read CurrentRow.Index before calling this method.
            dataGridView1.DataSource = ds.Tables["Product"];
            dv = dataGridView1;
            ds = null;
            
            // uiButton1 is usable only while the refreshed grid has at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }                                 
        
        /// <summary>
        /// Opens the form for defining the selected product in other warehouses. The permission
        /// flag that applies depends on _IsFirstDoreh: OtherAnbarProductFirstDoreh when it is set,
        /// OtherAnbar otherwise. SuperVisor passes either check. Users without permission are
        /// turned away silently.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (_IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.OtherAnbarProductFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    {
                        return;
                    }
                }
                else
                {
                    if (!HomePage.CurrentUser_Data.OtherAnbar && !HomePage.CurrentUser_Data.SuperVisor)
                    {
                        return;
                    }
                }
                
                Int32 _AnbarId;
                Int32 _ProductId = 0;

                // Both keys come from hidden or visible grid cells named AnbarId and ProductId.
                // The grid's column set must keep these names.
                _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);

                // The row is re-read from the database rather than trusted from the grid. A null
                // result means the product-warehouse link no longer exists, and the else branch
                // handles that.
                Product_AnbarDATA my_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                if (my_Product_Anbar != null)
                {
                    // Records whose product Model equals the "#*Not_Article*#" marker are rejected
                    // here with a message.
                    if (my_Product_Anbar.TheProduct.Model != "#*Not_Article*#") //--در صورتی که کار خدماتی نباشد
                    {
                        Forms.ProductInOtherAnbarForm my_ProductInOtherAnbarForm = new Telbelor.WinUI.Forms.ProductInOtherAnbarForm(my_Product_Anbar);

                        my_ProductInOtherAnbarForm.ShowDialog();
                        // Refreshes whatever the dialog result was, so any change saved inside the
                        // form shows up.
                        RefreshMyGrid();
                    }
                    else
                    {
                        MessageBox.Show("کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }                                                         
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Reloading drops the vanished row from the grid.
                    this.RefreshMyGrid();
                }
            }
        }
        /// <summary>
        /// Edits a product's first-period quantity and average price in the selected warehouse.
        /// Before saving, it checks that the change would not drive current stock below zero. After
        /// saving, it refreshes the grid and tries to put the cursor back on the same row index.
        /// Only users with EditFirstDorehProduct or SuperVisor get past the first check.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.EditFirstDorehProduct && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                Int32 _AnbarId;
                Int32 _ProductId = 0;

                _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);

                Product_AnbarDATA my_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                if (my_Product_Anbar != null)
                {
                    if (my_Product_Anbar.TheProduct.Model != "#*Not_Article*#") //--در صورتی که کار خدماتی نباشد
                    {
                        Forms.ProductAvvaledorehFewEditForm my_ProductAvvaledorehFewEditForm = new Telbelor.WinUI.Forms.ProductAvvaledorehFewEditForm(my_Product_Anbar);

                        // Nothing is written unless the edit form returns OK.
                        if (my_ProductAvvaledorehFewEditForm.ShowDialog() == DialogResult.OK)
                        {
                            // The projected stock is the current Exist shifted by the change in
                            // first-period quantity. Example: Exist 5, FirstExist 10,
                            // NewFirstExist 3 gives 5 + (3 − 10) = −2, which goes to the
                            // confirmation branch. NewFirstExist 8 would give 3, which saves
                            // directly.
                            if ((my_Product_Anbar.Exist + (my_ProductAvvaledorehFewEditForm.NewFirstExist - my_Product_Anbar.FirstExist)) >= 0)
                            {
                                // Both the old values (Exist, FirstExist, AvePurchasePrice) and
                                // the new ones from the form go to the data layer, together with
                                // the product's FirstPurchasePrice. The same call is repeated in
                                // the confirmation branch.
                                m_Product_AnbarDA.UpdateFirstFewAvePrice(_AnbarId,
                                                                            _ProductId,
                                                                            my_Product_Anbar.Exist,
                                                                            my_Product_Anbar.FirstExist,
                                                                            my_Product_Anbar.TheProduct.AvePurchasePrice,
                                                                            my_ProductAvvaledorehFewEditForm.NewFirstExist,
                                                                            my_ProductAvvaledorehFewEditForm.NewAvePrice,
                                                                            my_Product_Anbar.TheProduct.FirstPurchasePrice);
                                // The index is taken before RefreshMyGrid, because rebinding
                                // resets CurrentRow.
                                Int32 SelectedRowIndex = dataGridView1.CurrentRow.Index;
                                this.RefreshMyGrid();                       //--برای ریفرش کردن گرید

                                // After RefreshMyGrid, ColumnSearch may hold the CASE expression.
                                // That expression starts with spaces, so the column name is found
                                // at a position greater than zero. A plain "ProductCode" sits at
                                // position 0 and is left alone. Restoring the bare name lets the
                                // Cells lookup below work, and lets the next refresh wrap it
                                // again.
                                if (ColumnSearch.IndexOf("ProductCode") > 0) //--دلیل استفاده خود استاد 
                                {
                                    ColumnSearch = "ProductCode";            //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                                }
                                if (ColumnSearch.IndexOf("ProductFanniCode") > 0) //--دلیل استفاده خود استاد 
                                {
                                    ColumnSearch = "ProductFanniCode";            //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                                }
                                Int32 _RowCount = dataGridView1.RowCount;

                                // On an empty grid there is no row to place the cursor on, so
                                // positioning is skipped.
                                if (_RowCount != 0) //--بدلیل ففتادن روی هیچ سطری موقع خالی بودن گرید و تغییر نام انبار قبل از برگزیدن کالائی
                                {
                                    if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0) //--برای حل بایگ ستون که به جدول نداره
                                    {
                                        // 12 is the length of "dbo.product.". The first 12
                                        // characters are dropped so that only the grid column name
                                        // remains.
                                        ColumnSearch = ColumnSearch.Substring(12);  //--برایع درست شدن نام ستون بدون مرجع جدول برای ست کردن افکوس
                                    }
                                    //--برای بودن بر روی سطری در گرید
                                    if (SelectedRowIndex == _RowCount)
                                    {
                                        // If the old index now equals the row count, the row that
                                        // was last is gone, so the cursor moves back one. Example:
                                        // index 4 was selected in 5 rows, and 4 rows remain, so
                                        // row 3 is chosen.
                                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex - 1].Cells[ColumnSearch];
                                    }
                                    else
                                    {
                                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex].Cells[ColumnSearch];
                                    }
                                }
                            }
                            else
                            {
                                // Negative projected stock is allowed only when the user answers
                                // Yes. After that, the save-and-reposition steps match the branch
                                // above.
                                if (MessageBox.Show("بیشتر از مقدار موجودی نمیتوان کسر کرد ، زیرا موجودی منفی میشود.آیا ادامه میدهید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    m_Product_AnbarDA.UpdateFirstFewAvePrice(_AnbarId,
                                                                                _ProductId,
                                                                                my_Product_Anbar.Exist,
                                                                                my_Product_Anbar.FirstExist,
                                                                                my_Product_Anbar.TheProduct.AvePurchasePrice,
                                                                                my_ProductAvvaledorehFewEditForm.NewFirstExist,
                                                                                my_ProductAvvaledorehFewEditForm.NewAvePrice,
                                                                                my_Product_Anbar.TheProduct.FirstPurchasePrice);
                                    Int32 SelectedRowIndex = dataGridView1.CurrentRow.Index;
                                    this.RefreshMyGrid();                       //--برای ریفرش کردن گرید

                                    if (ColumnSearch.IndexOf("ProductCode") > 0) //--دلیل استفاده خود استاد 
                                    {
                                        ColumnSearch = "ProductCode";            //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                                    }
                                    if (ColumnSearch.IndexOf("ProductFanniCode") > 0) //--دلیل استفاده خود استاد 
                                    {
                                        ColumnSearch = "ProductFanniCode";            //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                                    }
                                    Int32 _RowCount = dataGridView1.RowCount;

                                    if (_RowCount != 0) //--بدلیل ففتادن روی هیچ سطری موقع خالی بودن گرید و تغییر نام انبار قبل از برگزیدن کالائی
                                    {
                                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0) //--برای حل بایگ ستون که به جدول نداره
                                        {
                                            ColumnSearch = ColumnSearch.Substring(12);  //--برایع درست شدن نام ستون بدون مرجع جدول برای ست کردن افکوس
                                        }
                                        //--برای بودن بر روی سطری در گرید
                                        if (SelectedRowIndex == _RowCount)
                                        {
                                            dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex - 1].Cells[ColumnSearch];
                                        }
                                        else
                                        {
                                            dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex].Cells[ColumnSearch];
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کار خدماتی به این گزینه نیاز ندارد");
                    }
                }
                else
                {
                    // The record disappeared, so the grid is reloaded and the cursor placed near
                    // its old position.
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Int32 SelectedRowIndex = dataGridView1.CurrentRow.Index;
                    this.RefreshMyGrid();

                    if (ColumnSearch.IndexOf("ProductCode") > 0) //--دلیل استفاده خود استاد 
                    {
                        ColumnSearch = "ProductCode";           //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                    }
                    if (ColumnSearch.IndexOf("ProductFanniCode") > 0) //--دلیل استفاده خود استاد 
                    {
                        ColumnSearch = "ProductFanniCode";       //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                    }
                    Int32 _RowCount = dataGridView1.RowCount;

                    if (_RowCount != 0) //--بدلیل ففتادن روی هیچ سطری موقع خالی بودن گرید و تغییر نام انبار قبل از برگزیدن کالائی
                    {
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0) //--برای حل بایگ ستون که به جدول نداره
                        {
                            ColumnSearch = ColumnSearch.Substring(12);  //--برایع درست شدن نام ستون بدون مرجع جدول برای ست کردن افکوس
                        }
                        // The cell name is worked out separately, so a "dbo.uom." prefix (8
                        // characters) can be stripped for the lookup without changing
                        // ColumnSearch.
                        string cellName = ColumnSearch;
                        if (cellName.ToLower().IndexOf("dbo.uom.") >= 0)
                        {
                            cellName = cellName.Substring(8);
                        }
                        //--برای بودن بر روی سطری در گرید
                        if (SelectedRowIndex == _RowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex - 1].Cells[cellName];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex].Cells[cellName];
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads product first-period quantities and prices from a text file and replaces the
        /// existing first-period values. Every item is checked first, and the first failing item
        /// shows a message and stops the whole import before anything is saved.
        /// </summary>
        private void EdittingFirstExistFromTextFile_Click(object sender, System.EventArgs e)
        {
            Forms.GetBarcodeAndFewFromTextFileForm my_GetBarcodeAndFewFromTextFileForm = new Telbelor.WinUI.Forms.GetBarcodeAndFewFromTextFileForm();
            if (my_GetBarcodeAndFewFromTextFileForm.ShowDialog() == DialogResult.OK)
            {
                Int32 i;
                Int32 _AnbarId;
                Int32 _ProductId;
                decimal _FirstExist;
                decimal _FirstPurchasePrice;
                // This is the check pass only: it does no writes. The order of checks is unknown
                // product, then missing price, then the service marker.
                for (i = 0; i < my_GetBarcodeAndFewFromTextFileForm.myList.Count; i++)
                {
                    _AnbarId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].AnbarId);
                    _ProductId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductId);
                    _FirstExist = Convert.ToDecimal(my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist);
                    _FirstPurchasePrice = Convert.ToDecimal(my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstPurchasePrice);
                    // A zero id means the code in the file matched no product or warehouse. The
                    // message shows the code and quantity so the user can define it.
                    if (_AnbarId == 0 || _ProductId == 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبارکد = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductCode + "\nبا موجودی = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist.ToString() + "\nدر سیستم شما تعریف نشده است \nلطفا این بارکد با تعدادش را یادداشت نمایید و  آنرا تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // A positive quantity needs a non-zero first purchase price. A zero quantity
                    // passes with any price.
                    if (_FirstExist > 0 && _FirstPurchasePrice == 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای بارکد = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductCode + "\nبا موجودی = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist.ToString() + "\nدر فایل متنی ، قیمت خرید اول دوره وارد نشده است \nلطفا قیمت خرید اول دوره این کالا را وارد نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Each item costs one database read here, so long files cause one query per
                    // line.
                    ProductData my_ProductData = m_ProductDA.GetById(_ProductId);
                    if (my_ProductData.Model == "#*Not_Article*#")
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبارکد = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductCode + "\nبا موجودی = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist.ToString() + "\nدر سیستم بعنوان کار خدماتی تعریف شده است \nلطفا این بارکد را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // The whole list is passed to the data layer in one call. Its Boolean result
                // decides whether stock is recomputed.
                Boolean IsOk = m_Product_AnbarDA.EdittingFirstExist(my_GetBarcodeAndFewFromTextFileForm.myList);
                if (IsOk)
                {
                    // After a successful write, Exist for each warehouse-product pair is
                    // recalculated from the kardex, so current stock reflects the new first-period
                    // values.
                    for (i = 0; i < my_GetBarcodeAndFewFromTextFileForm.myList.Count; i++)
                    {
                        _AnbarId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].AnbarId);
                        _ProductId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductId);

                        m_Product_AnbarDA.UpdateExistFromKardex(_AnbarId, _ProductId);
                    }
                }
                // Refreshes on the OK path even when the write reported failure.
                this.RefreshMyGrid();
            }
        }
        /// <summary>
        /// Works like EdittingFirstExistFromTextFile_Click, but calls AddingFirstExist. The checks
        /// run in a different order: the service-marker check comes before the missing-price check.
        /// </summary>
        private void AddingFirstExistFromTextFile_Click(object sender, System.EventArgs e)
        {
            Forms.GetBarcodeAndFewFromTextFileForm my_GetBarcodeAndFewFromTextFileForm = new Telbelor.WinUI.Forms.GetBarcodeAndFewFromTextFileForm();
            if (my_GetBarcodeAndFewFromTextFileForm.ShowDialog() == DialogResult.OK)
            {
                Int32 i;
                Int32 _AnbarId;
                Int32 _ProductId;
                decimal _FirstExist;
                for (i = 0; i < my_GetBarcodeAndFewFromTextFileForm.myList.Count; i++)
                {
                    _AnbarId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].AnbarId);
                    _ProductId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductId);
                    _FirstExist = Convert.ToDecimal(my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist);
                    if (_AnbarId == 0 || _ProductId == 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبارکد = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductCode + "\nبا موجودی = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist.ToString() + "\nدر سیستم شما تعریف نشده است \nلطفا این بارکد با تعدادش را یادداشت نمایید و  آنرا تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    ProductData my_ProductData = m_ProductDA.GetById(_ProductId);
                    if (my_ProductData.Model == "#*Not_Article*#")
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبارکد = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductCode + "\nبا موجودی = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist.ToString() + "\nدر سیستم بعنوان کار خدماتی تعریف شده است \nلطفا این بارکد را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The price is read straight from the list item here, not through a converted
                    // local.
                    if (_FirstExist > 0 && my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstPurchasePrice == 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبرای بارکد = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductCode + "\nبا موجودی = " + my_GetBarcodeAndFewFromTextFileForm.myList[i].FirstExist.ToString() + "\nدر سیستم ، قیمت خرید اول دوره وارد نشده است \nلطفا قیمت خرید اول دوره این کالا را وارد نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // The recompute step that follows runs only when this call returns true.
                Boolean IsOk = m_Product_AnbarDA.AddingFirstExist(my_GetBarcodeAndFewFromTextFileForm.myList);

                if (IsOk)
                {
                    for (i = 0; i < my_GetBarcodeAndFewFromTextFileForm.myList.Count; i++)
                    {
                        _AnbarId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].AnbarId);
                        _ProductId = Convert.ToInt32(my_GetBarcodeAndFewFromTextFileForm.myList[i].ProductId);

                        m_Product_AnbarDA.UpdateExistFromKardex(_AnbarId, _ProductId);
                    }
                }
                this.RefreshMyGrid();
            }
        }

        /// <summary>
        /// Imports barcode quantities from a text file. Unlike the first-stock imports, it has no
        /// check pass: known items are written one by one as the loop reaches them.
        /// </summary>
        private void InsertBarcodeFromTextFile_Click(object sender, EventArgs e)
        {
            // The form is built with the flag set to false.
            Forms.InsertBarcodeFromtextFileToAnbarFORM my_InsertBarcodeFromtextFileToAnbarFORM = new Telbelor.WinUI.Forms.InsertBarcodeFromtextFileToAnbarFORM(false);
            if (my_InsertBarcodeFromtextFileToAnbarFORM.ShowDialog() == DialogResult.OK)
            {
                Int32 _AnbarId;
                Int32 _ProductId;
                decimal _Few;
                for (Int32 i = 0; i < my_InsertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                {
                    _AnbarId = Convert.ToInt32(my_InsertBarcodeFromtextFileToAnbarFORM.myList[i].AnbarId);
                    _ProductId = Convert.ToInt32(my_InsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                    _Few = Convert.ToDecimal(my_InsertBarcodeFromtextFileToAnbarFORM.myList[i].Few);

                    // Both ids must be positive for the direct update. Any other row opens the
                    // product-definition form instead.
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        m_Product_AnbarDA.UpdateFirstExistFromTextFileBarcodeAvvaleDoreh(_AnbarId, _ProductId, _Few);
                    }
                    else
                    {
                        // Unknown codes open a modal ProductForm pre-filled with the code and
                        // quantity. This happens once per unmatched line, in file order, before
                        // the loop continues.
                        Forms.ProductForm my_ProductForm = new Forms.ProductForm(my_InsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, my_InsertBarcodeFromtextFileToAnbarFORM.myList[i].Few, true);
                        my_ProductForm.ShowDialog();
                    }
                }
                this.RefreshMyGrid();
            }
        }

        /// <summary>
        /// Opens the grouped sale-price change form and refreshes the grid afterwards, whatever the
        /// dialog result.
        /// </summary>
        private void ChangeGroupedSalePrice_Click(object sender, System.EventArgs e)
        {
            Forms.ChangeGroupedSalePriceForm my_ChangeGroupedSalePriceForm = new Telbelor.WinUI.Forms.ChangeGroupedSalePriceForm();
            my_ChangeGroupedSalePriceForm.ShowDialog();
            this.RefreshMyGrid();
        }
        #region items_Click
        /// <summary>
        /// Opens the selected product's movement report. The product is re-fetched first, so a
        /// product deleted elsewhere leads to a message and a reload instead of the report.
        /// </summary>
        private void GardeshMazadKasriItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 my_ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
                ProductData my_Product = m_ProductDA.GetById(my_ProductId);
                if (my_Product == null)
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshMyGrid();
                    return;
                }
                Forms.AdvancedPrintForm.GardeshOfMazadKasriAdvancedPrintForm my_PrintForm = new Forms.AdvancedPrintForm.GardeshOfMazadKasriAdvancedPrintForm(my_Product);
                my_PrintForm.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the real-stock-after-delivery form for the selected row, starting from the
        /// product's first invoice date of kind 'F' in that warehouse.
        /// </summary>
        private void InvoiceTahvilItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 _AnbarId;
                Int32 _ProductId;

                _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);

                Product_AnbarDATA my_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                InvoiceDA myObj = new InvoiceDA();
                DateTime _StDate = myObj.RetFirstInvoiceDateOfProduct(_AnbarId, _ProductId, 'F');
                // A year of 1 is DateTime's default (MinValue), so it is read as "no invoice
                // found". The form opens only when a real date came back.
                if (_StDate.Year != 1)
                {
                    Forms.RealExistOfProdcudtAfterInvoiceTahvilForm my_RealExistOfProdcudtAfterInvoiceTahvilForm = new Telbelor.WinUI.Forms.RealExistOfProdcudtAfterInvoiceTahvilForm(my_Product_Anbar, _StDate);
                    my_RealExistOfProdcudtAfterInvoiceTahvilForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("برای این کالا فاکتور فروشی ثبت نشده است و لذا موجودی واقعی همان موجودی فعلی کالا می باشد");
                }
            }
        }
        /// <summary>
        /// Opens the ProductEshantion form for the selected warehouse-product pair and refreshes
        /// afterwards. A vanished Product_Anbar record ends the command with a message and a
        /// reload.
        /// </summary>
        private void EshantionItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 _AnbarId;
                Int32 _ProductId;

                _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);

                Product_AnbarDATA my_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                if (my_Product_Anbar == null)
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshMyGrid();
                    return;
                }

                Telbelor.DA.ProductEshantionDA my_ProductEshantionDA = new Telbelor.DA.ProductEshantionDA();
                // The ProductEshantion record is looked up by the same key pair and passed to the
                // form as returned.
                ProductEshantionDATA my_ProductEshantion = my_ProductEshantionDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                Forms.ProductEshantionForm my_ProductEshantionForm = new Telbelor.WinUI.Forms.ProductEshantionForm(my_Product_Anbar, my_ProductEshantion);
                my_ProductEshantionForm.ShowDialog();
                RefreshMyGrid();
            }
        }
        /// <summary>
        /// Opens the product editor with the name EditProductForSubServerForm for the selected
        /// product, then refreshes the grid. A product deleted elsewhere triggers a message and a
        /// reload instead.
        /// </summary>
        private void UpdateSalePriceForShobeItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 my_ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
                ProductData my_Product = m_ProductDA.GetById(my_ProductId);
                if (my_Product == null)
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.RefreshMyGrid();
                    return;
                }
                Forms.EditProductForSubServerForm my_PrintForm = new Forms.EditProductForSubServerForm(my_Product);
                my_PrintForm.ShowDialog();
                RefreshMyGrid();
            }
        }
        /// <summary>
        /// Opens the serial kardex form. It needs no selected row.
        /// </summary>
        private void ProductSerialKardex_Click(object sender, System.EventArgs e)
        {
            Forms.ProductSerialKardexFrom my_ProductSerialKardexFrom = new Forms.ProductSerialKardexFrom();
            my_ProductSerialKardexFrom.ShowDialog();
        }
        /// <summary>
        /// Opens the average purchase price editor for the selected product. The grid is refreshed
        /// on both the found and the not-found paths.
        /// </summary>
        private void m1_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 my_ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
                ProductData my_Product = m_ProductDA.GetById(my_ProductId);
                if (my_Product != null)
                {
                    Forms.EditAvePurchasePriceForm my_EditAvePurchasePriceForm = new Forms.EditAvePurchasePriceForm(my_Product);
                    my_EditAvePurchasePriceForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر یافت نشد");
                }
                this.RefreshMyGrid();
            }
        }
        /// <summary>
        /// Runs one of several condition reports chosen in ProductWithConditionsForm. Code 1
        /// filters the main grid itself. Codes 2 to 4 query Product_Anbar and show the rows in a
        /// separate result window. Any other code does nothing.
        /// </summary>
        private void m2_Click(object sender, System.EventArgs e) 
        {
            Forms.ProductWithConditionsForm my_ProductWithConditionsForm = new Forms.ProductWithConditionsForm();
            if (my_ProductWithConditionsForm.ShowDialog() == DialogResult.OK)
            {
                string Where = "";
                switch (my_ProductWithConditionsForm._RetCode)
                {
                    case 1:
                        // The condition is appended to the shared WhereSqlGrid, so it stays in
                        // force for later refreshes. Choosing this option again appends it again.
                        // m5_Click rebuilds WhereSqlGrid from its parts, which drops this
                        // condition.
                        WhereSqlGrid = WhereSqlGrid + " AND (dbo.Product.SalePrice <= dbo.Product.PurchasePrice) ";
                        this.RefreshMyGrid();
                        break;
                    case 2://کالاهایی که موجودی آنها کمتر از حد مجاز اضافه شدن به سفارش است
                        // MinValue > 0 leaves out products with no minimum set. Example: MinValue
                        // 10 and Exist 4 is listed, while MinValue 0 never is. The form's
                        // _WhereSTR is appended after these conditions.
                        Where = "  WHERE     (dbo.Product_Anbar.MinValue > 0) AND (dbo.Product_Anbar.Exist < dbo.Product_Anbar.MinValue) ";
                        DataSet MyDataSet = m_Product_AnbarDA.FindAllProductInAnbarWithMinValueConditions(Where + my_ProductWithConditionsForm._WhereSTR);
                        Forms.ProductWithConditionsResultForm my_ProductsOfMinValueResultForm = new Telbelor.WinUI.Forms.ProductWithConditionsResultForm(MyDataSet, my_ProductWithConditionsForm._TitleText);
                        my_ProductsOfMinValueResultForm.ShowDialog();
                        MyDataSet = null;
                        break;
                    case 3://کالاهایی که موجودی آنها بیشتر از حد مجاز است
                        // Same pattern as code 2, with MaxValue: listed only when a maximum is set
                        // and Exist is strictly above it.
                        Where = "  WHERE     (dbo.Product_Anbar.MaxValue > 0) AND (dbo.Product_Anbar.Exist > dbo.Product_Anbar.MaxValue) ";
                        DataSet MyDataSet2 = m_Product_AnbarDA.FindAllProductInAnbarWithMinValueConditions(Where + my_ProductWithConditionsForm._WhereSTR);
                        Forms.ProductWithConditionsResultForm my_ProductsOfMaxValueResultForm = new Telbelor.WinUI.Forms.ProductWithConditionsResultForm(MyDataSet2, my_ProductWithConditionsForm._TitleText);
                        my_ProductsOfMaxValueResultForm.ShowDialog();
                        MyDataSet2 = null;
                        break;
                    case 4://کالاهایی که موجودی آنها کمتر از حد مجاز سفارش مجدد است
                        // Unlike codes 2 and 3, this uses <=, so stock exactly at ReorderPoint is
                        // included.
                        Where = "  WHERE     (dbo.Product_Anbar.ReorderPoint > 0) AND (dbo.Product_Anbar.Exist <= dbo.Product_Anbar.ReorderPoint) ";
                        DataSet MyDataSet3 = m_Product_AnbarDA.FindAllProductInAnbarWithMinValueConditions(Where + my_ProductWithConditionsForm._WhereSTR);
                        Forms.ProductWithConditionsResultForm my_ProductsOfReorderPointResultForm = new Telbelor.WinUI.Forms.ProductWithConditionsResultForm(MyDataSet3, my_ProductWithConditionsForm._TitleText);
                        my_ProductsOfReorderPointResultForm.ShowDialog();
                        MyDataSet3 = null;
                        break;
                }
            }
        }
        /// <summary>
        /// Opens the ProductsAvarezMaliat form.
        /// </summary>
        private void m3_Click(object sender, System.EventArgs e)
        {
            Forms.ProductsAvarezMaliatForm my_ProductsAvarezMaliatForm = new Telbelor.WinUI.Forms.ProductsAvarezMaliatForm();
            my_ProductsAvarezMaliatForm.ShowDialog();
        }
        /// <summary>
        /// Opens the multi-select product list for changing groups. Only SuperVisor or
        /// ChangeMultiMainSubGroup users may open it. Anyone else gets no message, and the grid is
        /// refreshed only after the list closes.
        /// </summary>
        private void m4_Click(object sender, System.EventArgs e)
        {
            if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.ChangeMultiMainSubGroup)
            { 
                CheckedProductList my_CheckedProductList = new CheckedProductList();
                my_CheckedProductList.ShowDialog();
                this.RefreshMyGrid();
            }
        }
        /// <summary>
        /// Opens the same checked-product list with its boolean argument set to true. There is no
        /// permission check and no refresh afterwards.
        /// </summary>
        private void anbargardaniTAGItem_Click(object sender, EventArgs e)
        { 
           CheckedProductList my_CheckedProductList = new CheckedProductList(true);
           my_CheckedProductList.ShowDialog();
        }
        /// <summary>
        /// Opens the ticket-discount print list.
        /// </summary>
        private void PrintTicketList_Click(object sender, System.EventArgs e)
        {
            Telbelor.WinUI.Lists.PrintOfTicketDiscountList my_PrintOfTicketDiscountList = new Telbelor.WinUI.Lists.PrintOfTicketDiscountList();
            my_PrintOfTicketDiscountList.ShowDialog();
        }
        /// <summary>
        /// Applies new sale prices from an imported sheet, row by row. A row that cannot be matched
        /// shows a message and is skipped. The rows already processed stay saved, because each
        /// update is written immediately.
        /// </summary>
        private void ChangePriceByExcell_Click(object sender, System.EventArgs e)
        {
            Forms.ChangePriceByExcellForm my_ChangePriceByExcellForm = new Telbelor.WinUI.Forms.ChangePriceByExcellForm();
            if (my_ChangePriceByExcellForm.ShowDialog() == DialogResult.OK)
            {
                for (Int32 i = 0; i < my_ChangePriceByExcellForm.my_ChangePriceByExcell_DS.Tables["ChangePriceByExcellDT"].Rows.Count; i++)
                {
                    string _ProductCode = my_ChangePriceByExcellForm.my_ChangePriceByExcell_DS.Tables["ChangePriceByExcellDT"].Rows[i]["ProductCode"].ToString();
                    // Blank codes are skipped. The message counts rows from 1, so the first data
                    // row is reported as 1.
                    if (_ProductCode.Trim() == "")
                    {
                        MessageBox.Show("کد کالای ردیف " + (i + 1).ToString() + "  تعریف نشده است");
                        continue;
                    }
                    else
                    {
                        // The main product code is tried first. The fallback below looks in the
                        // alternative-code table.
                        ProductData my_Product = m_ProductDA.GetByCode(_ProductCode);
                        if (my_Product == null)
                        {
                            ProductCodeDATA my_ProductCode = m_ProductCodeDA.GetByCode(_ProductCode);
                            // An alternative-code hit with ProductId 0 counts as not found.
                            if (my_ProductCode == null || my_ProductCode.ProductId == 0)
                            {
                                MessageBox.Show("کد کالای ردیف " + (i + 1).ToString() + " یافت نشد\nکد کالا = " + _ProductCode);
                                continue;
                            }
                            my_Product = m_ProductDA.GetById(my_ProductCode.ProductId);
                        }

                        if (my_Product != null)
                        {
                            // NewSalePrice comes from the same sheet row and is written for the
                            // resolved ProductId.
                            decimal _NewSalePrice = Convert.ToDecimal(my_ChangePriceByExcellForm.my_ChangePriceByExcell_DS.Tables["ChangePriceByExcellDT"].Rows[i]["NewSalePrice"]);
                            m_ProductDA.UpdateSalePrice(my_Product.ProductId, _NewSalePrice);
                        }
                        else
                        {
                            MessageBox.Show("کد کالای ردیف " + (i + 1).ToString() + " یافت نشد\nکد کالا = " + _ProductCode);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the list of the product's codes in other coding schemes.
        /// </summary>
        private void m10_Click(object sender, System.EventArgs e)
        {
            ProductCodeInSayerCodesList my_ProductCodeInSayerCodesList = new ProductCodeInSayerCodesList();
            my_ProductCodeInSayerCodesList.ShowDialog();
        }
        /// <summary>
        /// Opens the group definition of products into another warehouse. It needs at least two
        /// warehouses and a specific warehouse selected in comboBox_Anbar.
        /// </summary>
        private void m6_Click(object sender, System.EventArgs e)
        {
            DataSet ds = new DataSet();
            ds = m_AnbarDA.FindAllAnbar();
            // With only one Anbar row there is no other warehouse to define products in, so the
            // user gets a message instead.
            if (ds.Tables["Anbar"].Rows.Count > 1)
            {
                // The value -1 in comboBox_Anbar is treated as the all-warehouses choice, and that
                // choice is refused.
                if (Convert.ToInt32(comboBox_Anbar.SelectedValue) != -1) //-- اگر مقدار انتخاب شده همه انبارها نباشد
                {
                    Forms.ProductGroupDefineInOtherAnbar my_ProductGroupDefineInOtherAnbar = new Forms.ProductGroupDefineInOtherAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue));

                    // The grid is reloaded only when the form returns OK.
                    if (my_ProductGroupDefineInOtherAnbar.ShowDialog() == DialogResult.OK) //--اگر در عملیات معرفی مشکلی پیش نیاید
                    {
                        this.RefreshMyGrid();                       //--برای ریفرش کردن گرید
                    }
                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت معرفی کالا در سایر انبارها ، لطفا نام انبار بر روی گزینه همه انبارها نباشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر نرم افزار فقط یک انبار تعریف شده است لذا ابتدا در قسمت معرفی کالا انبارهای دیگر خود را تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            ds = null;
        }
        /// <summary>
        /// Opens the form that asks which kind of duplicate-product check to run.
        /// </summary>
        private void m7_Click(object sender, System.EventArgs e)
        {
            Forms.ProductTekrariQuestionTypeForm my_ProductTekrariQuestionTypeForm = new Telbelor.WinUI.Forms.ProductTekrariQuestionTypeForm();
            my_ProductTekrariQuestionTypeForm.ShowDialog();
        }
        /// <summary>
        /// Opens ChangeFewByKardexForm for the selected warehouse and product. It then rebuilds the
        /// grid filter from its parts, refreshes, and puts the cursor back near the old row.
        /// </summary>
        private void m5_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
                Int32 _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                ProductData my_Product = m_ProductDA.GetById(_ProductId);
                // The product is passed as GetById returned it. The form opens whatever the lookup
                // result was.
                Forms.ChangeFewByKardexForm my_ChangeFewByKardexForm = new Forms.ChangeFewByKardexForm(_AnbarId, my_Product);
                my_ChangeFewByKardexForm.ShowDialog();

                // The index is read after the dialog closes but before the refresh resets
                // CurrentRow.
                Int32 SelectedRowIndex = dataGridView1.CurrentRow.Index;

                // WhereSqlGrid is rebuilt from "(1=1)" plus the warehouse, main group, sub group,
                // active and existence fragments. Conditions appended elsewhere, such as the one
                // from m2_Click code 1, are dropped.
                WhereSqlGrid = " where (1=1) ";
                WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
                this.RefreshMyGrid();                       //--برای ریفرش کردن گرید

                // The same ColumnSearch restore and cursor placement as in
                // ToolStripMenuItem_Sayer2_Click.
                if (ColumnSearch.IndexOf("ProductCode") > 0) //--دلیل استفاده خود استاد 
                {
                    ColumnSearch = "ProductCode";           //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0) //--دلیل استفاده خود استاد 
                {
                    ColumnSearch = "ProductFanniCode";       //--8961206:87  مقدار ستون برای آپدیت شدگی نباید تغییر کند
                }
                Int32 _RowCount = dataGridView1.RowCount;

                if (_RowCount != 0) //--بدلیل ففتادن روی هیچ سطری موقع خالی بودن گرید و تغییر نام انبار قبل از برگزیدن کالائی
                {
                    if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0) //--برای حل بایگ ستون که به جدول نداره
                    {
                        ColumnSearch = ColumnSearch.Substring(12);  //--برایع درست شدن نام ستون بدون مرجع جدول برای ست کردن افکوس
                    }
                    //--برای بودن بر روی سطری در گرید
                    if (SelectedRowIndex == _RowCount)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex - 1].Cells[ColumnSearch];
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex].Cells[ColumnSearch];
                    }
                }
            }
        }
        /// <summary>
        /// Each of the following handlers opens its own update form. None of them refreshes the
        /// grid afterwards.
        /// </summary>
        private void UpdateSabaModelA_Click(object sender, System.EventArgs e)
        {
            Forms.ProductUpdateForSabaModelAForm my_ProductUpdateForSabaModelAForm = new Forms.ProductUpdateForSabaModelAForm();
            my_ProductUpdateForSabaModelAForm.ShowDialog();
        }
        private void UpdateDibal_Click(object sender, System.EventArgs e)
        {
            Forms.ProductUpdateForDibalForm my_ProductUpdateForDibalForm = new Forms.ProductUpdateForDibalForm();
            my_ProductUpdateForDibalForm.ShowDialog();
        }
        private void UpdateRadin_Click(object sender, System.EventArgs e)
        {
            Forms.ProductUpdateForRadinForm my_ProductUpdateForRadinForm = new Forms.ProductUpdateForRadinForm();
            my_ProductUpdateForRadinForm.ShowDialog();
        }
        private void UpdateMahak_Click(object sender, System.EventArgs e)
        {
            Forms.ProductUpdateForMahakForm my_ProductUpdateForMahakForm = new Forms.ProductUpdateForMahakForm();
            my_ProductUpdateForMahakForm.ShowDialog();
        }
        /// <summary>
        /// Uses the same form class as UpdateDiji_Click, with its flag set to true instead of
        /// false.
        /// </summary>
        private void CSVFile_Click(object sender, System.EventArgs e)
        {
            Forms.ProductUpdateForDijiForm my_ProductUpdateForDijiForm = new Forms.ProductUpdateForDijiForm(true);
            my_ProductUpdateForDijiForm.ShowDialog();
        }
        private void UpdateDiji_Click(object sender, System.EventArgs e)
        {
            Forms.ProductUpdateForDijiForm my_ProductUpdateForDijiForm = new Forms.ProductUpdateForDijiForm(false);
            my_ProductUpdateForDijiForm.ShowDialog();
        }
        /// <summary>
        /// Opens the LSG update form, with no selected row needed.
        /// </summary>
        private void UpdateLSG_Click(object sender, System.EventArgs e)
        {
            Telbelor.WinUI.Forms.ProductUpdateForLSGForm my_ProductUpdateForLSGForm = new Telbelor.WinUI.Forms.ProductUpdateForLSGForm();
            my_ProductUpdateForLSGForm.ShowDialog();
        } 
        #endregion
    }
}

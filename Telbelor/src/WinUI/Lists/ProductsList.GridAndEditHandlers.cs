/*
 * Handles the product grid's events and its row actions. The kardex, barcode and group-change menu
 * items check the user's rights against the current row and re-read its record. If the record is
 * gone, they refresh the grid and put the selection back near the old index. A header click
 * toggles the sort and rebuilds myWhereStr from the chosen search mode, and cell formatting
 * reformats numeric columns by their position. Row entry loads the picture or the stock figure
 * according to HomePage.TAG_CODE. Column visibility and width are saved per user through
 * m_SetupNetDA, using "ProductList" plus the column name as the key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Collections.Generic;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Linq;
using System.IO;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {



        /// <summary>
        /// Requires ShowProductKardex or SuperVisor; without either, it returns silently.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.ShowProductKardex == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                int _AnbarId;
                int _ProductId = 0;

                _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);


                // The record is fetched again by warehouse and product. A null result is treated
                // as a deletion by another user.
                Product_AnbarDATA tempOp = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                if (tempOp != null)
                {
                    ProductKardexForm frm = new ProductKardexForm(tempOp);
                    frm.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The row index is saved before the refresh so the selection can return to the
                    // same position.
                    int mySel = dataGridView1.CurrentRow.Index;
                    RefreshMyGrid();
                    if (ColumnSearch.IndexOf("ProductCode") > 0)
                    {
                        ColumnSearch = "ProductCode";
                    }
                    if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                    {
                        ColumnSearch = "ProductFanniCode";
                    }
                    int aa = dataGridView1.RowCount;
                    if (aa != 0)
                    {
                        // Removes the 12-character "dbo.product." prefix, matched without regard
                        // to case. For example, "dbo.Product.Description" becomes "Description".
                        // This changes the shared ColumnSearch field itself.
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                        {
                            ColumnSearch = ColumnSearch.Substring(12);
                        }
                        string cellName = ColumnSearch;
                        // Removes the 8-character "dbo.uom." prefix for the cell lookup only and
                        // leaves ColumnSearch qualified. For example, "dbo.UOM.UOMName" gives the
                        // cell name "UOMName".
                        if (cellName.ToLower().IndexOf("dbo.uom.") >= 0)
                        {
                            cellName = cellName.Substring(8);
                        }
                        // When the saved index equals the new row count, the last row has gone and
                        // the selection moves back one row. For example, index 5 with 5 rows left
                        // selects row 4. Otherwise the same index is used.
                        if (mySel == aa)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[mySel - 1].Cells[cellName];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[mySel].Cells[cellName];
                        }

                    }
                }

            }
        }
        /// <summary>
        /// Which right is checked depends on _IsFirstDoreh: PrintBarcodeProductFirstDoreh when it
        /// is true, PrintBarcode otherwise. SuperVisor passes both checks.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (_IsFirstDoreh == true)
                {
                    if (HomePage.CurrentUser_Data.PrintBarcodeProductFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }
                else
                {
                    if (HomePage.CurrentUser_Data.PrintBarcode == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }

                int _ProductId = 0;

                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);

                // Loads the whole product. A product whose code is blank after trimming gets a
                // message instead of a preview.
                ProductData tempProduct = m_ProductDA.GetById(_ProductId);

                if (tempProduct != null)
                {
                    if (tempProduct.ProductCode.Trim() != "")
                    {
                        BarcodeSettingDA brDA = new BarcodeSettingDA();
                        IList<string> reportNames = brDA.GetListOfReportName();
                        // No barcode designs gives a warning. With more than one, the user picks a
                        // design. With exactly one, the name comes from the
                        // BarcodeSettingRepDefaultName software setting.
                        if (reportNames.Count > 0)
                        {

                            if (reportNames.Count > 1)
                            {
                                SelectBarcodeNameFrom selrepForm = new SelectBarcodeNameFrom();
                                if (selrepForm.ShowDialog() == DialogResult.OK)
                                {
                                    string reportName = selrepForm._RepName;
                                    // tempBarRep starts as a new empty object, so an empty report
                                    // name still opens the preview. The warning appears only when
                                    // GetByReportName returns null.
                                    BarcodeSettingDATA tempBarRep = new BarcodeSettingDATA();
                                    if (reportName != "")
                                    {
                                        tempBarRep = brDA.GetByReportName(reportName);
                                    }
                                    if (tempBarRep != null)
                                    {
                                        BarCodePreviewForm frm = new BarCodePreviewForm(tempBarRep, tempProduct);
                                        frm.ShowDialog();
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n"
                                 + "هیچ طرحی برای چاپ بارکد تعریف نشده است \n"
                                 + "می توانید از مسیر تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ",
                                                             "تایید", "", "", MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Warning,
                                                             MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                // Here the stored default name is used, not the name of the single
                                // design in the list.
                                string reportName = m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName");
                                BarcodeSettingDATA tempBarRep = new BarcodeSettingDATA();
                                if (reportName != "")
                                {
                                    tempBarRep = brDA.GetByReportName(reportName);
                                }
                                if (tempBarRep != null)
                                {
                                    BarCodePreviewForm frm = new BarCodePreviewForm(tempBarRep, tempProduct);
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n"
                             + "هیچ طرحی برای چاپ بارکد تعریف نشده است \n"
                             + "می توانید از مسیر تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ",
                                                         "تایید", "", "", MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Warning,
                                                         MessageBoxDefaultButton.Button1);
                                }
                            }


                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n"
                                 + "هیچ طرحی برای چاپ بارکد تعریف نشده است \n"
                                 + "می توانید از مسیر تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ",
                                                             "تایید", "", "", MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Warning,
                                                             MessageBoxDefaultButton.Button1);
                        }


                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("برای این کالا کدی تعریف نشده است ");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    int mySel = dataGridView1.CurrentRow.Index;
                    RefreshMyGrid();
                    if (ColumnSearch.IndexOf("ProductCode") > 0)
                    {
                        ColumnSearch = "ProductCode";
                    }
                    if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                    {
                        ColumnSearch = "ProductFanniCode";
                    }
                    int aa = dataGridView1.RowCount;
                    if (aa != 0)
                    {
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                        {
                            ColumnSearch = ColumnSearch.Substring(12);
                        }
                        string cellName = ColumnSearch;
                        if (cellName.ToLower().IndexOf("dbo.uom.") >= 0)
                        {
                            cellName = cellName.Substring(8);
                        }
                        if (mySel == aa)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[mySel - 1].Cells[cellName];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[mySel].Cells[cellName];
                        }

                    }
                }

            }
        }
        /// <summary>
        /// Requires SuperVisor or ChangeOneMainSubGroup.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.ChangeOneMainSubGroup == false)
                {
                    return;
                }
                int _AnbarId;
                int _ProductId = 0;

                _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);


                Product_AnbarDATA tempOp = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                if (tempOp != null)
                {

                    ProductMainSubGroupChangingForm frm = new ProductMainSubGroupChangingForm(tempOp);
                    // The change needs two confirmations: OK in the group dialog, then Yes in the
                    // question box.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (MsgBox.ShowMessage(0, "آیا از تغییر فوق مطمئن هستید؟", " ", "بلی", "خیر", "", MessageBoxButtons.YesNo,
                                  System.Windows.Forms.MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            // The subgroup is written only after Yes, and the grid is then
                            // refreshed and the selection restored.
                            m_ProductDA.ChangeProductSubGroupId(_ProductId, frm.NewProductSubGroupId);
                            int mySel = dataGridView1.CurrentRow.Index;
                            RefreshMyGrid();
                            if (ColumnSearch.IndexOf("ProductCode") > 0)
                            {
                                ColumnSearch = "ProductCode";
                            }
                            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                            {
                                ColumnSearch = "ProductFanniCode";
                            }
                            int aa = dataGridView1.RowCount;
                            if (aa != 0)
                            {
                                // This path strips only the "dbo.product." prefix and uses
                                // ColumnSearch directly as the cell name, with no "dbo.uom."
                                // handling.
                                if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                                {
                                    ColumnSearch = ColumnSearch.Substring(12);
                                }
                                if (mySel == aa)
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[mySel - 1].Cells[ColumnSearch];
                                }
                                else
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[mySel].Cells[ColumnSearch];
                                }

                            }
                        }
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    int mySel = dataGridView1.CurrentRow.Index;
                    RefreshMyGrid();
                    if (ColumnSearch.IndexOf("ProductCode") > 0)
                    {
                        ColumnSearch = "ProductCode";
                    }
                    if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                    {
                        ColumnSearch = "ProductFanniCode";
                    }
                    int aa = dataGridView1.RowCount;
                    if (aa != 0)
                    {
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                        {
                            ColumnSearch = ColumnSearch.Substring(12);
                        }
                        string cellName = ColumnSearch;
                        if (cellName.ToLower().IndexOf("dbo.uom.") >= 0)
                        {
                            cellName = cellName.Substring(8);
                        }
                        if (mySel == aa)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[mySel - 1].Cells[cellName];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[mySel].Cells[cellName];
                        }

                    }
                }

            }
        }
        /// <summary>
        /// A header click switches the sort direction, makes that column the search column, and
        /// reruns the current search against it.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 13 is ignored completely, with no sort toggle and no change of search column.
            // Its values are computed per row in CellFormatting.
            if (e.ColumnIndex == 13)
            {
                return;
            }
            // Toggles between " ASC " and " DESC ". Any other starting value becomes " ASC " on
            // the first click.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;


            // Columns 17 and 15 are qualified with dbo.Product. and dbo.UOM.; all others use their
            // bare names. These indexes must stay in step with the grid's column order.
            if (e.ColumnIndex == 17)
            {
                ColumnSearch = "dbo.Product." + dataGridView1.Columns[e.ColumnIndex].Name;
            }
            else if (e.ColumnIndex == 15)
            {
                ColumnSearch = "dbo.UOM." + dataGridView1.Columns[e.ColumnIndex].Name;
            }
            else
            {
                ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            }
            label_ExistInSayerCodeha.Visible = false;
            // The WHERE text is rebuilt from the stored fragments. The search clause goes into
            // myWhereStr separately.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            // In contains mode, the trimmed text is split on spaces and the non-blank words are
            // joined with % so they must appear in that order. For example, "red shirt" gives Like
            // '%red%shirt%'. One word gives '%word%', and empty text gives no clause.
            if (radioButton_Contain.Checked == true)
            {
                string myText = textBox_Contain.Text.Trim();

                // This column is computed as SalePrice - SalePrice*PercentDiscount/100, with nulls
                // taken as 0. For example, 1000 with a 10 percent discount gives 900.
                if (ColumnSearch == "SalePriceAfterDiscount")
                {
                    myWhereStr = " AND (ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.SalePrice,  0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 Like '%";
                    if (myText.Length > 0)
                    {
                        string[] mysplit = myText.Split(' ');
                        // Split(' ') returns one item for a single word. Repeated spaces produce
                        // empty items, which the trim check skips.
                        if (mysplit.Length > 1)
                        {
                            myWhereStr = " AND (ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.SalePrice,  0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 Like '%";
                            foreach (var item in mysplit)
                            {
                                if (Convert.ToString(item).Trim() != "")
                                {
                                    myWhereStr = myWhereStr + SafeFarsiStr(Convert.ToString(item)) + "%";
                                }
                            }
                            myWhereStr = myWhereStr + "')";
                        }
                        else
                        {
                            myWhereStr = " AND (ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.SalePrice,  0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 Like '%" + SafeFarsiStr(myText) + "%') ";
                        }
                    }
                    else
                    {
                        myWhereStr = "";
                    }

                }
                else if (ColumnSearch == "ProductSizeName")
                {
                    // ISNULL(...,'') makes products without a size behave as an empty string in
                    // the match. The color branch below does the same.
                    myWhereStr = " AND (ISNULL(dbo.ProductSize.ProductSizeName, '') Like '%";
                    if (myText.Length > 0)
                    {
                        string[] mysplit = myText.Split(' ');
                        if (mysplit.Length > 1)
                        {
                            myWhereStr = " AND (ISNULL(dbo.ProductSize.ProductSizeName, '') Like '%";
                            foreach (var item in mysplit)
                            {
                                if (Convert.ToString(item).Trim() != "")
                                {
                                    myWhereStr = myWhereStr + SafeFarsiStr(Convert.ToString(item)) + "%";
                                }
                            }
                            myWhereStr = myWhereStr + "')";
                        }
                        else
                        {
                            myWhereStr = " AND (ISNULL(dbo.ProductSize.ProductSizeName, '') Like '%" + SafeFarsiStr(myText) + "%') ";
                        }
                    }
                    else
                    {
                        myWhereStr = "";
                    }

                }
                else if (ColumnSearch == "ProductColorName")
                {
                    myWhereStr = " AND (ISNULL(dbo.ProductColor.ProductColorName, '') Like '%";
                    if (myText.Length > 0)
                    {
                        string[] mysplit = myText.Split(' ');
                        if (mysplit.Length > 1)
                        {
                            myWhereStr = "  AND (ISNULL(dbo.ProductColor.ProductColorName, '') Like '%";
                            foreach (var item in mysplit)
                            {
                                if (Convert.ToString(item).Trim() != "")
                                {
                                    myWhereStr = myWhereStr + SafeFarsiStr(Convert.ToString(item)) + "%";
                                }
                            }
                            myWhereStr = myWhereStr + "')";
                        }
                        else
                        {
                            myWhereStr = " AND (ISNULL(dbo.ProductColor.ProductColorName, '') Like '%" + SafeFarsiStr(myText) + "%') ";
                        }
                    }
                    else
                    {
                        myWhereStr = "";
                    }
                }
                else
                {
                    myWhereStr = " AND (" + ColumnSearch + " Like '%";
                    if (myText.Length > 0)
                    {
                        string[] mysplit = myText.Split(' ');
                        if (mysplit.Length > 1)
                        {
                            myWhereStr = "  AND (" + ColumnSearch + " Like '%";
                            foreach (var item in mysplit)
                            {
                                if (Convert.ToString(item).Trim() != "")
                                {
                                    myWhereStr = myWhereStr + SafeFarsiStr(Convert.ToString(item)) + "%";
                                }
                            }
                            myWhereStr = myWhereStr + "')";
                        }
                        else
                        {
                            myWhereStr = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(myText) + "%') ";
                        }
                    }
                    else
                    {
                        myWhereStr = "";
                    }
                }


            }
            else if (radioButton_EqualTo.Checked == true)
            {

                if (ColumnSearch == "SalePriceAfterDiscount")
                {
                    myWhereStr = " AND (ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.SalePrice,  0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "ProductSizeName")
                {
                    myWhereStr = " AND (ISNULL(dbo.ProductSize.ProductSizeName, '') = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "ProductColorName")
                {
                    myWhereStr = " AND (ISNULL(dbo.ProductColor.ProductColorName, '') = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else
                {
                    myWhereStr = " AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
            }
            else
            {
                // If neither search mode is checked, a single space clears the search clause.
                myWhereStr = " ";
            }
            RefreshMyGrid();
            // Sets the sort-direction label after the refresh, using the direction toggled at the
            // start.
            if (_SortMode == " ASC ")
            {

                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
        }
        protected override void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
        /// <summary>
        /// The listed column indexes go through FixedMyNumber. Any exception is swallowed, which
        /// includes a null value's ToString, and the cell keeps its original value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == 16 || e.ColumnIndex == 8 || e.ColumnIndex == 9 || e.ColumnIndex == 11 || e.ColumnIndex == 12 || e.ColumnIndex == 14 || e.ColumnIndex == 17 || e.ColumnIndex == 18 || e.ColumnIndex == 20)
            {
                try
                {
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception)
                {
                }
            }
            // Column 10 is rounded with Gerdkardan before formatting. Unlike the block above, this
            // conversion is not wrapped in a try.
            if (e.ColumnIndex == 10)
            {
                long myval = Convert.ToInt64(e.Value);
                long gerdShodeh = m_CommonDA.Gerdkardan(myval);
                e.Value = m_CommonDA.FixedMyNumber(gerdShodeh.ToString());
            }
            // Column 13 is computed again each time one of its cells is formatted, and only while
            // the column is visible. CalcAveTamamshodehNEW is called with two empty strings.
            if (e.ColumnIndex == 13)
            {
                if (dataGridView1.Columns[e.ColumnIndex].Visible == true)
                {
                    int _ProductId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ProductId"].Value);

                    decimal AveTamamShode = m_ProductDA.CalcAveTamamshodehNEW(_ProductId, "", "");
                    e.Value = m_CommonDA.FixedMyNumber(AveTamamShode.ToString());
                }
            }

        }
        /// <summary>
        /// HomePage.TAG_CODE decides what row entry loads. Codes 10, 11, 20 to 23 and 29 load only
        /// the picture bytes. Codes 12, 13 and 19 load the warehouse record, its picture and the
        /// adjusted stock. Any other code does nothing.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (HomePage.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "20":
                    case "21":
                    case "22":
                    case "23":
                    case "29":
                        int ProductId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ProductId"].Value);

                        byte[] picData = m_ProductDA.GetProductPictureById(ProductId);
                        if (picData != null)
                        {
                            var stream = new MemoryStream(picData);
                            // The stream is left open, because Image.FromStream needs it for as
                            // long as the image is used.
                            pictureBox1.Image = System.Drawing.Image.FromStream(stream);
                        }
                        else
                        {
                            pictureBox1.Image = null;
                        }
                        break;
                    case "12":
                    case "13":
                    case "19":
                        int ProductId2 = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ProductId"].Value);

                        int _AnbarId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["AnbarId"].Value);
                        Product_AnbarDATA tempOp = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, ProductId2);
                        // If the record is missing, the picture is cleared and
                        // textBox_ExistWithFori keeps its previous text.
                        if (tempOp == null)
                        {
                            pictureBox1.Image = null;
                            break;
                        }


                        if (tempOp.TheProduct.Picture == null)
                        {
                            pictureBox1.Image = null;
                        }
                        else
                        {
                            var stream = new MemoryStream(tempOp.TheProduct.Picture);
                            pictureBox1.Image = System.Drawing.Image.FromStream(stream);
                        }
                        decimal ExistInForisWrong = m_Product_AnbarDA.SumFewInForiSD(tempOp.AnbarId, tempOp.ProductId);
                        decimal ExistInForiWrong = m_Product_AnbarDA.SumFewInForiW(tempOp.AnbarId, tempOp.ProductId);

                        // For example, Exist 10 with SumFewInForiSD 3 and SumFewInForiW 1 gives 10
                        // - 3 + 1 = 8.
                        decimal exist = tempOp.Exist - ExistInForisWrong + ExistInForiWrong;

                        textBox_ExistWithFori.Text = m_CommonDA.FixedMyNumber(exist.ToString());
                        break;

                    default:
                        break;
                }
            }

        }
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            // Saves the width for this user under "ProductList" plus the column name, and reads
            // the width back from dv by that name.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Each menu item's Name matches a column name, and clicking it toggles that column's
        /// visibility.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dv.Columns["AnbarName"].Visible = !dv.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dv.Columns["ProductMainGroupName"].Visible = !dv.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dv.Columns["ProductSubGroupName"].Visible = !dv.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dv.Columns["ProductCode"].Visible = !dv.Columns["ProductCode"].Visible;
                    if (UseBarCodeReader == true)
                    {
                        // While UseBarCodeReader is true, ProductCode is forced visible again, so
                        // it cannot be hidden.
                        dv.Columns["ProductCode"].Visible = true;
                    }
                    break;
                case "ProductName":
                    dv.Columns["ProductName"].Visible = !dv.Columns["ProductName"].Visible;
                    break;
                case "SalePrice":
                    dv.Columns["SalePrice"].Visible = !dv.Columns["SalePrice"].Visible;
                    break;
                case "PurchasePrice":
                    dv.Columns["PurchasePrice"].Visible = !dv.Columns["PurchasePrice"].Visible;
                    break;
                case "AvePurchasePrice":
                    dv.Columns["AvePurchasePrice"].Visible = !dv.Columns["AvePurchasePrice"].Visible;
                    break;
                case "FirstPurchasePrice":
                    dv.Columns["FirstPurchasePrice"].Visible = !dv.Columns["FirstPurchasePrice"].Visible;
                    break;
                case "Exist":
                    dv.Columns["Exist"].Visible = !dv.Columns["Exist"].Visible;
                    break;
                case "UOMName":
                    dv.Columns["UOMName"].Visible = !dv.Columns["UOMName"].Visible;
                    break;
                case "FirstExist":
                    dv.Columns["FirstExist"].Visible = !dv.Columns["FirstExist"].Visible;
                    break;
                case "Exist2":
                    dv.Columns["Exist2"].Visible = !dv.Columns["Exist2"].Visible;
                    break;
                case "UOMName2":
                    dv.Columns["UOMName2"].Visible = !dv.Columns["UOMName2"].Visible;
                    break;
                case "FirstExist2":
                    dv.Columns["FirstExist2"].Visible = !dv.Columns["FirstExist2"].Visible;
                    break;
                case "ProductFanniCode":
                    dv.Columns["ProductFanniCode"].Visible = !dv.Columns["ProductFanniCode"].Visible;
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
                case "ProductSizeName":
                    dv.Columns["ProductSizeName"].Visible = !dv.Columns["ProductSizeName"].Visible;
                    break;
                case "ProductColorName":
                    dv.Columns["ProductColorName"].Visible = !dv.Columns["ProductColorName"].Visible;
                    break;
                case "SalePriceAfterDiscount":
                    dv.Columns["SalePriceAfterDiscount"].Visible = !dv.Columns["SalePriceAfterDiscount"].Visible;
                    break;
                case "PercentDiscount":
                    dv.Columns["PercentDiscount"].Visible = !dv.Columns["PercentDiscount"].Visible;
                    break;
                case "PhiTamamSodeh":
                    dv.Columns["PhiTamamSodeh"].Visible = !dv.Columns["PhiTamamSodeh"].Visible;
                    break;
                case "Makan":
                    dv.Columns["Makan"].Visible = !dv.Columns["Makan"].Visible;
                    break;

            }
            // After any toggle, both the visibility and the current width are saved under the same
            // per-user key.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Does nothing when SplashForm.myDataBase contains "_" after its first character.
            // Otherwise it shows contextMenuStrip2 under the toolbar, 40 pixels left of its right
            // edge.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            contextMenuStrip2.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
        }
        /// <summary>
        /// Opens the edit form for the current row. The caller must make sure CurrentRow is not
        /// null, and both callers check this.
        /// </summary>
        private void myEdit()
        {
            // Which right is checked depends on _IsFirstDoreh: EditProductFirstDoreh when it is
            // true, EditProduct otherwise. SuperVisor passes both checks.
            if (_IsFirstDoreh == true)
            {
                if (HomePage.CurrentUser_Data.EditProductFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            else
            {
                if (HomePage.CurrentUser_Data.EditProduct == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            // Editing is blocked when SplashForm._Kit contains "SubServer" after its first
            // character.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                return;
            }
            // The WHERE text is rebuilt before the dialog opens, so a later refresh uses the
            // current filters.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;

            int _AnbarId;
            int _ProductId = 0;

            _AnbarId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value);
            _ProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);


            Product_AnbarDATA tempOp = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

            if (tempOp != null)
            {
                // Records whose Model equals the marker open ProductKhadamatForm; all others open
                // ProductForm. Both forms get false as their second argument.
                if (tempOp.TheProduct.Model != "#*Not_Article*#")
                {
                    ProductForm frm = new ProductForm(tempOp, false);
                    frm.ShowDialog();
                }
                else
                {
                    ProductKhadamatForm frm = new ProductKhadamatForm(tempOp, false);
                    frm.ShowDialog();
                }
            }
            else
            {
                // Unlike the menu handlers, this path refreshes the grid without restoring the
                // selection.
                System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                RefreshMyGrid();
            }

        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    myEdit();
                }
                else
                {
                    // When double-click is not set to edit, uiButton1 takes focus and an Enter
                    // keystroke is sent, which arrives at the focused button.
                    UseBarCodeReader = false;
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
    }
}

/*
 * Handles warehouse selection and exact-value search for the product list. A keypress on the
 * warehouse combo opens a picker, rebinds the combo, and rebuilds the WHERE text from the
 * warehouse, group, active and stock fragments before calling RefreshMyGrid. The search button and
 * the Enter key both turn textBox_EqualTo into an equality clause in myWhereStr. When a code
 * search finds nothing, they try alternate product codes and then unit codes, and select the
 * product row they find. ColumnSearch, myWhereStr and the WhereSql* fields are shared with the
 * other handlers, so their values carry over between calls.
 */
using System;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data;
using System.Windows.Forms;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {

        /// <summary>
        /// Any key except Enter opens AnbarList seeded with the typed character. The combo is
        /// rebound and the filters rebuilt whether or not the picker returned OK.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is left unhandled so it keeps its normal behaviour.
            if (e.KeyChar == '\r')
            {
                return;
            }
            // Marking the key handled keeps the character out of the combo, because it was already
            // passed to the picker.
            e.Handled = true;
            AnbarList f = new AnbarList(e.KeyChar);
            bool isSelected = f.ShowDialog() == DialogResult.OK;

            DataSet MyDataSet = new DataSet();
            MyDataSet = m_AnbarDA.FindAllAnbar();
            DataRow newRow = MyDataSet.Tables["Anbar"].NewRow();
            newRow["AnbarName"] = "همه انبارها";
            newRow["AnbarId"] = -1;
            MyDataSet.Tables["Anbar"].Rows.Add(newRow);
            comboBox_Anbar.DataSource = MyDataSet.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            MyDataSet = null;
            // The picker's choice is applied only after rebinding, because setting DataSource
            // resets the selection. On cancel, the combo keeps whatever selection the rebind gave
            // it.
            if (isSelected)
            {
                comboBox_Anbar.SelectedValue = f.Anbar_Data.AnbarId;
            }

            // With no selected value, every filter field keeps its earlier text and the grid is
            // not refreshed.
            if (comboBox_Anbar.SelectedValue == null)
            {
                return;
            }

            // For example, AnbarId 3 produces " AND (dbo.Product_Anbar.AnbarId=3) ", while -1
            // clears the warehouse filter.
            if (Convert.ToInt32(comboBox_Anbar.SelectedValue) == -1)
            {
                WhereSqlAnbar = "";
            }
            else
            {
                WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
            }

            // SubData is reloaded from the subgroup combo on every call. MainData is not reloaded
            // here and is used as it already stands.
            if (comboBox_SubGroup.SelectedValue != null)
            {
                SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
            }
            else
            {
                SubData = null;
            }

            // If none of the three radio buttons is checked, WhereSqlMain and WhereSqlSub keep
            // their previous values.
            if (radioButton_AllGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
            }
            else if (radioButton_MainGroup.Checked)
            {
                if (MainData != null)
                {
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
                }
                else
                {
                    WhereSqlMain = "";
                }
                WhereSqlSub = "";
            }
            else if (radioButton_SubGroup.Checked)
            {
                WhereSqlMain = "";
                if (SubData != null)
                {
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
                }
                else
                {
                    WhereSqlSub = "";
                }
            }

            switch (myFacType)
            {
                case 'I':
                case 'P':
                    WhereExist = "";
                    break;
                case 'A':
                case 'D':
                case 'F':
                case 'R':
                case 'S':
                case 'X':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {
                        WhereExist = "";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) ";
                    }
                    break;
                case 'Q':
                case 'Z':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {
                        WhereExist = " AND (Model <> '#*Not_Article*#')";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                    }
                    break;
                case 'B':
                case 'K':
                case 'Y':
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;
            }

            // The "(1=1)" lets every fragment start with AND, so any of them can be empty.
            // WhereSqlIsActive is appended exactly as other code left it.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }
 
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            label_ExistInSayerCodeha.Visible = false;
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Reduces ColumnSearch from its qualified form to the text used in the SQL clause.
                // ProductCode and ProductFanniCode become bare names only when the match comes
                // after a prefix (index > 0). Description, size and color are qualified with their
                // table names.
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                {
                    ColumnSearch = "ProductFanniCode";
                }
                if (ColumnSearch.IndexOf("Description") >= 0)
                {
                    ColumnSearch = "dbo.Product.Description";
                }
                if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
                {
                    ColumnSearch = "dbo.ProductSize.ProductSizeName";
                }
                if (ColumnSearch.IndexOf("ProductColorName") >= 0)
                {
                    ColumnSearch = "dbo.ProductColor.ProductColorName";
                }
                // For example, ColumnSearch "ProductCode" and the text 1234 give "  AND
                // (ProductCode = '1234') ". The text passes through SafeFarsiStr before it is
                // quoted.
                myWhereStr = "  AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                RefreshMyGrid();
                //اگر ردیفی پیدا نکرد
                if (ColumnSearch.IndexOf("ProductCode") > 0 && dataGridView1.Rows.Count == 0)
                {
                    // Both ids start at 0, and only the lookup that succeeds replaces its id. The
                    // loop below therefore compares each row against one real id and one zero.
                    int myProductCodeSelected = 0;
                    int myPro_UomProdId = 0;
                    ProductCodeDATA MyProCode = new ProductCodeDATA();
                    MyProCode = m_ProductCodeDA.GetByCode(textBox_EqualTo.Text);
                    // A ProductId of 0 means the code was not found among alternate product codes.
                    // The unit-of-measure codes are tried next.
                    if (MyProCode.ProductId == 0)
                    {
                        // MyProSelect_UOM is a form field, so the matched unit record is still
                        // available after this handler returns.
                        MyProSelect_UOM = m_Pro_UOMDA.GetByCode(textBox_EqualTo.Text);
                        if (MyProSelect_UOM.Pro_UOMId != 0)
                        {
                            myPro_UomProdId = MyProSelect_UOM.ProductId;
                            // The filter is replaced by a ProductId clause, so the refreshed grid
                            // shows only that product's rows.
                            myWhereStr = "  AND (dbo.Product.ProductId = '" + myPro_UomProdId + "') ";
                            RefreshMyGrid();
                        }
                    }
                    else
                    {
                        myProductCodeSelected = MyProCode.ProductId;
                        myWhereStr = "  AND (dbo.Product.ProductId = '" + myProductCodeSelected + "') ";
                        RefreshMyGrid();
                    }
                    // Selects the first row of the matched product and shows a label. The message
                    // depends on whether the match came from another product code or from another
                    // unit.
                    for (int anIndex = 0; anIndex < dataGridView1.RowCount; anIndex++)
                    {
                        if (Convert.ToInt32(dataGridView1.Rows[anIndex].Cells["ProductId"].Value) == myProductCodeSelected)
                        {
                            // Makes the ProductCode cell current and scrolls so that the row is
                            // the first one visible.
                            dataGridView1.CurrentCell = dataGridView1.Rows[anIndex].Cells["ProductCode"];
                            dataGridView1.FirstDisplayedScrollingRowIndex = anIndex;
                            label_ExistInSayerCodeha.Text = "این کد در سایر کدها موجود است";
                            label_ExistInSayerCodeha.Visible = true;
                            // Refresh repaints the label at once, without waiting for the message
                            // loop.
                            label_ExistInSayerCodeha.Refresh();
                            break;
                        }
                        if (Convert.ToInt32(dataGridView1.Rows[anIndex].Cells["ProductId"].Value) == myPro_UomProdId)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[anIndex].Cells["ProductCode"];
                            dataGridView1.FirstDisplayedScrollingRowIndex = anIndex;
                            label_ExistInSayerCodeha.Text = "این کد در سایر واحدها موجود است";
                            label_ExistInSayerCodeha.Visible = true;
                            label_ExistInSayerCodeha.Refresh();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the Up and Down arrows move the grid row while the cursor stays in the text box.
        /// Enter runs the same exact search as the button.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            label_ExistInSayerCodeha.Visible = false;
            // Arrow navigation runs only while dv has a current row.
            if (dv.CurrentRow != null)
            {
                // Here ColumnSearch is reduced to bare column names, because it indexes grid
                // cells. The change persists in the shared field, and the Enter branch below
                // qualifies Description again.
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                {
                    ColumnSearch = "ProductFanniCode";
                }
                if (ColumnSearch.IndexOf("Description") >= 0)
                {
                    ColumnSearch = "Description";
                }
                if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
                {
                    ColumnSearch = "ProductSizeName";
                }
                if (ColumnSearch.IndexOf("ProductColorName") >= 0)
                {
                    ColumnSearch = "ProductColorName";
                }
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Unlike the button, this path leaves size and color names unqualified.
            if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
            {
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                {
                    ColumnSearch = "ProductFanniCode";
                }
                if (ColumnSearch.IndexOf("Description") >= 0)
                {
                    ColumnSearch = "dbo.Product.Description";
                }
                myWhereStr = "  AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                RefreshMyGrid();
                //اگر ردیفی پیدا نکرد
                if (ColumnSearch.IndexOf("ProductCode") > 0 && dataGridView1.Rows.Count == 0)
                {
                    int myProductCodeSelected = 0;
                    int myPro_UomProdId = 0;
                    ProductCodeDATA MyProCode = new ProductCodeDATA();
                    MyProCode = m_ProductCodeDA.GetByCode(textBox_EqualTo.Text);
                    if (MyProCode.ProductId == 0)
                    {
                        MyProSelect_UOM = m_Pro_UOMDA.GetByCode(textBox_EqualTo.Text);
                        if (MyProSelect_UOM.Pro_UOMId != 0)
                        {
                            myPro_UomProdId = MyProSelect_UOM.ProductId;
                            myWhereStr = "  AND (dbo.Product.ProductId = '" + myPro_UomProdId + "') ";
                            RefreshMyGrid();
                        }
                    }
                    else
                    {
                        myProductCodeSelected = MyProCode.ProductId;
                        myWhereStr = "  AND (dbo.Product.ProductId = '" + myProductCodeSelected + "') ";
                        RefreshMyGrid();
                    }
                    for (int anIndex = 0; anIndex < dataGridView1.RowCount; anIndex++)
                    {
                        if (Convert.ToInt32(dataGridView1.Rows[anIndex].Cells["ProductId"].Value) == myProductCodeSelected)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[anIndex].Cells["ProductCode"];
                            dataGridView1.FirstDisplayedScrollingRowIndex = anIndex;
                            label_ExistInSayerCodeha.Text = "این کد در سایر کدها موجود است";
                            label_ExistInSayerCodeha.Visible = true;
                            label_ExistInSayerCodeha.Refresh();
                            break;
                        }
                        if (Convert.ToInt32(dataGridView1.Rows[anIndex].Cells["ProductId"].Value) == myPro_UomProdId)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[anIndex].Cells["ProductCode"];
                            dataGridView1.FirstDisplayedScrollingRowIndex = anIndex;
                            label_ExistInSayerCodeha.Text = "این کد در سایر واحدها موجود است";
                            label_ExistInSayerCodeha.Visible = true;
                            label_ExistInSayerCodeha.Refresh();
                            break;
                        }
                    }
                }
                // Returns focus to the starts-with box after the search.
                textBox_StartWith.Select();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only when called from Dispose(); the base class is always
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

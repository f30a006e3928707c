/*
 * Shows the products held in one store (anbar) as a checkable grid and collects the ids of the
 * rows the user ticks. Every filter control rewrites a few shared SQL fragments, rebuilds
 * WhereSqlGrid from them and asks ProductDA for a fresh CheckedProductDTO list, ordered by
 * ColumnSearch and _SortMode. The store fragment is fixed in the constructor. The main-group and
 * sub-group fragments replace each other, and the active-status fragment is kept across those
 * changes. Column widths and the window's position and size are saved per user through SetupNetDA
 * and restored on the next opening. The caller reads ProductIdList after uiButton1 has been
 * clicked.
 */
using Telbelor.DA;
using Telbelor.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class SelectProductList : Telbelor.WinUI.Lists.BaseList1
    {
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.AnbarDA m_AnbarDA;
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        private Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA;
        private Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA;
        private ProductDA m_ProductDA;
        private Telbelor.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Column used for ordering, for the starts-with jump and for the Like search; a header
        /// click changes it.
        /// </summary>
        private string ColumnSearch = "ProductName";
        /// <summary>
        /// Set once in the constructor and prefixed to every WhereSqlGrid rebuild, so every query
        /// stays limited to mySourceAnbarId.
        /// </summary>
        private string WhereSqlAnbar = "";
        /// <summary>
        /// WhereSqlMain and WhereSqlSub hold at most one group filter at a time: choosing one
        /// clears the other to "" or " ".
        /// </summary>
        private string WhereSqlMain = "";
        private string WhereSqlSub = "";
        /// <summary>
        /// Starting from "(1=1)" lets every appended fragment begin with AND, whether or not any
        /// other fragment is empty.
        /// </summary>
        private string WhereSqlGrid = " where (1=1) ";
        private string WhereSqlIsActive = "";
        /// <summary>
        /// Either " ASC " or " DESC ", with surrounding spaces so it can be appended directly after
        /// ColumnSearch; only header clicks toggle it.
        /// </summary>
        private string _SortMode = " ASC ";
        private int mySourceAnbarId;

        /// <summary>
        /// Filled by uiButton1_Click with the ProductId of each ticked row, in grid order.
        /// </summary>
        public IList<int> ProductIdList;

        public SelectProductList(int _SourceAnbarId)
        {
           
            // Must run first, because the lines below use controls that this call creates.
            InitializeComponent();
            
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_CommonDA = new CommonDA();

            // _SortMode always starts as " ASC " here, so the first branch is the one taken at
            // construction.
            if (this._SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            mySourceAnbarId = _SourceAnbarId;
            this.Text = "انتخاب کالا از لیست ";
            ProductIdList = new List<int>();
            // With store 5 this becomes " AND (dbo.Product_Anbar.AnbarId=5) AND (
            // dbo.Product.Model !='#*Not_Article*#' ) ", which also excludes rows whose Model
            // equals that fixed marker.
            WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + mySourceAnbarId + ") AND ( dbo.Product.Model !='#*Not_Article*#' ) ";
            DataSet ds = new DataSet();

            IList<CheckedProductDTO> IProducts;

            //Main
            
            ds = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            ds = null;
            //Sub
             comboBox_SubGroup.Enabled = false;
            // Binding the table selects its first row, so SelectedValue is null only when
            // FindAllMain returned no rows.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                ds = new DataSet();
                // The sub-group list is loaded for the first main group, but the combo stays
                // disabled until radioButton_SubGroup is checked.
                ds = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds = null;

                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlIsActive = " AND (product.Isactive=1)";
                // For store 5 and main group 3 the query is " where (1=1)" + store fragment + "
                // AND (ProductMainGroup.ProductMainGroupId =3) " + " AND (product.Isactive=1)"
                // followed by " Order by ProductName ASC ".
                WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
                IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
            }
            else
            {
                // Still binds a CheckedProductDTO list, so the grid has the named columns that the
                // setup below looks up.
                IProducts = m_ProductDA.FindCheckedProductDTO(" Where ProductMainGroup.ProductMainGroupId= -1 ");
                dataGridView3.DataSource = IProducts;
            }
            //grid
            
            dataGridView3.Columns["ProductId"].Visible = false;
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductFanniCode"].HeaderText = "كد فنی كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["UOMName"].HeaderText = "واحد سنجش";
            // IsSelect is the only column left editable, so the user ticks rows there.
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView3.Columns["Status"].Visible = false;
            dataGridView3.ContextMenuStrip = contextMenuStrip1;

            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductFanniCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["UOMName"].ReadOnly = true;

            //From DB
            IList<ListColumnDTO> ListColumns = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SelectProductList");
            // Stored widths are keyed "SelectProductList" plus the column name, the same key
            // dataGridView3_ColumnWidthChanged writes; for example, ProductName is read from
            // "SelectProductListProductName".
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < ListColumns.Count; j++)
                {
                    if (("SelectProductList" + dataGridView3.Columns[i].Name) == ListColumns[j].Name)
                    {
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = ListColumns[j].ColWidth;
                        break;
                    }
                }
            }
            
            // The technical-code column stays visible only when _Kit contains the text
            // "ProductFanniCode".
            if(Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode")<0)
            {
             dataGridView3.Columns["ProductFanniCode"].Visible = false;
             }
           
            // The search label shows the header of the ordering column, which at this point is the
            // name column.
            label_SearchValue.Text = dataGridView3.Columns[this.ColumnSearch].HeaderText;

            textBox_StartWith.Select();

            DataGridViewCellStyle cs = new DataGridViewCellStyle();
            cs.BackColor = Color.LightSteelBlue;
            cs.ForeColor = Color.Black;
            // Every other row gets the same steel blue as the grid background.
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(cs);
        }

        private void SelectProductList_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden strip's height so that no empty band is left.
            this.Height -= toolStrip1.Height;

            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductListFormHeight");
            int width= m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SelectProductListFormWidth");
            // A saved height or width of zero or less leaves the designer's position and size
            // unchanged, and a saved left or top is then ignored as well.
            if ((height > 0) && (width > 0))
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }

            dataGridView2.Visible = false;
        }

        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the IsSelect cell of every row currently in the grid; rows that a later query
            // replaces lose their ticks.
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                dataGridView3.Rows[i].Cells["IsSelect"].Value = true;
            }

        }

        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                dataGridView3.Rows[i].Cells["IsSelect"].Value = false;
            }
        }

        private void انتخابمعکوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                // Convert.ToBoolean turns a null cell into false, so an empty cell becomes ticked.
                dataGridView3.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value);
            }
        }

        private void SelectProductList_Resize(object sender, EventArgs e)
        {
            try
            {
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception)
            {
            }
        }

        private void SelectProductList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the keys that SelectProductList_Load reads back on the next opening.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductListFormWidth", this.Width);
        }

        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Only the combo of the checked group option stays enabled; the option that becomes
            // unchecked also runs its handler, but skips the query.
            this.comboBox_MainGroup.Enabled = this.radioButton_MainGroup.Checked;
            if (this.radioButton_MainGroup.Checked)
            {
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                    // Returning to the main group drops any sub-group filter and keeps the current
                    // active-status fragment.
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                    WhereSqlSub = "";
                    WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
                    IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                    dataGridView3.DataSource = IProducts;
                }
            }
        }

        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_SubGroup.Enabled = this.radioButton_SubGroup.Checked;
            if (this.radioButton_SubGroup.Checked)
            {
                // Nothing is re-queried while the sub-group combo is empty, and the previous
                // filter stays in the grid.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                    // Clearing WhereSqlMain means a sub-group id alone selects the rows, without
                    // its main group.
                    WhereSqlMain = " ";
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                    WhereSqlGrid += WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                    IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                    dataGridView3.DataSource = IProducts;
                }
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three status options runs only when it becomes checked, so one change of
            // option triggers a single query.
            if (radioButton4.Checked)
            {
                WhereSqlIsActive = " AND (product.Isactive=1)";

                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                // The group fragments are reused as they stand, so the status change keeps
                // whichever main or sub group is active.
                WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
                
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                WhereSqlIsActive = " AND (product.Isactive=0)";
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;

                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
                
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
                if (radioButton6.Checked)
                {
                    // A single space adds no condition, so both active and inactive products are
                    // listed.
                    WhereSqlIsActive = " ";
                    WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                    WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;

                    IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                    dataGridView3.DataSource = IProducts;

                }
        }

        private void comboBox_MainGroup_SizeChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                DataSet ds = new DataSet();
                // The sub-group combo is reloaded for the new main group, so a sub-group chosen
                // earlier is no longer offered.
                ds = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds = null;

                // SelectionChangeCommitted fires only on user choice, not when DataSource is set
                // in code, so the constructor's binding does not trigger this query.
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
            }
        }

        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue != null)
            {
                // Matches radioButton_SubGroup_CheckedChanged: the main-group fragment is blanked
                // and the status fragment is kept.
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
                WhereSqlMain = " ";
                WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
            }
        }

        private void dataGridView3_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Fires once for each width change, including during user dragging, and each time
            // saves the new width under the same key the constructor reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SelectProductList" + e.Column.Name, dataGridView3.Columns[e.Column.Name].Width);
        }

        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView3.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number, for example 1 for RowIndex 0, at 60 pixels from
                // the grid's right edge; 60 is the RowHeadersWidth set in the designer.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView3.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView3.Width - 60, e.RowBounds.Location.Y);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {

                // Re-runs the current WhereSqlGrid, so a Like filter from an earlier search stays
                // applied.
                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        // Only the typed text is trimmed here, while textBox_StartWith_TextChanged
                        // trims the cell value too.
                        if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(this.SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                        {
                            dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                            dataGridView3.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Moves to the first row whose ColumnSearch value starts with the text; empty text
            // matches the first row, so clearing the box jumps back to the top.
            string _startWith = this.SafeFarsiStr(textBox_StartWith.Text);
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(_startWith.Trim()) == true)
                {
                    dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                    // Scrolls the found row to the top of the visible area instead of only
                    // selecting it.
                    dataGridView3.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text does nothing and keeps the current grid.
            if (textBox_Contain.Text.Length > 0)
            {
                // Doubling each single quote keeps the text inside the SQL string literal; for
                // example, a'b becomes '%a''b%'.
                this.WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + "  AND (" + ColumnSearch + " Like '%" + this.SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;
            }
        }

        private void dataGridView3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The checkbox column is not sortable; clicking its header leaves both order and
            // search column unchanged.
            if (dataGridView3.Columns[e.ColumnIndex].Name == "IsSelect")
            {
                return;
            }

            // The order flips on every header click, even when a different column is clicked; a
            // new column clicked while in ASC is therefore sorted DESC.
            if (this._SortMode == " ASC ")
            {
                this._SortMode = " DESC ";
            }
            else
            {
                this._SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView3.Columns[e.ColumnIndex].HeaderText;
            // The clicked column becomes the target of both ordering and later searches, so the
            // starts-with and Like searches move with it.
            ColumnSearch = dataGridView3.Columns[e.ColumnIndex].Name;

            WhereSqlGrid = " where (1=1) " + WhereSqlAnbar;
            WhereSqlGrid += WhereSqlMain + WhereSqlSub + WhereSqlIsActive;

            // The Like filter is rebuilt for the new column only in contains mode; otherwise the
            // search text is dropped from the query.
            if (radioButton_Contain.Checked)
            {
                this.WhereSqlGrid += " AND (" + ColumnSearch + " Like '%" + this.SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
            dataGridView3.DataSource = IProducts;

            if (this._SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus returns to the starts-with box so that typing right away jumps within the new
            // order.
            textBox_StartWith.Select();
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView3.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Handled stops the key from reaching the text box, so Up and Down move the
                    // grid row instead of the caret.
                    e.Handled = true;
                    if (dataGridView3.CurrentRow.Index < (dataGridView3.RowCount - 1))
                    {
                        // The column is kept at ColumnSearch, so the current cell stays in the
                        // searched column.
                        dataGridView3.CurrentCell = dataGridView3.Rows[dataGridView3.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView3.CurrentRow.Index > 0)
                    {
                        dataGridView3.CurrentCell = dataGridView3.Rows[dataGridView3.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            // Enter runs even when no row is current; with contains mode unchecked it re-runs the
            // existing WhereSqlGrid unchanged.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                if (radioButton_Contain.Checked)
                {
                    this.WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + " AND (" + ColumnSearch + " Like '%" + this.SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                IList<CheckedProductDTO> IProducts = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + this._SortMode);
                dataGridView3.DataSource = IProducts;

                // After the search, focus moves to the starts-with box.
                textBox_StartWith.Select();
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The list is not cleared first, so each click appends the ids of all ticked rows
            // again, even ids that are already in it.
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value) == true)
                {
                    int _ProductId = Convert.ToInt32(dataGridView3.Rows[i].Cells["ProductId"].Value);
                    ProductIdList.Add(_ProductId);
                }
            }
        }
    }
}

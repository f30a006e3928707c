/*
 * Lists scales in a grid and lets the user sort, filter, jump to, add, edit and delete them, with
 * each grid reload going through m_MizanNetScaleDA.FindDTO using text built from myWhereStr,
 * ColumnSearch and _SortMode. The filter, sort column, sort direction and grid reference are
 * static, so they are shared by every ScaleList and keep their values between openings of the
 * form. Header clicks and the contain search rebuild myWhereStr, while the starts-with box never
 * queries the database and only moves the selection within the rows already loaded. Edit, delete
 * and double-click each re-read the record first, so a row deleted elsewhere is reported and the
 * grid reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class ScaleList : BaseList1
    {
        /// <summary>
        /// Column used both to order the query and to match typed text; header clicks change it to
        /// the clicked column's name.
        /// </summary>
        public static string ColumnSearch = "ScaleID";
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) base lets search code always append further conditions with AND.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        public MizanNetScaleDATA MizanNetScale_DATA;
        MizanNetScaleDA m_MizanNetScaleDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Static handle to the most recently built grid, used by the starts-with handlers in place
        /// of dataGridView1.
        /// </summary>
        public static DataGridView dv;
        public ScaleList()
        {

            InitializeComponent();
            this.Text = "ترازوها";
            this.tabControl1.TabPages[0].Text = "ليست ترازوها";

            m_MizanNetScaleDA = new MizanNetScaleDA();
            MizanNetScale_DATA = new MizanNetScaleDATA();

            // Uses the static filter and sort left by any earlier instance, since the Load handler
            // resets only ColumnSearch.
            dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ScaleID"].HeaderText = "شماره ترازو";
            dataGridView1.Columns["ScaleIP"].HeaderText = "آی پی ترازو";
            dataGridView1.Columns["ModelID"].HeaderText = "مدل ترازو";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // uiButton1 is enabled only when the grid has at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            dv = dataGridView1;
            panel1.Visible = false;
        }

        private void ScaleList_Load(object sender, EventArgs e)
        {
          dataGridView2.Visible = false;
            // m_CommonDA is created here, not in the constructor, so it is null until the form
            // loads.
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "شماره ترازو";
            // Resets the search column to match the label, but _SortMode and myWhereStr keep their
            // earlier values.
            ColumnSearch = "ScaleID";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            ScaleForm xfrm = new ScaleForm();
            xfrm.ShowDialog();

            // Only recomputes uiButton1 from the rows already shown, because the grid is not
            // reloaded after the dialog closes.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (this.dataGridView1.CurrentRow != null)
            {

                // The selected row's ScaleID is read again from the database so that a record
                // removed since the list loaded is caught before ScaleForm opens.
                i = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ScaleID"].Value);

                MizanNetScaleDATA xData = m_MizanNetScaleDA.GetByScaleId(i);

                if (xData == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;

                }

                ScaleForm xfrm = new ScaleForm(xData);
                xfrm.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            int i = 0;

            if (this.dataGridView1.CurrentRow != null)
            {
                i = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ScaleID"].Value);

                MizanNetScaleDATA xData = m_MizanNetScaleDA.GetByScaleId(i);

                if (xData == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;

                }
                // The record is checked once before asking and again after the user confirms,
                // because it may vanish while the dialog is open.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    xData = m_MizanNetScaleDA.GetByScaleId(i);
                    if (xData == null)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;

                    }
                  
                    m_MizanNetScaleDA.Delete(i);
                    // Read after Delete but before the grid is rebound, so this is still the
                    // deleted row's position in the old list.
                    int xIndex = this.dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO (myWhereStr + " order by " + ColumnSearch + _SortMode);  

                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }


                    int xCountRow = this.dataGridView1.RowCount;
                    if (xCountRow != 0)
                    {
                        // If the last row was deleted, select the new last row; otherwise the same
                        // index now holds the next record. For example, with 5 rows, deleting
                        // index 4 leaves 4 rows, so xIndex 4 equals the count and row 3 is
                        // selected; deleting index 2 selects the new row 2.
                        if (xIndex == xCountRow)
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[xIndex - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[xIndex].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 means the header was double-clicked, which must not open a record.
            if (this.dataGridView1.CurrentRow != null &&e.RowIndex != -1)
            {
                int i = 0;
                i = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ScaleID"].Value);

                MizanNetScaleDATA xData = m_MizanNetScaleDA.GetByScaleId(i);

                if (xData == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;

                }

                ScaleForm xfrm = new ScaleForm(xData);
                xfrm.ShowDialog();
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when the clicked column differs from
            // the current one; for example, ASC on ScaleID followed by a click on ScaleIP gives
            // DESC on ScaleIP.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
            if (this.radioButton_Contain.Checked)
            {
                // In contain mode the existing contain text is reapplied to the new column, with
                // single quotes doubled so they stay inside the quoted pattern.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();

        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Linear scan of the loaded rows for the first whose search-column value starts with
            // the trimmed text; it selects and scrolls to that row, and if nothing matches the
            // selection stays where it was.
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Up and Down move the grid selection one row while focus stays in the text box,
                // bounded by the first and last rows.
                if (dv.CurrentRow != null && dv.CurrentRow.Index  < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index +1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter is passed on by focusing uiButton1 and sending it an Enter key.
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        private void ScaleList_Resize(object sender, EventArgs e)
        {
            // Forces a fixed splitter position on every resize, overriding the 285 set at design
            // time.
            this.splitContainer1.SplitterDistance = 291;
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty contain box leaves the current filter and rows as they are.
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked state acts; when this button is unchecked because contain
            // mode was chosen, nothing happens until Biyab is clicked.
            if (radioButton_StartWith.Checked == true)
            {
                // Dropping the contain filter reloads all rows, after which any existing
                // starts-with text is applied again by the same first-match scan used while
                // typing.
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_MizanNetScaleDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }

                }
            }
        }
    }
}

/*
 * Shows customers that are active, flagged Kharid and not blacklisted, narrowed further by a
 * caller-supplied SQL fragment, in a grid where only the IsSelect check box can be edited. When
 * uiButton1 is clicked, it returns the ids of the checked rows in MyCustomerList. Each reload
 * builds a WHERE from the fixed conditions, _Criteria and sometimes a Like clause, adds Order by
 * on the current column and _SortMode, and passes the whole string to FindCheckedCustomerDTO.
 * Header clicks change the sort column and direction, and the contain box and Biyab button
 * requery. The start-with box only moves the current cell. Column widths and form bounds are kept
 * per user through SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.DA;
using System.Linq;


namespace Telbelor.WinUI.Lists
{
    public partial class CheckedCustomerList : BaseList1
    {
        /// <summary>
        /// Holds " ASC " or " DESC ", padded with spaces so it can be appended straight after a
        /// column name. Every comparison uses these exact padded strings.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Shared by all reloads. The start-with radio handler and the Return key outside contain
        /// mode reuse its last value, so a Like clause from an earlier contain search stays in
        /// force until a header click or a new contain search rebuilds it.
        /// </summary>
        private string WhereSqlGrid = " where (IsActive = 1) AND (Kharid = 1) AND (InBlackList = 0)  ";
        /// <summary>
        /// Grid column name used both as the SQL sort column and as the cell the start-with search
        /// compares. It must therefore be a DTO property and also something the query can order by.
        /// </summary>
        private string ColumnSearch = "FullName";
        /// <summary>
        /// Appended right after the fixed conditions with no separator of its own, so it has to be
        /// empty or start with AND for the WHERE to stay valid.
        /// </summary>
        private string _Criteria;
        /// <summary>
        /// Null until uiButton1 is clicked. Then it holds the CustomerId of each checked row in
        /// grid order, and it is empty when none is checked.
        /// </summary>
        public IList<int> MyCustomerList;

        private CustomerDA m_CustomerDA;
        private SetupNetDA m_SetupNetDA;

        public CheckedCustomerList(string Criteria)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            _Criteria = Criteria;

            // _SortMode still has its initial value here, so the first branch is always taken. The
            // same choice is made again after each header click.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            WhereSqlGrid = " where (IsActive = 1) AND (Kharid = 1) AND (InBlackList = 0) " + _Criteria;

            // First load is sorted by FullName ascending, e.g. " where ... " + criteria + " Order
            // by FullName ASC ".
            IList<CheckedCustomerDTO> Dt = m_CustomerDA.FindCheckedCustomerDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            dataGridView3.DataSource = Dt;

            // These names are the CheckedCustomerDTO properties the grid generates columns from.
            // The indexer returns null for a name the bound list lacks.
            dataGridView3.Columns["CustomerId"].Visible = false;
            dataGridView3.Columns["CustomerCode"].HeaderText = "کد مشتری";
            dataGridView3.Columns["SarfaslCodeBed"].HeaderText = "کد بدهکاری مشتری";
            dataGridView3.Columns["SarfaslCodeBes"].HeaderText = "کد بستانکاری مشتری";
            dataGridView3.Columns["FullName"].HeaderText = "نام مشتری";
            dataGridView3.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView3.Columns["OfficeMobile"].HeaderText = "موبایل";
            dataGridView3.Columns["Address"].HeaderText = "آدرس";
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";

            dataGridView3.ContextMenuStrip = contextMenuStrip1;
            // Every column except IsSelect is made read-only, so the check box is the only cell
            // the user can change.
            dataGridView3.Columns["CustomerCode"].ReadOnly = true;
            dataGridView3.Columns["SarfaslCodeBed"].ReadOnly = true;
            dataGridView3.Columns["SarfaslCodeBes"].ReadOnly = true;
            dataGridView3.Columns["FullName"].ReadOnly = true;
            dataGridView3.Columns["OfficeTel"].ReadOnly = true;
            dataGridView3.Columns["OfficeMobile"].ReadOnly = true;
            dataGridView3.Columns["Address"].ReadOnly = true;

            // Saved widths are looked up under "CheckedCustomerList" + column name, the same key
            // dataGridView3_ColumnWidthChanged writes. The inner loop stops at the first match,
            // and columns without an entry keep their generated width. Setting a width here raises
            // ColumnWidthChanged, which stores the same value again.
            IList<ListColumnDTO> FirstDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckedCustomerList");
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < FirstDTO.Count; j++)
                {
                    if ("CheckedCustomerList" + dataGridView3.Columns[i].Name == FirstDTO[j].Name)
                    {
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = FirstDTO[j].ColWidth;
                        break;
                    }
                }
            }

            // Must follow the header texts set above, since it shows the header of the sort
            // column, which is FullName at start.
            label_SearchValue.Text = dataGridView3.Columns[ColumnSearch].HeaderText;

            textBox_StartWith.Select();
            DataGridViewCellStyle rs = new DataGridViewCellStyle();
            rs.BackColor = Color.LightSteelBlue;
            rs.ForeColor = Color.Black;

            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(rs);
        }

        private void CheckedCustomerList_Load(object sender, EventArgs e)
        {
            // Hides the toolbar and takes its height off the form so no empty band is left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            int formLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormLeft");
            int formTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormTop");
            int formHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormHeight");
            int formWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormWidth");
            // Saved bounds are applied only when both the stored height and width are positive.
            // Otherwise the designer size and position stay.
            if (formHeight > 0 && formWidth > 0)
            {
                this.Left = formLeft;
                this.Top = formTop;
                this.Height = formHeight;
                this.Width = formWidth;
            }
        }
        private void CheckedCustomerList_Resize(object sender, EventArgs e)
        {
            try
            {
                // Resets the left panel to a fixed width on every resize. The setter throws when
                // the form is too small for that distance, and the empty catch lets the resize go
                // on.
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception) { }
        }

        private void CheckedCustomerList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes position and size at close under the same four keys the Load handler reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedCustomerListFormWidth", this.Width);
        }

        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
                // Convert.ToBoolean turns a null cell into false, so a box that was never set
                // becomes checked and checked ones become unchecked.
                dataGridView3.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value);
            }
        }

        private void dataGridView3_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // e.g. resizing FullName stores its width under "CheckedCustomerListFullName", the key
            // the constructor matches.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedCustomerList" + e.Column.Name, dataGridView3.Columns[e.Column.Name].Width);
        }

        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView3.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number 60 pixels in from the grid's right edge, at the top
                // of each row. Row index 0 shows "1".
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                    this.dataGridView3.DefaultCellStyle.Font,
                    b, e.RowBounds.Location.X + dataGridView3.Width - 60,
                    e.RowBounds.Location.Y);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // Requeries with the stored WhereSqlGrid. If there is start-with text, it then
                // moves to the first row whose search column starts with it and scrolls that row
                // to the top.
                IList<CheckedCustomerDTO> Dt = m_CustomerDA.FindCheckedCustomerDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = Dt;

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        // Every cell in the search column up to the first match must be non-null,
                        // since ToString is called on each value.
                        if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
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
            // Runs on each keystroke without querying and only selects the first row whose trimmed
            // value starts with the trimmed text. An empty box matches the first row, as every
            // string starts with the empty string.
            string _textBox_StartWith = SafeFarsiStr(textBox_StartWith.Text);

            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(_textBox_StartWith.Trim()))
                {
                    dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                    dataGridView3.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // The two Sarfasl columns are searched and sorted on the concatenation of their
                // three code columns, e.g. SarfaslCodeBed becomes Col_Code_Bed + Moien_Code_Bed +
                // Tafzili_Code_Bed.
                string SqlColumn = ColumnSearch;
                if (ColumnSearch == "SarfaslCodeBed")
                {
                    SqlColumn = "Col_Code_Bed + Moien_Code_Bed + Tafzili_Code_Bed";
                }
                else if (ColumnSearch == "SarfaslCodeBes")
                {
                    SqlColumn = "Col_Code_Bes + Moien_Code_Bes + Tafzili_Code_Bes";
                }
                // The text is wrapped in % on both sides and its quotes are doubled. For example,
                // if SafeFarsiStr yields ab'c, the clause ends Like '%ab''c%'.
                WhereSqlGrid = " where (IsActive = 1) AND (Kharid = 1) AND (InBlackList = 0)  " + _Criteria + "  AND (" + SqlColumn + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                IList<CheckedCustomerDTO> Dt = m_CustomerDA.FindCheckedCustomerDTO(WhereSqlGrid + " Order by " + SqlColumn + _SortMode);
                dataGridView3.DataSource = Dt;
            }
        }

        private void dataGridView3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The check box header is ignored, so IsSelect never becomes the sort column.
            if (dataGridView3.Columns[e.ColumnIndex].Name == "IsSelect")
            {
                return;
            }
            // Each click flips the direction, even on a different column. FullName ASC followed by
            // a click on CustomerCode gives CustomerCode DESC.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView3.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView3.Columns[e.ColumnIndex].Name;

            // Starts again from the base conditions, dropping any earlier Like clause unless
            // contain mode adds one back below.
            WhereSqlGrid = " where (IsActive = 1) AND (Kharid = 1) AND (InBlackList = 0)  " + _Criteria;

            string SqlColumn = ColumnSearch;
            // In contain mode the current contain text is applied to the newly chosen column, even
            // when the box is empty.
            if (radioButton_Contain.Checked)
            {
                if (ColumnSearch == "SarfaslCodeBed")
                {
                    SqlColumn = "Col_Code_Bed + Moien_Code_Bed + Tafzili_Code_Bed";
                }
                else if (ColumnSearch == "SarfaslCodeBes")
                {
                    SqlColumn = "Col_Code_Bes + Moien_Code_Bes + Tafzili_Code_Bes";
                }
                WhereSqlGrid = WhereSqlGrid + " AND (" + SqlColumn + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }

            IList<CheckedCustomerDTO> Dt = m_CustomerDA.FindCheckedCustomerDTO(WhereSqlGrid + " Order by " + SqlColumn + _SortMode);
            dataGridView3.DataSource = Dt;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Select();
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the current row while focus stays in the contain box, and marking
            // them handled keeps the box from also acting on them. Down on the last row and Up on
            // the first do nothing.
            if (dataGridView3.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView3.CurrentRow.Index < (dataGridView3.RowCount - 1))
                    {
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
            // Return requeries only when the contain box has text. If contain mode is off,
            // SqlColumn stays ColumnSearch and the stored WhereSqlGrid is reused unchanged.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                string SqlColumn = ColumnSearch;
                if (radioButton_Contain.Checked)
                {
                    if (ColumnSearch == "SarfaslCodeBed")
                    {
                        SqlColumn = "Col_Code_Bed + Moien_Code_Bed + Tafzili_Code_Bed";
                    }
                    else if (ColumnSearch == "SarfaslCodeBes")
                    {
                        SqlColumn = "Col_Code_Bes + Moien_Code_Bes + Tafzili_Code_Bes";
                    }
                    WhereSqlGrid = " where (IsActive = 1) AND (Kharid = 1) AND (InBlackList = 0)  " + _Criteria + " AND (" + SqlColumn + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }

                IList<CheckedCustomerDTO> Dt = m_CustomerDA.FindCheckedCustomerDTO(WhereSqlGrid + " Order by " + SqlColumn + _SortMode);
                dataGridView3.DataSource = Dt;

                textBox_StartWith.Select();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A fresh list is made on each click, so ids from an earlier click are not carried
            // over.
            MyCustomerList = new List<int>();
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value))
                {
                    int LevelId = Convert.ToInt32(dataGridView3.Rows[i].Cells["CustomerId"].Value);
                    MyCustomerList.Add(LevelId);
                }
            }
        }
    }
}

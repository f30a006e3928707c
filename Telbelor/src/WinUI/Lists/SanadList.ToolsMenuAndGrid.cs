/*
 * Handles the list's extra tool menu items, header sorting, the double-click menu and the
 * new-voucher button. Header clicks rewrite the static ColumnSearch, _SortMode and
 * WhereSqlDataGrid that the search handlers also use, then reload dataGridView1 and try to keep
 * the selection at the same row index. The first-voucher date change checks rights, validates the
 * new date against the other vouchers, saves it and refreshes the grid with the current filter.
 * Several items just open another form modally after a permission check on
 * HomePage.CurrentUser_Data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class SanadList : BaseList1
    {
        /// <summary>
        /// Works on the voucher whose SanadNumber1 is 1, using only the first id found. Needs
        /// EditDateFirstSanad or SuperVisor, otherwise returns silently; a null from GetById means
        /// the row is gone and is reported as a deletion by another user.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.EditDateFirstSanad && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            IList<int> l = m_SanadDA.FindSanadId(" where SanadNumber1=1");
            if (l.Count > 0)
            {
                SanadDATA SanadData = m_SanadDA.GetById(l[0]);
                if (SanadData == null)
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                var f = new Forms.EditSanadEftetahiyehDateForm(SanadData.SanadDate);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The new date is refused if any voucher is dated before it: first those with
                    // SanadNumber1 2 and a non-zero SanadNumber2, then every one whose
                    // SanadNumber1 is neither 1 nor 2; the first hit's number is shown so the user
                    // can look it up.
                    IList<SanadDTO> FirstSanadList = m_SanadDA.FindDTO(" where (Sanad.SanadNumber1 =2) AND (Sanad.SanadNumber2 <> 0 ) AND (Sanad.SanadDate < '" + f.NewFirstDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ");
                    if (FirstSanadList.Count > 0)
                    {
                        MessageBox.Show("قبل از تاریخ سند افتتاحیه ، نباید سندی زده شده باشد . \n سند " + FirstSanadList[0].SanadNumber + " را ببینید", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    IList<SanadDTO> LastSanadList = m_SanadDA.FindDTO(" where (Sanad.SanadNumber1<>1) AND (Sanad.SanadNumber1 <> 2 ) AND  (Sanad.SanadDate < '" + f.NewFirstDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ");
                    if (LastSanadList.Count > 0)
                    {
                        MessageBox.Show("قبل از تاریخ سند افتتاحیه ، نباید سندی زده شده باشد . \n سند " + LastSanadList[0].SanadNumber + " را ببینید", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The date is set only after both checks pass; a non-zero Err from
                    // UpdateSanadDate stops before the success message and the grid refresh.
                    SanadData.SanadDate = f.NewFirstDate;
                    int Err;
                    m_SanadDA.UpdateSanadDate(SanadData, out Err);
                    if (Err != 0)
                    {
                        MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                    if (Err == -1)
                    {
                        MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    MessageBox.Show("عملیات با موفقیت انجام شد ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The refresh reuses the last WhereSqlDataGrid and sort, then restores the
                    // selection by index: if the old index now equals the row count, the last row
                    // is chosen, e.g. index 5 with 5 rows selects row 4.
                    if (dataGridView1.CurrentRow != null)
                    {
                        var RowIndex = dataGridView1.CurrentRow.Index;
                        if (ColumnSearch == "UserName")
                        {
                            dataGridView1.DataSource =
                                m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                        }
                        else if(ColumnSearch=="StatusName")
                        {
                            dataGridView1.DataSource =
                                m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                        }
                        else if (ColumnSearch == "SanadNumber")
                        {
                            dataGridView1.DataSource =
                                m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 "+ _SortMode);
                        }
                        else
                        {
                            dataGridView1.DataSource =
                                m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                        }
                        var xxx = dataGridView1.RowCount;
                        if (xxx != 0)
                        {
                            if (RowIndex == xxx)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                                dataGridView1.FirstDisplayedScrollingRowIndex = RowIndex - 1;
                                dataGridView1.Rows[RowIndex - 1].Selected = true;
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                                dataGridView1.FirstDisplayedScrollingRowIndex = RowIndex;
                                dataGridView1.Rows[RowIndex].Selected = true;
                            }

                        }
                    }

                }
            }
        }
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)//رویداد کلیک بر روی موردنظر
        {
            // Opens SanadDeletedList modally with no permission check.
            var f = new SanadDeletedList();
            f.ShowDialog();
        }
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            // Needs ConvertMovaghatBeDaem or SuperVisor and passes false to
            // TabdilAsnadDaem_MovaghatForm, while Sayer4 passes true under ConvertDaemBeMovaghat.
            if (!HomePage.CurrentUser_Data.ConvertMovaghatBeDaem && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            var f = new Forms.TabdilAsnadDaem_MovaghatForm(false);
            f.ShowDialog();
        }
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.ConvertDaemBeMovaghat && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            var f = new Forms.TabdilAsnadDaem_MovaghatForm(true);
            f.ShowDialog();
        }
        protected override void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e)
        {
            // The list closes once SortSanadNumberForm returns, whatever its result.
            var f = new Forms.SortSanadNumberForm();
            f.ShowDialog();
            this.Close();
        }
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Chooses the column by position: whatever sits at index 2 is converted to DateTime
            // and shown through MiladiToShamsi, so reordering the grid's columns changes which
            // value is converted.
            if (e.ColumnIndex == 2)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click on an empty grid does nothing, since the row to restore comes from
            // CurrentRow.
            if (dataGridView1.CurrentRow == null) return;
            // Every header click flips the direction, even on a new column: sorted ascending by
            // SanadDate, a click on UserName gives UserName descending.
            if (_SortMode == " ASC ") _SortMode = " DESC ";
            else _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // With contains mode on, the box's filter is rebuilt for the newly chosen column; for
            // SanadNumber each part is matched on its own, so '3' finds both 12/3 and 3/1.
            // Otherwise only the date filter remains, dropping any earlier text filter.
            if (radioButton_Contain.Checked)
            {
                if (ColumnSearch != "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                                      SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND ((SanadNumber1 Like '%" +
                                      SafeFarsiStr(textBox_Contain.Text) + "%')  OR (SanadNumber2 Like '%" +
                                      SafeFarsiStr(textBox_Contain.Text) + "%') ) AND " + WhereSanadDateSqlDataGrid;
                }
            }
            else
            {
                WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
            }

            var RowIndex = dataGridView1.CurrentRow.Index;
            if (ColumnSearch == "UserName")
            {
                dataGridView1.DataSource =
                    m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "StatusName")
            {
                dataGridView1.DataSource =
                    m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "SanadNumber")
            {
                dataGridView1.DataSource =
                    m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 "+ _SortMode);
            }
            else
            {
                dataGridView1.DataSource =
                    m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }
            // The old index is clamped to the new row count and, when it equals the count, the
            // last row is taken: index 7 with 5 rows becomes 5, then row 4 is selected.
            var xxx = dataGridView1.RowCount;
            if (RowIndex > xxx) RowIndex = xxx;
            if (xxx != 0)
            {
                if (RowIndex == xxx)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = RowIndex - 1;
                    dataGridView1.Rows[RowIndex - 1].Selected = true;
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = RowIndex;
                    dataGridView1.Rows[RowIndex].Selected = true;
                }

            }
            // The label shows the direction just applied, matching the flip made at the start.
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

            textBox_StartWith.Focus();
        }
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // _TitleClick is written by dataGridView1_CellDoubleClick below and is true when the
            // last cell double-click was on the header row (RowIndex -1), so header double-clicks
            // don't open contextMenuStrip2.
            if (dataGridView1.CurrentRow != null && !_TitleClick)
            {
                contextMenuStrip2.Show(this, e.X, e.Y + 100);
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
            }
            else _TitleClick = false;
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            // Stops when the database name has '_' past its first character; for an Amoozeshgahi
            // kit it stops with a message once RetCountOfSanad exceeds
            // _MaxCountOfSanadInAmozeshgahi.
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            if (Forms.SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int count = m_SanadDA.RetCountOfSanad();
                if (count > Forms.SplashForm._MaxCountOfSanadInAmozeshgahi)
                {
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان " + "، " + "نمیتوانید بیشتر از این تعداد " + "، " + "سند صادر نمایید ");
                    return;
                }
            }

            // TAG_CODE picks the path: 10, 11, 20 and 21 create a voucher directly through
            // NewSanadAuto_Click; 12, 13, 19, 22, 23 and 29 drop contextMenuStrip1 under
            // toolStrip1, 40 pixels in from its right edge; any other code does nothing.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    NewSanadAuto_Click(sender, e);
                    break;
                case "11":
                    NewSanadAuto_Click(sender, e);
                    break;
                case "12":
                    contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
                    break;
                case "13":
                    contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
                    break;

                case "20":
                    NewSanadAuto_Click(sender, e);
                    break;
                case "21":
                    NewSanadAuto_Click(sender, e);
                    break;
                case "22":
                    contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
                    break;
                case "23":
                    contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
                    break;
                case "19":
                    contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
                    break;
                case "29":
                    contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
                    break;


                default:
                    return;
            }
        }
    }
}

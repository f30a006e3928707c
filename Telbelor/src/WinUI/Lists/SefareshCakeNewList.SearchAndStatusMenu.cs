/*
 * Runs the search, filter and status-change actions of the SefareshCakeNewList form. Three WHERE
 * fragments are kept in fields, one each for status, WhereTahvilDateSqlDataGrid and user, and each
 * is a complete parenthesised predicate. RefreshGrid joins them with AND into WhereSqlDataGrid,
 * rebinds the upper grid ordered by ColumnSearch and _SortMode, and recomputes the Beyaneh sum
 * from the same clause. A contains search builds WhereSqlDataGrid its own way with an extra LIKE
 * term, which stays in force until the next RefreshGrid overwrites it. Entering a row passes its
 * SefareshCakeId to the two lower grids, and the menu handlers re-read the selected record before
 * moving its Status between fixed values, then refresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.CrystalForm;

using PosInterface;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        /// <summary>
        /// Drops only the WhereTahvilDateSqlDataGrid filter by setting it to the always-true (1=1);
        /// the status and user fragments stay, so RefreshGrid still composes a valid three-part
        /// clause.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {

            WhereTahvilDateSqlDataGrid = " (1=1) ";
            RefreshGrid();
        }
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // Indexes 0 to 3 filter on a Status equal to the index, and index 4 removes the status
            // filter. Any other index leaves the previous fragment in place, but the grid is still
            // refreshed.
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    {
                        WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 0) "; break;
                    }
                case 1:
                    {
                        WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 1) "; break;
                    }
                case 2:
                    {
                        WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 2) "; break;
                    }
                case 3:
                    {
                        WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 3) "; break;
                    }
                case 4:
                    {
                        WhereSefareshStatusSqlDataGrid = " (1 = 1 ) "; break;
                    }
            }
            RefreshGrid();
        }
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is negative for header rows, so only a real row's SefareshCakeId reaches
            // the two lower grids.
            if (e.RowIndex >= 0)
            {
                int SefareshCakeId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SefareshCakeId"].Value);
                RefreshDataGridViewDown(SefareshCakeId);
                RefreshDataGridViewAmaniDown(SefareshCakeId);
            }
        }

        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A SelectedValue of 0 or less, or null (which Convert.ToInt32 turns into 0), means no
            // user filter. A positive id such as 7 gives ( dbo.SefareshCake.UserId = 7).
            if (Convert.ToInt32(comboBox_User.SelectedValue) > 0)
                WhereSefareshUserSqlDataGrid = " ( dbo.SefareshCake.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";
            else
                WhereSefareshUserSqlDataGrid = " ( 1=1 ) ";

            RefreshGrid();
        }

        /// <summary>
        /// Rebuilds WhereSqlDataGrid from the three fragments, so all three must hold a predicate,
        /// because an empty one would leave a dangling AND. This also discards any LIKE term added
        /// by button_Biyab_Click. When nothing matches, the lower grids are reloaded with id -1,
        /// because RowEnter does not fire on an empty grid and they would otherwise keep the
        /// previous row's data.
        /// </summary>
        private void RefreshGrid()
        {
            WhereSqlDataGrid = " where " + WhereSefareshStatusSqlDataGrid + " AND " + WhereTahvilDateSqlDataGrid + " AND " + WhereSefareshUserSqlDataGrid;
            dataGridView1.DataSource = m_SefareshCakeDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
                RefreshDataGridViewAmaniDown(-1);
            }
            // The sum uses the same clause without ORDER BY, so it covers the same filter as the
            // grid.
            numericEditBox_SumBeyaneh.Value = m_SefareshCakeDA.SumBeyaneh(WhereSqlDataGrid);
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the radio becomes checked; unchecking also raises this event but does
            // nothing. It reloads with the current WhereSqlDataGrid, which may still carry a
            // contains filter, and then jumps to the first matching row.
            if (radioButton_StartWith.Checked == true)
            {
                dataGridView1.DataSource = m_SefareshCakeDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                    RefreshDataGridViewAmaniDown(-1);
                }

                numericEditBox_SumBeyaneh.Value = m_SefareshCakeDA.SumBeyaneh(WhereSqlDataGrid);

                // An empty box skips the jump here, unlike textBox_StartWith_TextChanged.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int k = 0; k < dataGridView1.RowCount; k++)
                    {
                        // Only the typed text is normalised with SafeFarsiStr; the cell text is
                        // compared as stored.
                        if (dataGridView1.Rows[k].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            // Setting CurrentCell selects the row and
                            // FirstDisplayedScrollingRowIndex scrolls it to the top. The break
                            // keeps the first match, so typing 12 over rows 312, 120 and 125
                            // selects the row with 120.
                            dataGridView1.CurrentCell = dataGridView1.Rows[k].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selection as the user types, without reloading. An empty box matches every
        /// cell because StartsWith with an empty string is true, so clearing the text jumps to row
        /// 0.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int k = 0; k < dataGridView1.RowCount; k++)
            {
                if (dataGridView1.Rows[k].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[k].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = k;
                    break;
                }
            }
        }
        /// <summary>
        /// Replaces the Persian yeh and keheh letters with the Arabic yeh and kaf code points, so
        /// text typed in either form is searched in the Arabic form.
        /// </summary>
        private string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box does nothing and leaves the previous filter in place.
            if (textBox_Contain.Text.Length > 0)
            {
                // Unlike RefreshGrid, the clause starts from (1=1) and appends each fragment only
                // when it is not empty. Single quotes are doubled so the text stays inside the SQL
                // literal, so O'Neil becomes '%O''Neil%'. The text is not trimmed, so surrounding
                // spaces become part of the pattern.
                WhereSqlDataGrid = " Where (1=1)" + " AND " + "(" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";

                if (WhereSefareshStatusSqlDataGrid != "")
                {
                    WhereSqlDataGrid += " AND " + WhereSefareshStatusSqlDataGrid;
                }
                if (WhereTahvilDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid += " AND " + WhereTahvilDateSqlDataGrid;
                }
                if (WhereSefareshUserSqlDataGrid != "")
                {
                    WhereSqlDataGrid += " AND " + WhereSefareshUserSqlDataGrid;
                }

                dataGridView1.DataSource = m_SefareshCakeDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                    RefreshDataGridViewAmaniDown(-1);
                }
                numericEditBox_SumBeyaneh.Value = m_SefareshCakeDA.SumBeyaneh(WhereSqlDataGrid);
                // Focus moves to the starts-with box so the user can jump within the found rows.
                textBox_StartWith.Select();
            }
        }

        private void EditSefaresh_Click(object sender, EventArgs e)
        {
            EditSefareshRow();
        }

        /// <summary>
        /// The record is re-read by id instead of relying on the grid, because another user may
        /// have deleted it or changed its Status since the grid was loaded. Only Status 0 moves to
        /// 2. Any other status leaves the record unchanged with no message, and the grid is
        /// refreshed either way.
        /// </summary>
        private void ChangeStatusToAmadehTahvil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA data = m_SefareshCakeDA.GetById(SefareshCakeId);
                if (data == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                if (data.Status == 0)
                {
                    m_SefareshCakeDA.UpdateStatus(SefareshCakeId, 2);
                    MessageBox.Show("این سفارش به حالت آماده تحویل تبدیل شد");

                }
                RefreshGrid();
            }
        }

        /// <summary>
        /// Reverse of ChangeStatusToAmadehTahvil_Click: only Status 2 returns to 0.
        /// </summary>
        private void UndoStatusFromAmadehTahvil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA data = m_SefareshCakeDA.GetById(SefareshCakeId);
                if (data == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                if (data.Status == 2)
                {
                    m_SefareshCakeDA.UpdateStatus(SefareshCakeId, 0);
                    MessageBox.Show("این سفارش از حالت آماده تحویل خارج شد");

                }
                RefreshGrid();
            }
        }

        /// <summary>
        /// Only Status 0 moves to 3; records in any other state are left alone.
        /// </summary>
        private void GotoBlackList_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA data = m_SefareshCakeDA.GetById(SefareshCakeId);
                if (data == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                if (data.Status == 0)
                {
                    m_SefareshCakeDA.UpdateStatus(SefareshCakeId, 3);
                    MessageBox.Show("این سفارش به لیست سیاه منتقل شد");

                }
                RefreshGrid();
            }
        }

        /// <summary>
        /// Only Status 3 returns to 0, which makes this the reverse of GotoBlackList_Click.
        /// </summary>
        private void UndoBlackList_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA data = m_SefareshCakeDA.GetById(SefareshCakeId);
                if (data == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                if (data.Status == 3)
                {
                    m_SefareshCakeDA.UpdateStatus(SefareshCakeId, 0);
                    MessageBox.Show("این سفارش از لیست سیاه خارج شد");

                }
                RefreshGrid();
            }
        }



        private void UndoTahvilDadehShodeh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA data = m_SefareshCakeDA.GetById(SefareshCakeId);
                if (data == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                // Both conditions are required, so a Status 1 record with no linked invoice also
                // gets the not-delivered message.
                if (data.Status == 1 && data.InvoiceId > 0) //سفارش تحویل داده شده باشد
                {
                    // Cancelling the confirmation changes nothing and skips the refresh.
                    if (MsgBox.ShowMessage(0, " بعلت ثبت فاکتور برای این سفارش تحویل داده شده ، بعد از تغییر وضعیت تحویل داده شده ، فاکتور مربوطه به انضمام سند مربوطه ، حذف خواهند شد . \n\n   آیا از حذف سفارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // The invoice is deleted first. Then Status returns to 0 and both
                        // InvoiceId and DriverId are set to 0, so the record no longer points at
                        // the deleted invoice.
                        m_InvoiceDA.Delete(data.InvoiceId, false);
                        m_SefareshCakeDA.UpdateStatus(SefareshCakeId, 0);
                        m_SefareshCakeDA.UpdateInvoiceIdDriverId(SefareshCakeId, 0, 0);
                        MessageBox.Show("این سفارش از حالت تحویل داده شده خارج شد");
                        RefreshGrid();
                    }
                }
                else
                {
                    MessageBox.Show("این سفارش هنوز تحویل داده نشده است");
                }

            }
        }
        private void PrintSefaresh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                // A per-user SetupNet flag chooses the output: false shows
                // SefareshCakePrintPreviewForm modally, and true prints through
                // SefareshCakeFishprintBySefareshCakeId.
                bool TypePrint = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "PrintSefareshCakeOnFishPrint");
                if (TypePrint == false)
                {
                    SefareshCakePrintPreviewForm frm = new SefareshCakePrintPreviewForm(SefareshCakeId);
                    frm.ShowDialog();
                }
                else
                {
                    SefareshCakeFishprintBySefareshCakeId(SefareshCakeId, 1);
                }
            }
        }
    }
}

/*
 * A searchable, sortable list form of distribution-center records, shown in dataGridView1 and
 * reloaded from PakhshCenterDA.FindDTO with a WHERE clause, ORDER BY column and direction that are
 * kept in static fields. Header clicks, the contains search and the starts-with radio button
 * rebuild those fields and reload the grid. Typing in the starts-with box only moves the current
 * row without querying again. Add, edit and delete open PakhshCenterForm or call the data layer,
 * then refresh the grid. The picked record ends up in MyPakhshCenter, and the window position,
 * size and column widths are stored per user through SetupNetDA.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using System.Security.Cryptography;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public partial class PakhshCenterList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Name of the grid column used for ORDER BY, for the Like filter and as the cell that row
        /// navigation selects. It is static, so a reopened list keeps the column chosen last.
        /// </summary>
        public static string ColumnSearch = "PakhshCenterName";
        /// <summary>
        /// Either " ASC " or " DESC ", with padding spaces so it can be appended straight after the
        /// column name in the query text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Starts with (1=1) so a condition can always be appended with AND, whether or not a
        /// filter is active.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        PakhshCenterDA m_PakhshCenterDA;
        public PakhshCenterDATA MyPakhshCenter;
        /// <summary>
        /// Static alias of dataGridView1, set in the constructor and used by the starts-with key
        /// and text handlers.
        /// </summary>
        public static DataGridView dv;
        private bool DoubleClickIsForEdit;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Builds the grid from the current static filter and sort. It must run after
        /// InitializeComponent, because the column lookups by name depend on the DataTable returned
        /// by FindDTO.
        /// </summary>
        public PakhshCenterList()
        {
            InitializeComponent();
            this.Text = "مرکز پخش";
            this.tabControl1.TabPages[0].Text = "ليست مرکز پخش";

            m_PakhshCenterDA = new PakhshCenterDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyPakhshCenter = new PakhshCenterDATA();
            // The query text is WHERE + ORDER BY, for example " Where (1=1)  Order by
            // PakhshCenterName ASC ".
            dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            this.dataGridView1.Columns["PakhshCenterId"].Visible = false;
            this.dataGridView1.Columns["PakhshCenterCode"].HeaderText = "کد مرکز پخش";
            this.dataGridView1.Columns["PakhshCenterName"].HeaderText = "نام مرکز پخش";

            // Sets the sort label from the stored direction, because _SortMode may already be DESC
            // from an earlier instance.
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            // Every column is made read-only, so cell clicks select a row and editing happens only
            // in PakhshCenterForm.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                this.dataGridView1.Columns[i].ReadOnly = true;
            }

            // uiButton1 picks the current row, so it is enabled only when there is a row to pick;
            // with rows, the first row's search cell becomes current.
            if (dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                this.dataGridView1.Select();
                this.uiButton1.Enabled = true;
            }

            // The shared alias must be set before the starts-with handlers run, or they read a
            // null grid.
            dv = dataGridView1;

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Hides toolbar items and a second grid that this list does not use, then restores the
        /// saved window bounds and column widths for the current user.
        /// </summary>
        private void PakhshCenterList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            Int32 ErtParvarFormLeft = 0;
            Int32 ErtParvarFormTop = 0;
            Int32 ErtParvarFormHeight = 0;
            Int32 ErtParvarFormWidth = 0;
            Int32 NameColumnWidth = 0;
            Int32 CodeColumnWidth = 0;
            ErtParvarFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormLeft");
            ErtParvarFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormTop");
            ErtParvarFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormHeight");
            ErtParvarFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormWidth");
            // Bounds are applied only when both the stored height and width are positive.
            // Otherwise the designer size and location stay in place.
            if (ErtParvarFormHeight > 0 && ErtParvarFormWidth > 0)
            {
                this.Left = ErtParvarFormLeft;
                this.Top = ErtParvarFormTop;
                this.Height = ErtParvarFormHeight;
                this.Width = ErtParvarFormWidth;
            }
            // These keys match the ones written by dataGridView1_ColumnWidthChanged
            // ("PakhshCenterList" + column name), so a width saved there is read back here.
            NameColumnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshCenterListPakhshCenterName");
            CodeColumnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshCenterListPakhshCenterCode");

            if (NameColumnWidth > 0)
            {
                this.dataGridView1.Columns["PakhshCenterName"].Width = NameColumnWidth;
            }

            if (CodeColumnWidth > 0)
            {
                this.dataGridView1.Columns["PakhshCenterCode"].Width = CodeColumnWidth;
            }
        }

        /// <summary>
        /// Each header click flips the direction, even when a different column is clicked. For
        /// example, sorted ASC by name, a click on the code header gives DESC by code.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // With the contains mode on, the filter is rebuilt for the new column from the text
            // already typed. Otherwise the filter is cleared.
            if (radioButton_Contain.Checked)
            {
                // Doubling each single quote keeps the typed text inside the quoted Like literal;
                // for example O'B becomes O''B.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            if (dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                this.uiButton1.Enabled = true;
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Returns at once when the database name has an underscore after its first character;
        /// otherwise opens an empty PakhshCenterForm as a modal dialog. The grid is not reloaded
        /// here, and only uiButton1 is updated afterwards.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            // فرم مرکز پخش
            PakhshCenterForm frm = new PakhshCenterForm();
            frm.ShowDialog();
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
        /// Reads the record again by id before editing. If it is gone, a message is shown and the
        /// grid reloads with the same filter and sort.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int PakhshCenterId = 0;
                PakhshCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PakhshCenterId"].Value);

                PakhshCenterDATA x = m_PakhshCenterDA.GetById(PakhshCenterId);
                if (x == null)
                {
                    MessageBox.Show("مرکز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    else
                    {
                        uiButton1.Enabled = true;
                    }
                }
                else
                {
                    PakhshCenterForm frm = new PakhshCenterForm(x);
                    frm.ShowDialog();
                    if (dataGridView1.RowCount == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    else
                    {
                        uiButton1.Enabled = true;
                    }
                }
            }
        }


        /// <summary>
        /// Same database-name check as the add handler, then confirm and delete the current row's
        /// record.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            if (dataGridView1.CurrentRow != null)
            {
                int PakhshCenterId = 0;

                PakhshCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PakhshCenterId"].Value);
                PakhshCenterDATA x = m_PakhshCenterDA.GetById(PakhshCenterId);
                if (x == null)
                {
                    MessageBox.Show("مرکز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    else
                    {
                        uiButton1.Enabled = true;
                    }
                }
                else
                {
                    // The record is fetched again after confirmation, so one removed while the
                    // dialog was open is reported and the grid reloads instead of calling Delete.
                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.OK)
                    {
                        x = m_PakhshCenterDA.GetById(PakhshCenterId);
                        if (x == null)
                        {
                            MessageBox.Show("مرکز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.RowCount == 0)
                            {
                                uiButton1.Enabled = false;
                            }
                            else
                            {
                                uiButton1.Enabled = true;
                            }
                        }
                        else
                        {
                            bool myBool;

                            // A false result leaves the grid untouched and shows a message that
                            // this center cannot be deleted.
                            myBool = m_PakhshCenterDA.Delete(PakhshCenterId);


                            if (myBool)
                            {
                                // The row index is taken before the reload so the selection can
                                // stay near the deleted row.
                                int temp = dataGridView1.CurrentRow.Index;
                                dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                                if (_SortMode == " ASC ")
                                {
                                    this.label_NoeSortValue.Text = "صعودی";
                                }
                                else
                                {
                                    this.label_NoeSortValue.Text = "نزولی";
                                }


                                if (dataGridView1.RowCount == 0)
                                {
                                    uiButton1.Enabled = false;
                                }
                                else
                                {
                                    uiButton1.Enabled = true;
                                }
                                int RowCount = dataGridView1.RowCount;
                                if (RowCount != 0)
                                {
                                    // If the last row was deleted, the index now equals RowCount
                                    // and the row above is chosen. With 5 rows, deleting index 4
                                    // leaves 4 rows, so row 3 is selected. Deleting index 2
                                    // selects the new row 2, which was row 3 before.
                                    if (temp == RowCount)
                                    {
                                        dataGridView1.CurrentCell = dataGridView1.Rows[temp - 1].Cells[ColumnSearch];
                                    }
                                    else
                                    {
                                        dataGridView1.CurrentCell = dataGridView1.Rows[temp].Cells[ColumnSearch];
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("اين مرکز را نميتوانيد حذف كنيد");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignores header double-clicks (RowIndex -1). When the flag is false, the double-click
        /// acts as a pick.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit == true)
                    {
                        #region نمايش فرم ويرايش
                        if (dataGridView1.CurrentRow != null)
                        {
                            int PakhshCenterId;
                            PakhshCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PakhshCenterId"].Value);

                            PakhshCenterDATA x = m_PakhshCenterDA.GetById(PakhshCenterId);
                            if (x == null)
                            {
                                MessageBox.Show("مرکز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                                if (dataGridView1.RowCount == 0)
                                {
                                    uiButton1.Enabled = false;
                                }
                                else
                                {
                                    uiButton1.Enabled = true;
                                }
                            }
                            else
                            {
                                PakhshCenterForm frm = new PakhshCenterForm(x);
                                frm.ShowDialog();
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Focuses uiButton1 and sends Enter to it, so the pick runs through the
                        // button's own Enter handling and not by calling its handler directly.
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the new width under "PakhshCenterList" + column name for the current user, so
        /// PakhshCenterList_Load restores it next time.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshCenterList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Writes the four keys that PakhshCenterList_Load reads back.
        /// </summary>
        private void PakhshCenterList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshCenterListFormWidth", this.Width);
        }

        /// <summary>
        /// Each resize sets the splitter back to 291 pixels, so a splitter the user has dragged
        /// does not survive a resize.
        /// </summary>
        private void PakhshCenterList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Loads the full record of the current row into the public MyPakhshCenter field for
        /// whoever opened this list. With no current row, the earlier value stays.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int PakhshCenterId;
                PakhshCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PakhshCenterId"].Value);

                MyPakhshCenter = m_PakhshCenterDA.GetById(PakhshCenterId);
            }
        }

        /// <summary>
        /// Every key is marked handled. Down and Up move the current row by one within bounds: with
        /// 3 rows and index 2 current, Down does nothing.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dv.CurrentRow == null)
                return;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Scans the rows in order and selects the first one whose search-column text starts with
        /// the trimmed box text, after passing it through SafeFarsiStr. That row is scrolled to the
        /// top. Empty text matches row 0, and no match leaves the selection unchanged.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// This event also fires when the radio button is cleared, so work is done only when it
        /// becomes checked. Then the contains filter is dropped, the full list reloads and the
        /// starts-with jump is applied again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount == 0)
                {
                    uiButton1.Enabled = false;
                }
                else
                {
                    uiButton1.Enabled = true;
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty contains box does nothing, so the previous filter stays. Otherwise the Like
        /// filter is built on the current search column and the grid reloads with the current sort.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_PakhshCenterDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount == 0)
                {
                    uiButton1.Enabled = false;
                }
                else
                {
                    uiButton1.Enabled = true;
                }
            }
        }
    }
}

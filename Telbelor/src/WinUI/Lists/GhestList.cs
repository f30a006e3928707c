/*
 * Shows the Ghest records in a grid and lets the user search, sort, add, delete and print them.
 * The constructor loads the grid through m_GhestDA.FindDTO and rebuilds the column menu from the
 * column settings stored per user in m_SetupNetDA. Load then applies the user's permission flags
 * and restores the stored window bounds. Every reload joins the same three fields, myWhereStr,
 * ColumnSearch and _SortMode, into one WHERE plus ORDER BY string, so search, sort and refresh
 * paths all share that state. Column visibility, column widths and window bounds are written back
 * to m_SetupNetDA as they change or when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Lists
{
    public partial class GhestList : BaseList1
    {
        /// <summary>
        /// Serves both as the column for StartsWith and Contain searches and as the ORDER BY
        /// column, so changing it by a header click also changes the sort order of the next reload.
        /// </summary>
        string ColumnSearch = "GhestId";
        /// <summary>
        /// Spaces on both sides are needed because the value is joined directly between the column
        /// name and the end of the query; the comparisons against " ASC " also depend on this exact
        /// spacing.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Starts with (1=1) so that search paths can simply append " AND (...)"; resetting to this
        /// value means no filter.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        public GhestList()
        {
            InitializeComponent();
            this.Text = "اقساط";
            tabControl1.TabPages[0].Text = "ليست اقساط";
            m_SetupNetDA = new SetupNetDA();
            m_GhestDA = new GhestDA();
            m_CommonDA = new CommonDA();
            Ghest_Data = new Telbelor.Model.Data.GhestDATA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // The first load uses the default filter and "GhestId ASC"; the column lines below
            // look up grid columns by name, so this binding has to create them first.
            dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["GhestId"].HeaderText = "شماره قرارداد";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند سود";
            dataGridView1.Columns["GhestType"].HeaderText = "نوع قسط";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["GhestDate"].HeaderText = "تاريخ قسط";
            dataGridView1.Columns["Price"].HeaderText = "اصل مبلغ";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "كاربر";

            // "N0" shows the amount with group separators and no decimals, for example 1234567.8
            // appears as 1,234,568 under a culture that uses commas.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["Description"].Visible = false;
            // Holds the user's saved column entries, whose Name values have the form
            // "ColGhestList" plus a grid column name; an empty list means no settings exist yet
            // for this user.
            IList<ListColumnDTO> t = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColGhestList");
            // First-time path: creates one checkable menu item per grid column and saves visible
            // with width 100 for each known column, so the next opening takes the else branch.
            if (t.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;

                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // GhestId is disabled in the menu so it stays checked and cannot be hidden
                    // from this menu.
                    if (t1.Name == "GhestId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColGhestList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColGhestList" + t1.Name, 100);
                    }
                    if (t1.Name == "SanadNumber"
                        || t1.Name == "GhestType"
                        || t1.Name == "CustomerName"
                        || t1.Name == "GhestDate"
                        || t1.Name == "Price"
                        || t1.Name == "Description"
                        || t1.Name == "UserName"
                        )
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColGhestList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColGhestList" + t1.Name, 100);
                    }
                    this.contextMenuStrip2.Items.Add(t1);
                }
            }
            else
            {
                // Saved-settings path: every column starts hidden and unchecked, and only a
                // matching saved entry makes it visible again with its stored width.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;

                    t1.Text = dataGridView1.Columns[i].HeaderText;

                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // GhestId is forced visible, and true is written back for it, before the saved
                    // entries are searched.
                    if (t1.Name == "GhestId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColGhestList" + t1.Name, true);
                    }

                    // Linear search for the entry named "ColGhestList" plus this column's name; a
                    // column with no entry stays hidden and unchecked.
                    for (int j = 0; j < t.Count; j++)
                    {
                        if (("ColGhestList" + t1.Name) == t[j].Name)
                        {
                            t1.Checked = t[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = t[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = t[j].ColWidth;
                            break;
                        }
                    }
                    this.contextMenuStrip2.Items.Add(t1);
                }
            }

            // Right-clicking the grid opens the column visibility menu built above.
            this.dataGridView1.ContextMenuStrip = contextMenuStrip2;

            // _SortMode is always " ASC " at this point, so the first branch runs; the check keeps
            // the label in step with the field.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // uiButton1 is enabled only when the first load returned at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            panel1.Visible = false;


        }

        /// <summary>
        /// Runs after the constructor; hides editing controls for some databases, applies
        /// permissions, renames the Sayer menu items and restores the saved window position.
        /// </summary>
        private void GhestList_Load(object sender, EventArgs e)
        {
            // A database name with "_" after its first character hides and disables New, Edit,
            // Delete and the four Sayer items; New and Delete also check this again when clicked.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                ToolStripMenuItem_Sayer1.Visible = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer3.Visible = false;
                ToolStripMenuItem_Sayer3.Enabled = false;
                ToolStripMenuItem_Sayer4.Visible = false;
                ToolStripMenuItem_Sayer4.Enabled = false;
            }
            dataGridView2.Visible = false;
            // Users with neither Aghsat nor SuperVisor get Close(); the lines below still run
            // before the close takes effect.
            if (HomePage.CurrentUser_Data.Aghsat == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                this.Close();
            }
            // Each action is enabled by its own permission flag or by SuperVisor. Controls hidden
            // in the "_" branch above stay hidden, because only Enabled is set again here.
            this.New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewAghsat || HomePage.CurrentUser_Data.SuperVisor;
            this.Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteAghsat) || HomePage.CurrentUser_Data.SuperVisor;
            this.Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintAghsat || HomePage.CurrentUser_Data.SuperVisor;
            this.PrintAghsatJozee.Enabled = HomePage.CurrentUser_Data.PrintAghsatJozee || HomePage.CurrentUser_Data.SuperVisor;
            this.PrintAghsatKolli.Enabled = HomePage.CurrentUser_Data.PrintAghsatKolli || HomePage.CurrentUser_Data.SuperVisor;
            this.PrintAghsatNoteBook.Enabled = HomePage.CurrentUser_Data.PrintAghsatNoteBook || HomePage.CurrentUser_Data.SuperVisor;

            this.Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerAghsat || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.VosoolGhestNoSabt || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer2.Enabled = HomePage.CurrentUser_Data.VosoolGhestWithSabt || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer3.Enabled = HomePage.CurrentUser_Data.DeleteGhest || HomePage.CurrentUser_Data.SuperVisor;
            this.ToolStripMenuItem_Sayer4.Enabled = HomePage.CurrentUser_Data.UndoVosoolGhest || HomePage.CurrentUser_Data.SuperVisor;

            // Edit and its separator are always hidden on this list.
            Edit_toolStripButton.Visible = false;
            toolStripSeparator2.Visible = false;

            label_SearchValue.Text = "شماره قرارداد";
            // Resets the search column to GhestId, matching the constructor's default sort column.
            ColumnSearch = "GhestId";
            textBox_StartWith.Select();

            ToolStripMenuItem_Sayer1.Text = "وصول قسط بدون ثبت در معين شخصي";
            ToolStripMenuItem_Sayer2.Text = "دريافت نقدي قسط  ( ثبت سند )";
            ToolStripMenuItem_Sayer3.Text = "حذف قسط";
            ToolStripMenuItem_Sayer4.Text = "برگشت از وصول";
            // The fifth Sayer item is disposed, so it never appears on this form.
            ToolStripMenuItem_Sayer5.Dispose();

            // Stored per user under fixed names and written back by GhestList_FormClosed.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GhestListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GhestListFormTop");
            int windowHeigh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GhestListFormHeight");
            int windowWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "GhestListFormWidth");
            // The saved bounds apply only when both the stored height and width are positive;
            // otherwise the designer size and position stay.
            if (windowHeigh > 0 && windowWidth > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = windowHeigh;
                this.Width = windowWidth;
            }
        }

        /// <summary>
        /// Each Sayer handler checks its permission flag again, in case the item is triggered while
        /// disabled, then opens GhestDetailForm with a different mode number: 2 here, 3, 1 and 4 in
        /// the next three.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.VosoolGhestNoSabt == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.GhestDetailForm frm = new Telbelor.WinUI.Forms.GhestDetailForm(2);
            frm.ShowDialog();
        }

        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.VosoolGhestWithSabt == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.GhestDetailForm frm = new Telbelor.WinUI.Forms.GhestDetailForm(3);
            frm.ShowDialog();
        }

        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.DeleteGhest == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.GhestDetailForm frm = new Telbelor.WinUI.Forms.GhestDetailForm(1);
            frm.ShowDialog();
        }

        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.UndoVosoolGhest == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.GhestDetailForm frm = new Telbelor.WinUI.Forms.GhestDetailForm(4);
            frm.ShowDialog();
        }

        protected override void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires at least one row in the "Customer" table before GhestForm opens, then reloads
        /// the grid with the current filter and sort so the new record appears.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (HomePage.CurrentUser_Data.NewAghsat == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            // FindAllCustomer is called with a single space; the "Customer" table of the returned
            // DataSet is what gets counted.
            CustomerDA customerDA = new CustomerDA();
            DataSet dataSet_Customer = new DataSet();
            dataSet_Customer = customerDA.FindAllCustomer(" ");
            if (dataSet_Customer.Tables["Customer"].Rows.Count > 0)
            {
                Telbelor.WinUI.Forms.GhestForm frm = new Telbelor.WinUI.Forms.GhestForm();
                frm.ShowDialog();
                dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }
            dataSet_Customer = null;
        }

        /// <summary>
        /// Deletes the selected record only if the database name check passes, a row is selected,
        /// the user has DeleteAghsat or SuperVisor, the record still exists, the user confirms, and
        /// no item of it has Vosool = 1.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.DeleteAghsat == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                int _id = 0;
                _id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["GhestId"].Value);
                // A null result means the record is no longer in the database; the grid is
                // reloaded and the handler stops.
                Telbelor.Model.Data.GhestDATA ghest_Data = m_GhestDA.GetById(_id);
                if (ghest_Data == null)
                {
                    MessageBox.Show("قسط مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Counts items of this GhestId with Vosool = 1; any nonzero count blocks the
                    // delete and shows a message instead.
                    int tedadMande = m_GhestDA.FewVosool(" WHERE  (Vosool = 1) AND (GhestId =" + _id + ")");
                    if (tedadMande == 0)
                    {
                        // The record is fetched again after the confirmation dialog, because it
                        // could have been removed while the dialog was open.
                        ghest_Data = m_GhestDA.GetById(_id);
                        if (ghest_Data == null)
                        {
                            MessageBox.Show("قسط مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }
                        m_GhestDA.Delete(ghest_Data);
                        // The old row index is taken before the rebind so a nearby row can be
                        // selected afterwards.
                        int rowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        int Count = dataGridView1.RowCount;
                        if (Count != 0)
                        {
                            // When the last row was deleted the index now equals the row count, so
                            // the previous row is chosen; for example, with 5 rows and index 4
                            // deleted, Count becomes 4 and row 3 is selected.
                            if (rowIndex == Count)
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex - 1].Cells[ColumnSearch];
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("بدليل وصول / پرداخت يك يا چند قسط ، اين قرارداد قابل حذف كردن نمي باشد ");
                    }
                }
            }
        }

        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the print menu just below the tool strip, 100 pixels left of its right edge.
            contextMenuStrip1.Show(toolStrip1, (toolStrip1.Right - 100), (toolStrip1.Top + toolStrip1.Height));
        }

        /// <summary>
        /// Only column index 4 is reformatted: its value goes through Convert.ToDateTime and then
        /// m_CommonDA.MiladiToShamsi for display. The bound data is not changed.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 4)//ghest 
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Every header click flips the sort direction, whatever column was clicked before, and
        /// makes the clicked column both the sort column and the search column.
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
            // In Contain mode the filter is rebuilt for the new column from the current Contain
            // text; in StartWith mode any filter is dropped.
            if (radioButton_Contain.Checked)
            {
                // Some grid columns are computed, so their filters target source expressions:
                // CustomerName uses FirstName + ' ' + LastName, GhestType uses IsOut, and
                // SanadNumber uses SanadNumber1 + sanadNumber2.
                if (ColumnSearch == "CustomerName")
                {
                    myWhereStr = " Where (1=1) AND  ( FirstName+' '+ LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "GhestType")
                {
                    myWhereStr = " Where (1=1) AND  ( IsOut Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    myWhereStr = " Where (1=1) AND  ( SanadNumber1+sanadNumber2  Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            // For example, a second click on the Price header after the first gives " Where (1=1)
            // order by Price ASC ".
            dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus returns to the StartWith box so typing can go on right after sorting.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Scans rows from the top for the first one whose ColumnSearch cell text starts with the
        /// trimmed input after SafeFarsiStr; it selects and scrolls to that row without filtering
        /// the grid.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Applies a Contain filter on ColumnSearch using the same column mapping as the header
        /// click; when the text is empty, nothing happens and the current filter stays.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "CustomerName")
                {
                    myWhereStr = " Where (1=1) AND  ( FirstName+' '+ LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "GhestType")
                {
                    myWhereStr = " Where (1=1) AND  ( IsOut Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    myWhereStr = " Where (1=1) AND  ( SanadNumber1+sanadNumber2  Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so only the checked case acts: it clears
        /// any Contain filter, reloads, and repeats the StartsWith lookup for text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_GhestDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Checks the PrintAghsatKolli permission again and opens GhestTitrAdvancedPrintForm.
        /// </summary>
        private void نمايشبصورتكليToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.PrintAghsatKolli == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.AdvancedPrintForm.GhestTitrAdvancedPrintForm frm = new WinUI.Forms.AdvancedPrintForm.GhestTitrAdvancedPrintForm();
            frm.ShowDialog();
        }
        /// <summary>
        /// Checks the PrintAghsatJozee permission again and opens GhestMivitraAdvancedPrintForm.
        /// </summary>
        private void نمايشبصورتجزئيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.PrintAghsatJozee == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.AdvancedPrintForm.GhestMivitraAdvancedPrintForm frm = new WinUI.Forms.AdvancedPrintForm.GhestMivitraAdvancedPrintForm();
            frm.ShowDialog();
        }
        /// <summary>
        /// Builds the DaftarGhest_DataSet for the selected row's GhestId from two queries, then
        /// opens the preview with this computer's default printer and paper size.
        /// </summary>
        private void چاپدفترچهاقساطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintAghsatNoteBook == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                // The GhestId cell value is stored in _CustomerId and used as the GhestId filter
                // in both queries.
                int _CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["GhestId"].Value);
                Telbelor.DA.DataBaseDA dataBaseDA = new DataBaseDA();
                System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection();
                sqlConnection.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
                // Because of the inner joins and GROUP BY, this returns one row with FewGhest as
                // the count of its GhestItem rows, or no row when the record has no items or no
                // matching customer.
                sqlCommand.CommandText = @"SELECT     dbo.Ghest.GhestId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Ghest.Price, dbo.Ghest.Descriptoin,   dbo.Ghest.Nerkh , COUNT(dbo.GhestItem.GhestItemId)  AS FewGhest  FROM         dbo.Ghest INNER JOIN   dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId  INNER JOIN   dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId  WHERE     (dbo.Ghest.GhestId = " + _CustomerId + @")  GROUP BY dbo.Ghest.GhestId,dbo.Customer.FirstName + ' ' + dbo.Customer.LastName,  dbo.Ghest.Price, dbo.Ghest.Descriptoin, dbo.Ghest.Nerkh ";
                sqlConnection.Open();
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand.CommandText, sqlConnection);
                Telbelor.WinUI.Forms.DataSet.DaftarGhest_DataSet daftarGhest_DataSet = new Telbelor.WinUI.Forms.DataSet.DaftarGhest_DataSet();
                // The first query fills the typed "Ghest" table, and the second, built next, fills
                // "GhestItem"; both use the same open connection, which is closed afterwards.
                sqlDataAdapter.Fill(daftarGhest_DataSet.Tables["Ghest"]);
                sqlCommand.CommandText = @"SELECT     dbo.Ghest.GhestId, dbo.GhestItem.GhestItemId, dbo.GhestItem.GhestNO, dbo.GhestItem.GhestDate, dbo.GhestItem.Price  FROM         dbo.Ghest INNER JOIN   dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId  WHERE     (dbo.Ghest.GhestId = " + _CustomerId + ") ";
                sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand.CommandText, sqlConnection);
                sqlDataAdapter.Fill(daftarGhest_DataSet.Tables["GhestItem"]);
                sqlConnection.Close();
                // If either table is empty, a message is shown instead of the preview.
                if (daftarGhest_DataSet.Tables["Ghest"].Rows.Count == 0 || daftarGhest_DataSet.Tables["GhestItem"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                }
                else
                {
                    // Printer defaults are stored per computer under the trimmed, lower-cased DNS
                    // host name.
                    string PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                    string Papersize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                    // When either stored value is empty, the printer name and paper name currently
                    // held by printDialog1.PrinterSettings are saved, then read back and used; the
                    // dialog itself is never shown.
                    if (PrinterName != "" && Papersize != "")
                    {
                        Telbelor.WinUI.Forms.CrystalForm.DaftarGhestPreviewForm frm = new WinUI.Forms.CrystalForm.DaftarGhestPreviewForm(daftarGhest_DataSet, PrinterName, Papersize);
                        frm.ShowDialog();
                    }
                    else
                    {
                        try
                        {
                            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", printDialog1.PrinterSettings.PrinterName);
                            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName);
                            PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                            Papersize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                            Telbelor.WinUI.Forms.CrystalForm.DaftarGhestPreviewForm frm = new WinUI.Forms.CrystalForm.DaftarGhestPreviewForm(daftarGhest_DataSet, PrinterName, Papersize);

                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                daftarGhest_DataSet = null;
            }
        }


        /// <summary>
        /// Saves each new column width under "ColGhestList" plus the column name, the same key the
        /// constructor reads back into ColWidth.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColGhestList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// The splitter is reset to 291 on every resize, overriding both the designer's 281 and any
        /// splitter moved by the user.
        /// </summary>
        private void GhestList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the position and size that GhestList_Load restores the next time the form opens.
        /// </summary>
        private void GhestList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GhestListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GhestListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GhestListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "GhestListFormWidth", this.Width);

        }

        /// <summary>
        /// Resets the header texts, flips the visibility of the column named by the clicked item,
        /// then saves that column's new visibility and current width. The item's own check mark is
        /// toggled by CheckOnClick.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            dataGridView1.Columns["GhestId"].HeaderText = "شماره قرارداد";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند سود";
            dataGridView1.Columns["GhestType"].HeaderText = "نوع قسط";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["GhestDate"].HeaderText = "تاريخ قسط";
            dataGridView1.Columns["Price"].HeaderText = "اصل مبلغ";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "كاربر";

            switch (e.ClickedItem.Name)
            {
                case "GhestId":
                    dataGridView1.Columns["GhestId"].Visible = !dataGridView1.Columns["GhestId"].Visible;
                    break;
                case "SanadNumber":
                    dataGridView1.Columns["SanadNumber"].Visible = !dataGridView1.Columns["SanadNumber"].Visible;
                    break;
                case "GhestType":
                    dataGridView1.Columns["GhestType"].Visible = !dataGridView1.Columns["GhestType"].Visible;
                    break;
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "GhestDate":
                    dataGridView1.Columns["GhestDate"].Visible = !dataGridView1.Columns["GhestDate"].Visible;
                    break;
                case "Price":
                    dataGridView1.Columns["Price"].Visible = !dataGridView1.Columns["Price"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
            }
            // Only items named after grid columns reach this point, so the lookup by
            // e.ClickedItem.Name finds the same column that was toggled above.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColGhestList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColGhestList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

        }
    }
}

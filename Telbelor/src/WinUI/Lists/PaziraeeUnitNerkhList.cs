/*
 * Lists the PaziraeeUnitNerkh records of one PaziraeeUnit in the upper grid and, for the row
 * entered there, that record's items in the lower grid, with add, edit, delete, print and search
 * actions. The constructor and RefreshDataGridViewDown load rows through the DA objects and build
 * the two column-toggle context menus, restoring or seeding per-user column visibility and width
 * through m_SetupNetDA. myWhereStr, ColumnSearch and _SortMode are shared state: every reload of
 * the upper grid concatenates them into one query string, so the search and header-click handlers
 * change them before reloading. Form bounds are read from the same per-user settings on Load and
 * written back on FormClosed.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;



namespace Telbelor.WinUI.Lists
{
    public partial class PaziraeeUnitNerkhList : BaseList1
    {

        #region " Fields "
        /// <summary>
        /// Set to true in the constructor; when false, a double-click presses uiButton1 instead of
        /// opening the edit dialog.
        /// </summary>
        bool DoubleClickIsForEdit;

        /// <summary>
        /// Scratch field for menu building: each loop iteration assigns a new item before adding it
        /// to a menu, so afterwards it holds only the last item built.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Every WHERE clause built in this class begins with a filter on this id, and New uses it
        /// to fetch the owning unit.
        /// </summary>
        private int MyPaziraeeUnitId;
        /// <summary>
        /// Name of the upper-grid column used for ORDER BY, for the text searches and for placing
        /// the current cell; a header click replaces it, and it must be a column name of
        /// dataGridView1 because it is used as a name indexer.
        /// </summary>
        private string ColumnSearch = "UnitName";
        /// <summary>
        /// Holds " ASC " or " DESC " with surrounding spaces so it can be appended straight after
        /// the column name; the label code compares against these exact strings.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// WHERE clause of the current filter, reused by every reload so that add, edit and delete
        /// keep the active search.
        /// </summary>
        string myWhereStr = "  ";

        #endregion

        #region " DA "
        /// <summary>
        /// All five are created in the constructor before any query runs.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PaziraeeUnitNerkhDA m_PaziraeeUnitNerkhDA;
        Telbelor.DA.PaziraeeUnitDA m_PaziraeeUnitDA;
        Telbelor.DA.PaziraeeUnitNerkhItemDA m_PaziraeeUnitNerkhItemDA;
        Telbelor.DA.CommonDA m_CommonDA;
        #endregion

        #region " Constrauctor "

        /// <summary>
        /// Loads this unit's records sorted by UnitName ascending, sets the upper-grid headers,
        /// fills the lower grid, then builds contextMenuStrip1 from settings whose keys are
        /// "ColPaziraeeUnitNerkhListUp" plus a column name.
        /// </summary>
        public PaziraeeUnitNerkhList(int _PaziraeeUnitId)
        {
            // Must run first: it creates contextMenuStrip1 and contextMenuStrip2 and wires the
            // handlers used below.
            InitializeComponent();

            m_SetupNetDA = new DA.SetupNetDA();
            m_PaziraeeUnitNerkhDA = new DA.PaziraeeUnitNerkhDA();
            m_PaziraeeUnitDA = new Telbelor.DA.PaziraeeUnitDA();
            m_PaziraeeUnitNerkhItemDA = new DA.PaziraeeUnitNerkhItemDA();
            m_CommonDA = new DA.CommonDA();

            MyPaziraeeUnitId = _PaziraeeUnitId;
            DoubleClickIsForEdit = true;

            this.Text = "نرخ های مصوب";
            tabControl1.TabPages[0].Text = "ليست نرخ های مصوب";

            // For unit 7 the query passed next is " Where (dbo.PaziraeeUnitNerkh.PaziraeeUnitId =
            // 7)  order by UnitName ASC ".
            myWhereStr = " Where (dbo.PaziraeeUnitNerkh.PaziraeeUnitId = " + MyPaziraeeUnitId + ") ";
            dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Columns are looked up by name, so the DTO returned by FindDTO has to expose each of
            // these names; an unknown name gives null and the assignment throws.
            dataGridView1.Columns["PaziraeeUnitNerkhId"].Visible = false;
            dataGridView1.Columns["NerkhDate"].HeaderText = "تاریخ نرخ";
            dataGridView1.Columns["UnitName"].HeaderText = "نام واحد";
            dataGridView1.Columns["ModirName"].HeaderText = "نام مدیر";
            dataGridView1.Columns["DegreeGroup"].HeaderText = "درجه گروه";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            // The first row's id seeds the lower grid; with no rows, -1 is passed, an id the item
            // query is not expected to match.
            if (dataGridView1.Rows.Count > 0)
            {
                int firstNerkhId = Convert.ToInt32(dataGridView1.Rows[0].Cells["PaziraeeUnitNerkhId"].Value);
                RefreshDataGridViewDown(firstNerkhId);
            }
            else //اگر دیتاگریدبالاخالى بود  باید پایینى هم خالی شود
            {
                RefreshDataGridViewDown(-1);
            }

            IList<ListColumnDTO> MyColList;
            //ContextMenu برای
            MyColList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp");
            if (MyColList.Count == 0)//اگر لیست خالی بود اولین بار است که فرم نمایش داده می شود
            {
                // Index 0 is skipped, so the first column gets no toggle item.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // NerkhDate is kept visible: its item is checked and disabled, its visibility
                    // is stored as true, and width 100 is written only when GetIdByName returns 0,
                    // so a stored width is not overwritten.
                    if (t1.Name == "NerkhDate")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name, true);
                        int HasName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name);
                        if (HasName == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name, 100);
                        }
                    }
                    // These four start checked with visibility true and width 100 stored; any
                    // other column gets an unchecked item and its grid visibility is left
                    // unchanged.
                    if (t1.Name == "UnitName" || t1.Name == "ModirName" ||
                        t1.Name == "DegreeGroup" || t1.Name == "Address")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else//اگر لیست خالی نبود یعنى بیشتر این فرم نمایش داده شده است 
            {
                // Each column is first hidden and unchecked, then restored from its matching
                // stored entry; a column with no entry in MyColList stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "NerkhDate")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name, true);
                        int HasName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name);
                        if (HasName == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + t1.Name, 100);
                        }


                    }
                    // Matches on the full key, e.g. column Address against
                    // "ColPaziraeeUnitNerkhListUpAddress"; break keeps the first matching entry.
                    for (int j = 0; j < MyColList.Count; j++)
                    {
                        if ("ColPaziraeeUnitNerkhListUp" + t1.Name == MyColList[j].Name)
                        {
                            t1.Checked = MyColList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = MyColList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = MyColList[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attaching the menu makes a right-click on the grid show the column toggles.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // Shows the header of the sort column, which is UnitName's header at this point.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

        }

        #endregion

        #region " EVENT Handler"

        /// <summary>
        /// Reloads the lower grid for every row entered; negative row indices are ignored.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int nerkhId;
                nerkhId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["PaziraeeUnitNerkhId"].Value);
                RefreshDataGridViewDown(nerkhId);
            }
        }
        /// <summary>
        /// Loads the items of one record ordered by FoodName, hides the three id columns, sets
        /// headers and price format, then clears and rebuilds contextMenuStrip2 from settings keyed
        /// "ColPaziraeeUnitNerkhListDown" plus a column name, re-reading them on every call.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // codGrid is concatenated into the WHERE text, so -1 from the constructor yields a
            // query for id -1.
            dataGridView2.DataSource = m_PaziraeeUnitNerkhItemDA.FindDTO(" WHERE     (dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId = " + codGrid + ") Order By dbo.PaziraeeUnitNerkhItem.FoodName ");
            dataGridView2.Columns["PaziraeeUnitId"].Visible = false;
            dataGridView2.Columns["PaziraeeUnitNerkhId"].Visible = false;
            dataGridView2.Columns["PaziraeeUnitNerkhItemId"].Visible = false;
            dataGridView2.Columns["FoodName"].HeaderText = "نام غذا یا آشامیدنی";
            dataGridView2.Columns["Sharh"].HeaderText = "نوع غذا یا آشامیدنی";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            // N0 gives group separators and no decimals, e.g. 125000 shows as 125,000 under a
            // culture that groups with commas.
            dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";

            ///===این قسمت برای کنتکس منوی دیتاگرید پایینی می‌باشد
            contextMenuStrip2.Items.Clear();
            // The menu was cleared just before this, so each refresh rebuilds it instead of
            // appending a second set of items.
            IList<ListColumnDTO> MyColList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown");
            if (MyColList.Count == 0)//اگر لیست خالی بود اولین بار است که فرم نمایش داده می شود
            {
                // Index 3 is the first column given a toggle; indices 0 to 2 get none.
                for (int i = 3; i < dataGridView2.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView2.Columns[i].HeaderText;
                    t1.Name = dataGridView2.Columns[i].Name;
                    // FoodName is kept visible the same way NerkhDate is in the upper grid:
                    // checked, disabled, stored as visible, width 100 only when GetIdByName
                    // returns 0.
                    if (t1.Name == "FoodName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name, true);
                        int HasName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name);
                        if (HasName == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name, 100);
                        }

                    }
                    // Sharh and Price start checked with visibility true and width 100 stored.
                    if (t1.Name == "Sharh" || t1.Name == "Price")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name, 100);
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            else//اگر لیست خالی نبود یعنى بیشتر این فرم نمایش داده شده است 
            {
                // Each column is hidden and unchecked first, then restored from its stored entry;
                // columns without an entry stay hidden.
                for (int i = 3; i < dataGridView2.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView2.Columns[i].HeaderText;
                    t1.Name = dataGridView2.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView2.Columns[t1.Name].Visible = false;
                    if (t1.Name == "FoodName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name, true);
                        int HasName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name);
                        if (HasName == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + t1.Name, 100);
                        }
                    }
                    // Compares the full key, e.g. "ColPaziraeeUnitNerkhListDownPrice"; the first
                    // match wins.
                    for (int j = 0; j < MyColList.Count; j++)
                    {
                        if ("ColPaziraeeUnitNerkhListDown" + t1.Name == MyColList[j].Name)
                        {
                            t1.Checked = MyColList[j].HasShow;
                            dataGridView2.Columns[t1.Name].Visible = MyColList[j].HasShow;
                            dataGridView2.Columns[t1.Name].Width = MyColList[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            //=======پایان کنتکس منوی دیتاگرید پایینی
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// Hides panel1, restores the stored bounds and hides the Sayer button with its two
        /// separators.
        /// </summary>
        private void PaziraeeUnitList_Load(object sender, EventArgs e)
        {
            panel1.Visible = false;
            #region " LOAD FORM LOCATION AND SIZE"
            int L = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormLeft");
            int T = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormTop");
            int H = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormHeight");
            int W = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormWidth");
            // Stored bounds apply only when height and width are both positive; otherwise the form
            // keeps its default size and position.
            if (H > 0 && W > 0)
            {
                this.Left = L;
                this.Top = T;
                this.Height = H;
                this.Width = W;
            }
            #endregion

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        /// <summary>
        /// Converts by column position rather than by name, so whatever column sits at index 1 is
        /// passed through Convert.ToDateTime and MiladiToShamsi.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)//ستون تاریخ که در ستون 1 است
            {
                //نمایش تاریخ شمسی
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Stores the new width under the same key the constructor reads it back from.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Same as the upper grid, using the lower-grid key prefix.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Does nothing if the unit cannot be fetched; otherwise, after an OK dialog, inserts the
        /// form's My_PaziraeeUnitNerkh and reloads with the current filter and order.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            PaziraeeUnitDATA paziraeeUnitDATA = m_PaziraeeUnitDA.GetById(MyPaziraeeUnitId);

            if (paziraeeUnitDATA != null)
            {
                PaziraeeUnitNerkhForm PaziraeeUnitNerkhForm1 = new PaziraeeUnitNerkhForm(paziraeeUnitDATA);
                if (PaziraeeUnitNerkhForm1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PaziraeeUnitNerkhDATA paziraeeUnitNerkhDATA = PaziraeeUnitNerkhForm1.My_PaziraeeUnitNerkh;
                    m_PaziraeeUnitNerkhDA.Insert(paziraeeUnitNerkhDATA);
                    dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }

        }

        /// <summary>
        /// Callers of myEdit check CurrentRow first, because myEdit reads it without a null check.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();
            }
        }

        /// <summary>
        /// Re-reads the record by id before editing; if it no longer exists the user is told it was
        /// deleted by another user and the grid is reloaded.
        /// </summary>
        private void myEdit()
        {
            int paziraeeUnitNerkhId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitNerkhId"].Value);
            PaziraeeUnitNerkhDATA paziraeeUnitNerkhDATA = m_PaziraeeUnitNerkhDA.GetById(paziraeeUnitNerkhId);

            if (paziraeeUnitNerkhDATA == null)
            {
                MessageBox.Show("نرخ مصوب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
            PaziraeeUnitNerkhForm PaziraeeUnitNerkhForm1 = new PaziraeeUnitNerkhForm(paziraeeUnitNerkhDATA);
            if (PaziraeeUnitNerkhForm1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PaziraeeUnitNerkhDATA updatePaziraeeUnitNerkhDATA = PaziraeeUnitNerkhForm1.My_PaziraeeUnitNerkh;
                int res = 0;
                // A nonzero res is treated as a change made by another user; the grid is reloaded
                // whether or not that happened.
                m_PaziraeeUnitNerkhDA.Update(updatePaziraeeUnitNerkhDATA, out res);
                if (res != 0)
                {
                    MessageBox.Show("نرخ مصوب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نرخ مصوب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Checks the record exists both before and after the confirmation prompt, since it can be
        /// removed while the prompt is open, then deletes and reselects a nearby row.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {

                int paziraeeUnitNerkhId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitNerkhId"].Value);
                PaziraeeUnitNerkhDATA paziraeeUnitNerkhDATA = m_PaziraeeUnitNerkhDA.GetById(paziraeeUnitNerkhId);
                if (paziraeeUnitNerkhDATA == null)
                {
                    MessageBox.Show("نرخ مصوب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }


                // Only an OK result from MsgBox.ShowMessage proceeds to delete.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    paziraeeUnitNerkhDATA = m_PaziraeeUnitNerkhDA.GetById(paziraeeUnitNerkhId);
                    if (paziraeeUnitNerkhDATA == null)
                    {
                        MessageBox.Show("نرخ مصوب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    m_PaziraeeUnitNerkhDA.Delete(paziraeeUnitNerkhId);
                    // Index of the deleted row, read from the old rows before the reload.
                    int ind = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }
                    // With 5 rows and row 4 deleted, 4 remain and ind equals count, so row 3 is
                    // selected; deleting row 2 selects the new row 2, the one that followed it.
                    int count = dataGridView1.RowCount;
                    if (count != 0)
                    {
                        if (ind == count)
                        {
                            // count is not zero here, so ind is at least 1 and ind - 1 is a valid
                            // row; VisibleSearchColumnIndex is used because the current cell
                            // cannot be set in a hidden column.
                            dataGridView1.CurrentCell = dataGridView1.Rows[ind - 1].Cells[VisibleSearchColumnIndex()];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[ind].Cells[VisibleSearchColumnIndex()];
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Re-reads the record, copies it into a typed DataSet with one header row in
        /// PaziraeeUnitNerkhDT and one row per item in PaziraeeUnitNerkhItemDT, both sharing
        /// PaziraeeUnitNerkhId, and opens the print form with it.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int paziraeeUnitNerkhId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitNerkhId"].Value);
                PaziraeeUnitNerkhDATA paziraeeUnitNerkhDATA = m_PaziraeeUnitNerkhDA.GetById(paziraeeUnitNerkhId);

                // Unlike edit and delete, the grid is not reloaded when the record is gone.
                if (paziraeeUnitNerkhDATA == null)
                {
                    MessageBox.Show("نرخ مصوب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // Any exception raised while filling the DataSet or showing the print form is
                // shown to the user as its message text.
                try
                {
                    Telbelor.WinUI.Forms.DataSet.PaziraeeUnitNerkh_DataSet ds = new Telbelor.WinUI.Forms.DataSet.PaziraeeUnitNerkh_DataSet();
                    DataRow DR;

                    DR = ds.Tables["PaziraeeUnitNerkhDT"].NewRow();
                    DR["PaziraeeUnitNerkhId"] = paziraeeUnitNerkhDATA.PaziraeeUnitNerkhId;
                    DR["UnitName"] = paziraeeUnitNerkhDATA.ThePaziraeeUnit.UnitName;
                    DR["ModirName"] = paziraeeUnitNerkhDATA.ThePaziraeeUnit.TheModir.FullName;
                    DR["NerkhDate"] = paziraeeUnitNerkhDATA.NerkhDate;
                    DR["DegreeGroup"] = paziraeeUnitNerkhDATA.ThePaziraeeUnit.DegreeGroup;
                    DR["Address"] = paziraeeUnitNerkhDATA.ThePaziraeeUnit.Address;
                    ds.Tables["PaziraeeUnitNerkhDT"].Rows.Add(DR);
                    // Items come from the record's ThePaziraeeUnitNerkhItem list in list order,
                    // not from what the lower grid shows.
                    for (int i = 0; i < paziraeeUnitNerkhDATA.ThePaziraeeUnitNerkhItem.Count; i++)
                    {
                        DR = ds.Tables["PaziraeeUnitNerkhItemDT"].NewRow();
                        DR["PaziraeeUnitNerkhItemId"] = paziraeeUnitNerkhDATA.ThePaziraeeUnitNerkhItem[i].PaziraeeUnitNerkhItemId;
                        DR["PaziraeeUnitNerkhId"] = paziraeeUnitNerkhDATA.ThePaziraeeUnitNerkhItem[i].PaziraeeUnitNerkhId;
                        DR["FoodName"] = paziraeeUnitNerkhDATA.ThePaziraeeUnitNerkhItem[i].FoodName;
                        DR["Sharh"] = paziraeeUnitNerkhDATA.ThePaziraeeUnitNerkhItem[i].Sharh;
                        DR["Price"] = paziraeeUnitNerkhDATA.ThePaziraeeUnitNerkhItem[i].Price;
                        ds.Tables["PaziraeeUnitNerkhItemDT"].Rows.Add(DR);
                    }

                    PaziraeeUnitNerkhAdvancedPrintForm printForm = new PaziraeeUnitNerkhAdvancedPrintForm(ds);
                    printForm.ShowDialog();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion


        /// <summary>
        /// RowIndex -1 is the header row, so double-clicking a header does nothing here.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    myEdit();
                }
                else
                {
                    // Selects uiButton1 and sends an Enter keystroke, so that button is pressed as
                    // if from the keyboard.
                    this.uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Saves the form bounds under the same four keys Load reads them from.
        /// </summary>
        private void PaziraeeUnitList_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region " Save Form Location AND Size "
            // When minimized, RestoreBounds is stored instead of the minimized position, which
            // Windows places far off screen.
            var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhListFormWidth", bounds.Width);
            #endregion
        }

        /// <summary>
        /// Every resize resets the splitter to 291, replacing the initial 338 and any position the
        /// user set.
        /// </summary>
        private void PaziraeeUnitList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        #region " Context Menus "

        /// <summary>
        /// Flips the visibility of the clicked column, then stores its visibility and width under
        /// the upper-grid key; CheckOnClick flips the item's check mark on its own.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "NerkhDate":
                    dataGridView1.Columns["NerkhDate"].Visible = !dataGridView1.Columns["NerkhDate"].Visible;
                    break;
                case "UnitName":
                    dataGridView1.Columns["UnitName"].Visible = !dataGridView1.Columns["UnitName"].Visible;
                    break;
                case "ModirName":
                    dataGridView1.Columns["ModirName"].Visible = !dataGridView1.Columns["ModirName"].Visible;
                    break;
                case "DegreeGroup":
                    dataGridView1.Columns["DegreeGroup"].Visible = !dataGridView1.Columns["DegreeGroup"].Visible;
                    break;
                case "Address":
                    dataGridView1.Columns["Address"].Visible = !dataGridView1.Columns["Address"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListUp" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-store logic for the lower grid, using the lower-grid key prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "FoodName":
                    dataGridView2.Columns["FoodName"].Visible = !dataGridView2.Columns["FoodName"].Visible;
                    break;
                case "Sharh":
                    dataGridView2.Columns["Sharh"].Visible = !dataGridView2.Columns["Sharh"].Visible;
                    break;
                case "Price":
                    dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitNerkhListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        #endregion

        #region " Searching "

        /// <summary>
        /// Returns ColumnSearch's index when visible, otherwise the first visible column's index,
        /// e.g. when Address is hidden and sorted on, the cell goes to the first column still
        /// shown.
        /// </summary>
        private int VisibleSearchColumnIndex()
        {
            DataGridViewColumn col = dataGridView1.Columns[ColumnSearch];
            if (col.Visible)
            {
                return col.Index;
            }
            return dataGridView1.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
        }

        /// <summary>
        /// Scans the rows in order and selects the first whose ColumnSearch value starts with the
        /// trimmed text after SafeFarsiStr, scrolling it to the top; an empty box matches row 0,
        /// since every string starts with "", and no match leaves the selection as it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[VisibleSearchColumnIndex()];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Checking this option drops any Contain or Equal filter by resetting to the unit-only
        /// clause, then re-runs the prefix search when the box has text; unchecking it does
        /// nothing.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where  (dbo.PaziraeeUnitNerkh.PaziraeeUnitId = " + MyPaziraeeUnitId + ")  ";
                dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[VisibleSearchColumnIndex()];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters with LIKE on ColumnSearch; each single quote in the text is doubled after
        /// SafeFarsiStr, so O'Neil becomes Like '%O''Neil%'. An empty box leaves the filter
        /// unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where  (dbo.PaziraeeUnitNerkh.PaziraeeUnitId = " + MyPaziraeeUnitId + ")  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Filters for an exact match on ColumnSearch, doubling single quotes the same way; an
        /// empty box leaves the filter unchanged.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where  (dbo.PaziraeeUnitNerkh.PaziraeeUnitId = " + MyPaziraeeUnitId + ")   AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }



        /// <summary>
        /// Toggles the direction on every header click, whichever column is clicked, so with
        /// UnitName ascending a click on Address sorts by Address descending.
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
            // With Contain selected, the LIKE filter is rebuilt for the new column; an empty box
            // gives '%%', which in SQL matches every non-null value. Otherwise only the unit
            // filter remains, so an Equal filter is dropped.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where   (dbo.PaziraeeUnitNerkh.PaziraeeUnitId = " + MyPaziraeeUnitId + ")   AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where   (dbo.PaziraeeUnitNerkh.PaziraeeUnitId = " + MyPaziraeeUnitId + ")   ";
            }
            dataGridView1.DataSource = m_PaziraeeUnitNerkhDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus returns to the prefix box so typing searches the newly chosen column.
            textBox_StartWith.Focus();
        }

        #endregion

    }
}

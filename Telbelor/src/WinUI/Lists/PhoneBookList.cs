/*
 * Shows phone book entries in a grid that can be filtered by active status, by one group, and by a
 * text search on the current sort column, with results further narrowed to entries whose group is
 * linked to the current user or is group 0. The filter is kept as SQL fragments in string fields:
 * myWhereStr, WhereSqlIsActive and WhereSqlPhoneBookGroup. Every refresh joins these, in that
 * order, with " Order by " + ColumnSearch + _SortMode, and passes the result to FindPhoneBookDTO.
 * Column visibility, column widths and form bounds are stored per user through m_SetupNetDA under
 * names prefixed "PhoneBookList". These are read in the constructor and Load, and written back
 * whenever they change or the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Lists
{
    public partial class PhoneBookList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Per-user settings store, keyed by user id and a setting name. It is read with FindDTO
        /// and GetIdByName and written with UpdateBool and UpdateId.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        PhoneBookDA m_PhoneBookDA;
        PhoneBookGroupDA m_PhoneBookGroupDA;

        /// <summary>
        /// Holds either " ASC " or " DESC ". Each column header click flips it, and it is appended
        /// after ColumnSearch in every ORDER BY.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Name of the grid column used for ORDER BY, for the LIKE and equality searches, and for
        /// the client-side prefix scan. It starts as FullName and follows the last clicked header.
        /// </summary>
        string ColumnSearch;
        /// <summary>
        /// Always starts with " WHERE (1=1) ", so the search condition and the other fragments can
        /// each begin with AND. It is reset before each new search condition is added.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Status fragment set by the three radio buttons; a single space means no status
        /// condition.
        /// </summary>
        string WhereSqlIsActive = "";
        /// <summary>
        /// Group fragment; it is empty or a space when no group is chosen, otherwise an AND on
        /// PhoneBookGroupId.
        /// </summary>
        string WhereSqlPhoneBookGroup = "";
        /// <summary>
        /// Reused for each context-menu item built in the constructor; the menu keeps its own
        /// reference to every item.
        /// </summary>
        ToolStripMenuItem t1;

        /// <summary>
        /// Loads the grid directly in the constructor, before Load runs, so the column setup below
        /// can index the bound columns by name.
        /// </summary>
        public PhoneBookList()
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_PhoneBookDA = new PhoneBookDA();
            m_PhoneBookGroupDA = new PhoneBookGroupDA();
            this.Text = "دفترچه تلفن";

           
            tabControl1.TabPages[0].Text = "ليست دفترچه تلفن";

            // FullName is both the first sort column and the default search column.
            ColumnSearch = "FullName";

            myWhereStr = " WHERE (1=1) ";

            // Matches radioButton_IsActive, which the designer creates checked, so the first load
            // shows active entries only.
            WhereSqlIsActive = " AND (IsActive = 1 )";

            //----------------------------------------------------------
            comboBox_PhoneBookGroup.Enabled = false;

            //---------------------------------------------------------
            dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);

            // Grid columns are generated from the DTO returned by FindPhoneBookDTO, so they are
            // looked up by property name. An indexer on a name with no such column returns null,
            // and the following member access throws.
            dataGridView1.Columns["PhoneBookId"].Visible = false;
            dataGridView1.Columns["CustomerId"].Visible = false;

            dataGridView1.Columns["PhoneBookGroupName"].HeaderText = "گروه";
            dataGridView1.Columns["FullName"].HeaderText = "نام و نام خانوادگی";
            dataGridView1.Columns["Tel1"].HeaderText = "تلفن 1";
            dataGridView1.Columns["Tel2"].HeaderText = "تلفن 2";
            dataGridView1.Columns["FaxNo"].HeaderText = "فکس";
            dataGridView1.Columns["Mobile1"].HeaderText = "موبایل 1";
            dataGridView1.Columns["Mobile2"].HeaderText = "موبایل 2";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";
            dataGridView1.Columns["Address1"].HeaderText = "آدرس 1";
            dataGridView1.Columns["Address2"].HeaderText = "آدرس 2";
            dataGridView1.Columns["ShenasnamehNo"].HeaderText = "شماره شناسنامه";
            dataGridView1.Columns["FatherName"].HeaderText = "نام پدر";
            dataGridView1.Columns["NationCode"].HeaderText = "کد ملی";
            dataGridView1.Columns["CodePosti"].HeaderText = "کد پستی";
            dataGridView1.Columns["Job"].HeaderText = "شغل";
            dataGridView1.Columns["Email"].HeaderText = "ایمیل";
            dataGridView1.Columns["WebSite"].HeaderText = "وب سایت";
            dataGridView1.Columns["Instagram"].HeaderText = "اینستاگرام";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";


            // _SortMode is still " ASC " here, so the label always starts at the ascending text.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            //---------------------------------------------------------

            IList<ListColumnDTO> l1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PhoneBookList");
            // No saved column settings exist for this user and list, so defaults are applied and
            // the visible ones are stored.
            if (l1.Count == 0)
            {
                dataGridView1.Columns["Tel2"].Visible = false;
                dataGridView1.Columns["FaxNo"].Visible = false;
                dataGridView1.Columns["Mobile2"].Visible = false;
                dataGridView1.Columns["IsActive"].Visible = false;
                dataGridView1.Columns["Address1"].Visible = false;
                dataGridView1.Columns["Address2"].Visible = false;
                dataGridView1.Columns["ShenasnamehNo"].Visible = false;
                dataGridView1.Columns["FatherName"].Visible = false;
                dataGridView1.Columns["NationCode"].Visible = false;
                dataGridView1.Columns["CodePosti"].Visible = false;
                dataGridView1.Columns["Job"].Visible = false;
                dataGridView1.Columns["Email"].Visible = false;
                dataGridView1.Columns["WebSite"].Visible = false;
                dataGridView1.Columns["Instagram"].Visible = false;
                dataGridView1.Columns["Description"].Visible = false;

                // Starts at index 1, so column 0 gets no menu item. The saved-settings branch
                // below starts at 2, so the two branches can build different menus.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // FullName is always shown and its menu item is disabled, so it cannot be
                    // hidden through the menu. It is stored with a width of 100.
                    if (t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = dataGridView1.Columns[i].Visible;
                        if (t1.Checked)
                        {
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + t1.Name, dataGridView1.Columns[i].Width);
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }

            }
            else
            {
                // Every column starts hidden and unchecked; a saved entry with HasShow true is the
                // only thing that shows it again.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;


                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }

                    // Linear match on the stored name, e.g. column Tel1 looks for
                    // "PhoneBookListTel1". The first match sets visibility and width, then stops
                    // the search.
                    for (int j = 0; j < l1.Count; j++)
                    {
                        if (("PhoneBookList" + t1.Name) == l1[j].Name)
                        {
                            t1.Checked = l1[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = l1[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = l1[j].ColWidth;

                            // Forces FullName visible even if a saved entry says otherwise.
                            if (t1.Name == "FullName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                            }
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }




            // Attaching the strip to the grid makes it the grid's right-click menu for choosing
            // columns.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            //---------------------------------------------------------

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            panel1.Visible = false;

            uiButton1.Enabled = false;
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null is returned as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The rows that FindDTO gives for the criteria, kept only for people in a group linked to
        /// the current user in PhoneBookGroupUser, or in group 0.
        /// </summary>
        private IList<PhoneBookDTO> FindPhoneBookDTO(string Criteria)
        {
            // First query collects the ids allowed for the current user: entries whose group is
            // linked to the user in PhoneBookGroupUser, or whose group is 0. The HashSet makes
            // each membership check in the loop below a constant-time lookup.
            HashSet<int> myIds = new HashSet<int>();
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand cm = new SqlCommand(" SELECT dbo.PhoneBook.PhoneBookId FROM dbo.PhoneBook " +
                " WHERE     (dbo.PhoneBook.PhoneBookGroupId IN " +
                " (SELECT     PhoneBookGroup_1.PhoneBookGroupId " +
                "    FROM         dbo.PhoneBookGroup AS PhoneBookGroup_1 INNER JOIN " +
                "                           dbo.PhoneBookGroupUser ON PhoneBookGroup_1.PhoneBookGroupId = dbo.PhoneBookGroupUser.PhoneBookGroupId " +
                "   WHERE     (dbo.PhoneBookGroupUser.UserId = @UserId))) OR " +
                " (dbo.PhoneBook.PhoneBookGroupId = 0) ", cn))
            {
                // The user id goes in as a parameter; only Criteria is raw SQL text built by the
                // callers.
                cm.Parameters.AddWithValue("@UserId", HomePage.CurrentUser_Data.UserId);
                cn.Open();
                using (SqlDataReader dr = cm.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        myIds.Add(Convert.ToInt32(dr["PhoneBookId"]));
                    }
                }
            }
            List<PhoneBookDTO> myList = new List<PhoneBookDTO>();
            // Second query runs the caller's WHERE/ORDER BY through FindDTO. Filtering in a
            // foreach keeps FindDTO's order, so the sort still holds after rows are dropped.
            foreach (PhoneBookDTO myRow in m_PhoneBookDA.FindDTO(Criteria))
            {
                if (myIds.Contains(myRow.PhoneBookId))
                {
                    myList.Add(myRow);
                }
            }
            return myList;
        }

        /// <summary>
        /// Hides base-list controls this list does not use. It renames Sayer1 and disposes the
        /// other Sayer items and their separator, so only Sayer1 is left in that menu.
        /// </summary>
        private void PhoneBookList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;

            Sayer_toolStripButton.Visible = false;
            ToolStripMenuItem_Sayer1.Text = "تغییر لیستی گروه";          
            toolStripSeparator4.Dispose();
            ToolStripMenuItem_Sayer2.Dispose();
            ToolStripMenuItem_Sayer3.Dispose();
            ToolStripMenuItem_Sayer4.Dispose();
            ToolStripMenuItem_Sayer5.Dispose();



            

            //------------------------------------------------
            int iLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormLeft");
            int iTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormTop");
            int iHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormHeight");
            int iWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormWidth");

            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer's size and the default position stay.
            if (iHeight > 0 && iWidth > 0)
            {
                this.Left = iLeft;
                this.Top = iTop;
                this.Height = iHeight;
                this.Width = iWidth;
            }

        }


        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
         
        }



        /// <summary>
        /// When minimized, RestoreBounds gives the normal-state rectangle, so the saved values are
        /// not the minimized ones. In any other state, the current Bounds are saved.
        /// </summary>
        private void PhoneBookList_FormClosed(object sender, FormClosedEventArgs e)
        {
            var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookListFormWidth", bounds.Width);

        }

        /// <summary>
        /// With CheckOnClick, the menu item toggles its own check mark, and this toggles the grid
        /// column with the same Name to match. Either way, the column's visibility and current
        /// width are then stored under "PhoneBookList" + name.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = !dataGridView1.Columns["FullName"].Visible;
                    break;

                case "PhoneBookGroupName":
                    dataGridView1.Columns["PhoneBookGroupName"].Visible = !dataGridView1.Columns["PhoneBookGroupName"].Visible;
                    break;

                case "Tel1":
                    dataGridView1.Columns["Tel1"].Visible = !dataGridView1.Columns["Tel1"].Visible;
                    break;

                case "Tel2":
                    dataGridView1.Columns["Tel2"].Visible = !dataGridView1.Columns["Tel2"].Visible;
                    break;

                case "FaxNo":
                    dataGridView1.Columns["FaxNo"].Visible = !dataGridView1.Columns["FaxNo"].Visible;
                    break;

                case "Mobile1":
                    dataGridView1.Columns["Mobile1"].Visible = !dataGridView1.Columns["Mobile1"].Visible;
                    break;

                case "Mobile2":
                    dataGridView1.Columns["Mobile2"].Visible = !dataGridView1.Columns["Mobile2"].Visible;
                    break;

                case "IsActive":
                    dataGridView1.Columns["IsActive"].Visible = !dataGridView1.Columns["IsActive"].Visible;
                    break;

                case "Address1":
                    dataGridView1.Columns["Address1"].Visible = !dataGridView1.Columns["Address1"].Visible;
                    break;

                case "Address2":
                    dataGridView1.Columns["Address2"].Visible = !dataGridView1.Columns["Address2"].Visible;
                    break;

                case "ShenasnamehNo":
                    dataGridView1.Columns["ShenasnamehNo"].Visible = !dataGridView1.Columns["ShenasnamehNo"].Visible;
                    break;

                case "FatherName":
                    dataGridView1.Columns["FatherName"].Visible = !dataGridView1.Columns["FatherName"].Visible;
                    break;

                case "NationCode":
                    dataGridView1.Columns["NationCode"].Visible = !dataGridView1.Columns["NationCode"].Visible;
                    break;

                case "CodePosti":
                    dataGridView1.Columns["CodePosti"].Visible = !dataGridView1.Columns["CodePosti"].Visible;
                    break;

                case "Job":
                    dataGridView1.Columns["Job"].Visible = !dataGridView1.Columns["Job"].Visible;
                    break;

                case "Email":
                    dataGridView1.Columns["Email"].Visible = !dataGridView1.Columns["Email"].Visible;
                    break;

                case "WebSite":
                    dataGridView1.Columns["WebSite"].Visible = !dataGridView1.Columns["WebSite"].Visible;
                    break;

                case "Instagram":
                    dataGridView1.Columns["Instagram"].Visible = !dataGridView1.Columns["Instagram"].Visible;
                    break;

                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;

            }

            //-----------------------------------------------------------------------------
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            // The width is stored together with visibility, so a column that is shown again keeps
            // its width on the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

            //---------------------------------------------------------------------------
        }

        /// <summary>
        /// Resets the splitter to 291 on every resize, so the filter panel keeps a fixed width; the
        /// designer value is 293.
        /// </summary>
        private void PhoneBookList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores a column's width as soon as it changes, under the same "PhoneBookList" + name key
        /// that the constructor reads back into ColWidth.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }




        #region Event

        /// <summary>
        /// Inserts only when the dialog returns OK, then reloads with the current filters and sort.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            PhoneBookForm F = new PhoneBookForm();
            if (F.ShowDialog() == DialogResult.OK)
            {
                m_PhoneBookDA.Insert(F.myPhoneBook);
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }

        //---------------------------------------------

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row.
            if (dataGridView1.CurrentRow != null)
            {

                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PhoneBookId"].Value);

                // A null from GetById means the row no longer exists. The message reports that
                // another user deleted it, and the grid is reloaded to drop it.
                PhoneBookDATA F1 = m_PhoneBookDA.GetById(id);
                if (F1 == null)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                // Keeps the row position so the selection can be put back after the reload.
                Int32 I1 = this.dataGridView1.CurrentRow.Index;

                PhoneBookForm F = new PhoneBookForm(F1);
                if (F.ShowDialog() == DialogResult.OK)
                {
                    int state;
                    // A nonzero state shows the message that another user changed the person. The
                    // grid is reloaded either way.
                    m_PhoneBookDA.Update(F.myPhoneBook, out state);

                    if (state != 0)
                    {
                        MessageBox.Show("شخص مورد نظر توسط کاربر دیگری تغییر داده شده است" + " \n" + "لطفا فرم را بسته و جهت اصلاح شخص ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }

                    dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);

                    // An empty grid selects nothing. If the old index equals the new row count,
                    // the previous row is selected; e.g. I1 = 5 with 5 rows left selects row 4.
                    // Otherwise the same index is selected, in the ColumnSearch column.
                    int i2 = dataGridView1.RowCount;
                    if (i2 != 0)
                    {
                        if (I1 == i2)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[I1 - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[I1].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Existence is checked twice: once before the confirmation prompt, and again after it,
        /// because the row can be removed by someone else while the dialog is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PhoneBookId"].Value);

                PhoneBookDATA F1 = m_PhoneBookDA.GetById(id);
                if (F1 == null)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                // The deletion proceeds only on the OK result of the two-button confirmation.
                if (MsgBox.ShowMessage(
                    0,
                    "آیا از حذف مطمئن هستید ؟", " ",
                    "بله", "خیر", "",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    F1 = m_PhoneBookDA.GetById(id);
                    if (F1 == null)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    m_PhoneBookDA.Delete(id);
                    // The index is read before the reload, while the grid still shows the deleted
                    // row. After the reload the same index points at the next entry; e.g. with 10
                    // rows, deleting index 9 leaves 9 rows, so I1 == 9 and row 8 is selected.
                    Int32 I1 = this.dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);

                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }

                    int i2 = dataGridView1.RowCount;
                    if (i2 != 0)
                    {
                        if (I1 == i2)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[I1 - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[I1].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        //---------------------------------------------

        private void checkBox_PhoneBookGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The group combo is usable only while the checkbox is checked.
            comboBox_PhoneBookGroup.Enabled = checkBox_PhoneBookGroup.Checked;

            if (checkBox_PhoneBookGroup.Checked)
            {
                DataSet DS1 = new DataSet();
                // Group names and ids come from table "PhoneBookGroup" of the returned DataSet and
                // are bound to the combo.
                DS1 = m_PhoneBookGroupDA.FindAllPhoneBookGroup();
                comboBox_PhoneBookGroup.DataSource = DS1.Tables["PhoneBookGroup"];
                comboBox_PhoneBookGroup.DisplayMember = "PhoneBookGroupName";
                comboBox_PhoneBookGroup.ValueMember = "PhoneBookGroupId";

                //-----
                DataRow DRow = DS1.Tables["PhoneBookGroup"].NewRow();
                DRow["PhoneBookGroupName"] = "نامشخص";
                DRow["PhoneBookGroupId"] = 0;
                DS1.Tables["PhoneBookGroup"].Rows.InsertAt(DRow, 0);

                // Selecting index 0 from code does not raise SelectionChangeCommitted, so the
                // group fragment is built here for id 0.
                comboBox_PhoneBookGroup.SelectedIndex = 0;

                if (comboBox_PhoneBookGroup.SelectedValue != null)
                {
                    WhereSqlPhoneBookGroup = "AND (dbo.PhoneBook.PhoneBookGroupId=" + Convert.ToInt32(comboBox_PhoneBookGroup.SelectedValue) + ")";

                }

                DS1 = null;
            }
            else
            {
                // Unchecking removes the group condition and unbinds the combo.
                WhereSqlPhoneBookGroup = " ";
                comboBox_PhoneBookGroup.DataSource = null;
            }

            dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Raised only for a user's choice, not for SelectedIndex set in code.
        /// </summary>
        private void comboBox_PhoneBookGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_PhoneBookGroup.SelectedValue != null)
            {
                WhereSqlPhoneBookGroup = "AND (dbo.PhoneBook.PhoneBookGroupId=" + Convert.ToInt32(comboBox_PhoneBookGroup.SelectedValue) + ")";
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }

      

        //---------------------------------------------

        private void radioButton_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the button being unchecked and on the one being
            // checked. Testing Checked means only the newly selected status reloads the grid.
            if (radioButton_IsActive.Checked)
            {
                WhereSqlIsActive = " AND (IsActive = 1 )";
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }
        private void radioButton_NotActive_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NotActive.Checked)
            {
                WhereSqlIsActive = " AND (IsActive = 0 )";
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }
        private void radioButton_AllUser_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllUser.Checked)
            {
                // A single space leaves no status condition, so both active and inactive entries
                // are listed.
                WhereSqlIsActive = " ";
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }



        //---------------------------------------------

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Client-side prefix search with no new query. It moves to the first row whose
            // ColumnSearch value starts with the trimmed text passed through SafeFarsiStr, and
            // scrolls that row to the top.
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
        /// Switching to prefix mode drops any LIKE or equality condition from myWhereStr and
        /// reloads. If the prefix box has text, the scan is repeated on the new rows.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {

                myWhereStr = " WHERE (1=1) ";

                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);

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
        /// Adds a LIKE '%text%' condition on ColumnSearch. Empty text does nothing, so the previous
        /// filter stays in effect.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " WHERE (1=1) ";

                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlQuote(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Same as button_Biyab_Click, but with an exact match on ColumnSearch instead of LIKE.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " WHERE (1=1) ";

                myWhereStr += "  AND (" + ColumnSearch + " = '" + SqlQuote(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);
            }
        }

        

        //---------------------------------------------
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any header click flips the direction, whichever column was clicked. If the last sort
            // was ascending, a newly clicked column is sorted descending.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The clicked column becomes both the sort column and the search column.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;


            // Only the LIKE condition is rebuilt here, using the new column. An equality condition
            // from button_BiyabEqual_Click is not carried over.
            myWhereStr = " WHERE (1=1) ";

            if (radioButton_Contain.Checked)
            {
                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlQuote(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }

            dataGridView1.DataSource = FindPhoneBookDTO(myWhereStr + WhereSqlIsActive + WhereSqlPhoneBookGroup + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Puts the cursor in the prefix box so typing searches the newly chosen column.
            textBox_StartWith.Focus();
        }



      
        #endregion
    }
}

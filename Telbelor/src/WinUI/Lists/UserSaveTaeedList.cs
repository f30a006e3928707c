/*
 * Shows saved cash-box confirmation records in an upper grid, filters them by a chosen save date
 * and by text in the current search column, and shows the per-denomination breakdown of the
 * selected record in a lower grid. The constructor loads today's records, labels the columns,
 * builds one show/hide context menu per grid and applies the user's saved column settings from
 * SetupNetDA. The date radio buttons enable their own input boxes and buttons, and each button
 * rebuilds the date part of the WHERE clause. Reloads from sorting, editing and deleting reuse the
 * shared WHERE text. Any change to the upper selection reloads the lower grid by record id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public partial class UserSaveTaeedList : BaseList1
    {
        /// <summary>
        /// Column used for ORDER BY, for the prefix search and for the LIKE filter. A header click
        /// changes it. Being static, it keeps its value for later instances of this form in the
        /// same process.
        /// </summary>
        public static string ColumnSearch = "UserName";

        /// <summary>
        /// Carries its own spaces so it can be appended straight after the column name, and it is
        /// compared literally with " ASC " elsewhere.
        /// </summary>
        public static string _SortMode = " ASC ";

        #region Definition

        /// <summary>
        /// WHERE clause in force for the upper grid, including any text filter. Sorting, edit and
        /// delete reload with it, so they keep whatever filter was last applied.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Only the date condition, kept apart from myWhereStr so button_Biyab_Click can combine it
        /// with a text filter; an empty string means no date limit.
        /// </summary>
        private string WhereSaveDateSqlDataGrid = "";

        private Telbelor.DA.UserSaveTaeedDA m_UserSaveTaeedDA = null;

        public Telbelor.Model.Data.UserSaveTaeedDATA MyUserSaveTaeedDATA;

        /// <summary>
        /// Supplies the Shamsi/Miladi date conversions and the Shamsi date check used by the
        /// filters and by cell formatting.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA = null;

        /// <summary>
        /// Static reference to dataGridView1, set in the constructor and used by the first context
        /// menu and by the upper width handler.
        /// </summary>
        public static DataGridView dv;

        bool DoubleClickIsForEdit = false;

        /// <summary>
        /// Per-user settings store. Column settings use the key "ColUserSaveTaeedList" or
        /// "ColUserSaveTaeedListDown" followed by the column name, and window bounds use their own
        /// fixed keys.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA = null;

        /// <summary>
        /// Menu item being built; it is reassigned for every column in both menu-building loops.
        /// </summary>
        ToolStripMenuItem t1;

        #endregion

        #region Constructor

        public UserSaveTaeedList()
        {
            InitializeComponent();

            m_SetupNetDA = new Telbelor.DA.SetupNetDA();


            m_CommonDA = new Telbelor.DA.CommonDA();

            m_UserSaveTaeedDA = new Telbelor.DA.UserSaveTaeedDA();
            MyUserSaveTaeedDATA = new Telbelor.Model.Data.UserSaveTaeedDATA();

            this.Text = "ذخیره شده ها";

            // Enter triggers uiButton1, which is enabled further down only when the first query
            // returns rows.
            this.AcceptButton = uiButton1;
            label_SearchValue.Text = "کاربر";
            tabControl1.TabPages[0].Text = "ليست ذخیره شده ها";

            // All five date boxes start at today's Shamsi date, so switching to any date mode
            // already has a valid value to search with.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Only the equality mode's controls stay enabled. The other modes' boxes and buttons
            // are disabled explicitly because the Mosavi handler enables only its own controls.
            radioButton_Mosavi.Checked = true;

            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // The Shamsi text is converted back to a date and cut at its first space, which keeps
            // the date part of the converted value's text. If that text has no space, IndexOf
            // returns -1 and Substring throws.
            string miladiTarik = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string miladiTarik2 = miladiTarik.Substring(0, miladiTarik.IndexOf(' '));
            // The initial date filter is "SaveDate equals today", matching the checked equality
            // radio button.
            WhereSaveDateSqlDataGrid = " Where  ( SaveDate ='" + miladiTarik2 + "') ";
            myWhereStr = WhereSaveDateSqlDataGrid;

            // FindDTO receives the whole SQL tail: WHERE clause, ORDER BY column and direction.
            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // The id column is hidden but still read by name whenever a row's id is needed for
            // details, edit or delete.
            dataGridView1.Columns["UserSaveTaeedId"].Visible = false;

            dataGridView1.Columns["ModirName"].HeaderText = "نام تایید کننده";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["SaveDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["SaveTime"].HeaderText = "زمان";
            dataGridView1.Columns["TotalNaghdi"].HeaderText = "جمع نقدی";
            dataGridView1.Columns["TotalForoosh"].HeaderText = "جمع فروش";
            dataGridView1.Columns["TotalBargashti"].HeaderText = "جمع برگشتی";
            dataGridView1.Columns["TotalSandogh"].HeaderText = "جمع صندوق";
            dataGridView1.Columns["TotalPos"].HeaderText = "جمع کارت خوان";
            dataGridView1.Columns["TotalDaryafti"].HeaderText = "جمع دریافتی";
            dataGridView1.Columns["Taraz"].HeaderText = "تراز";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            // Every column is made read-only; changes happen only through the edit form.
            int i;

            for (i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }


            dv = dataGridView1;
            // Stored settings for this user's upper-grid columns. An empty list means no settings
            // were saved yet, so defaults are written below.
            IList<ListColumnDTO> listColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList");
            if (listColumnDTO.Count == 0)
            {
                // Starts at 1, so the first column gets no menu item and cannot be toggled.
                for (int k = 1; k < dv.ColumnCount; k++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[k].HeaderText;
                    t1.Name = dv.Columns[k].Name;
                    // The two name columns are locked on: their items are disabled so they cannot
                    // be unchecked, and they are stored as visible with the value 100.
                    if (t1.Name == "ModirName" || t1.Name == "UserName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + t1.Name, 100);
                    }




                    // The remaining known columns start checked and are stored as visible with the
                    // value 100. In this branch column visibility itself is not changed.
                    if (t1.Name == "SaveDate" || t1.Name == "SaveTime" || t1.Name == "TotalNaghdi" || t1.Name == "TotalForoosh" || t1.Name == "TotalBargashti" || t1.Name == "TotalSandogh" || t1.Name == "TotalPos" || t1.Name == "TotalDaryafti" || t1.Name == "Taraz")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + t1.Name, true);

                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + t1.Name, 100);

                    }


                    contextMenuStrip1.Items.Add(t1);

                }
            }
            else
            { //when you open it  , and you have read from db
                // Saved settings exist. Each column is first hidden and unchecked and then
                // restored from its stored entry, so a column with no stored entry stays hidden.
                for (int i_k = 1; i_k < dataGridView1.ColumnCount; i_k++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i_k].HeaderText;
                    t1.Name = dataGridView1.Columns[i_k].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // The name columns are forced visible and their visible flag is stored again
                    // before the stored entries are matched.
                    if (t1.Name == "ModirName" || t1.Name == "UserName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + t1.Name, true);
                    }




                    // Matches the stored entry whose name is the key prefix plus the column name.
                    // The first match sets the check state, visibility and width, then the search
                    // stops.
                    for (int b_k = 0; b_k < listColumnDTO.Count; b_k++)
                    {
                        if ("ColUserSaveTaeedList" + t1.Name == listColumnDTO[b_k].Name)
                        {
                            t1.Checked = listColumnDTO[b_k].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = listColumnDTO[b_k].HasShow;
                            dataGridView1.Columns[t1.Name].Width = listColumnDTO[b_k].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dv.ContextMenuStrip = contextMenuStrip1;

            #region ContextMenu for Down

            dataGridView2.ColumnHeadersHeight = 60;

            // The lower grid has its own key prefix. Its menu is built from the columns
            // dataGridView2 has at this point, which is before RefreshDataGridViewDown binds it
            // below.
            IList<ListColumnDTO> listColumnDTOforDown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown");
            if (listColumnDTOforDown.Count == 0)
            {
                // Starts at 0, unlike the upper loop, so every lower column gets a menu item, and
                // every item starts checked and is stored as visible.
                for (int p_k = 0; p_k < dataGridView2.ColumnCount; p_k++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView2.Columns[p_k].HeaderText;
                    t1.Name = dataGridView2.Columns[p_k].Name;
                    t1.Checked = true;

                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown" + t1.Name, true);

                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown" + t1.Name, 100);


                    contextMenuStrip2.Items.Add(t1);

                }
            }
            else
            { //when you open it  , and you have read from db
                // Same restore scheme as the upper grid: hide everything, then apply the stored
                // visibility and width for each matching key.
                for (int m_k = 0; m_k < dataGridView2.ColumnCount; m_k++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView2.Columns[m_k].HeaderText;
                    t1.Name = dataGridView2.Columns[m_k].Name;
                    t1.Checked = false;
                    dataGridView2.Columns[t1.Name].Visible = false;


                    for (int n_k = 0; n_k < listColumnDTOforDown.Count; n_k++)
                    {
                        if ("ColUserSaveTaeedListDown" + t1.Name == listColumnDTOforDown[n_k].Name)
                        {
                            t1.Checked = listColumnDTOforDown[n_k].HasShow;
                            dataGridView2.Columns[t1.Name].Visible = listColumnDTOforDown[n_k].HasShow;
                            dataGridView2.Columns[t1.Name].Width = listColumnDTOforDown[n_k].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip2;

            #endregion

            // Shows the details of the first row. When the grid is empty, id 0 is passed.
            long userSaveTaeedId;
            if (dataGridView1.Rows.Count > 0)
            {
                userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }

            // ColumnSearch is static and may still hold a column chosen on an earlier opening, so
            // the label is read from the grid instead of being fixed.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText.ToString();
            textBox_StartWith.Select();


        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Binds the denomination breakdown for one record and relabels its columns. The name
        /// lookups return null for a column the returned data lacks, and setting HeaderText on null
        /// throws, so FindDTODown must always return these columns, including for id 0.
        /// </summary>
        private void RefreshDataGridViewDown(Int64 UserSaveTaeedId)
        {
            dataGridView2.DataSource = m_UserSaveTaeedDA.FindDTODown(UserSaveTaeedId);

            dataGridView2.Columns["Few1000000"].HeaderText = "تعداد یک میلیون ریالی";
            dataGridView2.Columns["Few500000"].HeaderText = "تعداد پانصد هزار ریالی";
            dataGridView2.Columns["Few100000"].HeaderText = "تعداد یکصد هزار ریالی";
            dataGridView2.Columns["Few50000"].HeaderText = "تعداد پنجاه هزار ریالی";
            dataGridView2.Columns["Few20000"].HeaderText = "تعداد بیست هزار ریالی";
            dataGridView2.Columns["Few10000"].HeaderText = "تعداد ده هزار ریالی";
            dataGridView2.Columns["Few5000"].HeaderText = "تعداد پنج هزار ریالی";
            dataGridView2.Columns["Few2000"].HeaderText = "تعداد دو هزار ریالی";
            dataGridView2.Columns["Few1000"].HeaderText = "تعداد یک هزار ریالی";
            dataGridView2.Columns["Few500"].HeaderText = "تعداد پانصد ریالی";
            dataGridView2.Columns["EndPos"].HeaderText = "رقم پایان کارت خوان";
            dataGridView2.Columns["FirstPos"].HeaderText = "رقم شروع کارت خوان";

            


        }
        #endregion

        #region Events

        /// <summary>
        /// Rows with a negative index are skipped. Every row change reloads the lower grid from the
        /// database.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                long userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
        }

        /// <summary>
        /// Widths are saved only after the lower grid has stored settings, which the constructor
        /// creates on first open. The width is read by column name from dataGridView2.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            IList<ListColumnDTO> listColumnDTOforDown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown");
            if (listColumnDTOforDown.Count > 0)
            { 
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }


        /// <summary>
        /// Hides the toolbar buttons and separators this list does not use, then restores the saved
        /// window bounds.
        /// </summary>
        private void UserSaveTaeedList_Load(object sender, EventArgs e)
        {

            panel1.Visible = false;

            New_toolStripButton.Visible = false;
            New_toolStripButton.Enabled = false;

            Print_toolStripButton.Visible = false;
            Print_toolStripButton.Enabled = false;

            Sayer_toolStripButton.Visible = false;
            Sayer_toolStripButton.Enabled = false;

            toolStripSeparator3.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            int userSaveTaeedListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormLeft");
            int userSaveTaeedListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormTop");
            int userSaveTaeedListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormHeight");
            int userSaveTaeedListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormWidth");

            // The bounds are applied only when both the stored height and width are positive;
            // otherwise the designer size and position are kept.
            if (userSaveTaeedListFormHeight > 0 && userSaveTaeedListFormWidth > 0)
            {
                this.Left = userSaveTaeedListFormLeft;
                this.Top = userSaveTaeedListFormTop;
                this.Height = userSaveTaeedListFormHeight;
                this.Width = userSaveTaeedListFormWidth;
            }

        }

        /// <summary>
        /// Picks the column by position, not by name, so it relies on the column order FindDTO
        /// returns. The value shown there is turned into a Shamsi date string.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }


        /// <summary>
        /// Every width change in the upper grid is saved right away under the column's key, even
        /// before any settings exist.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + e.Column.Name, dv.Columns[e.Column.Name].Width);

        }


        /// <summary>
        /// The splitter is reset to 291 on every resize, so a splitter position dragged by the user
        /// lasts only until the next resize.
        /// </summary>
        private void UserSaveTaeedList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;

        }

        /// <summary>
        /// Saves the window position and size under the keys read back in UserSaveTaeedList_Load.
        /// </summary>
        private void UserSaveTaeedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserSaveTaeedListFormWidth", this.Width);

        }


        /// <summary>
        /// CheckOnClick already flips the item's check mark, and the switch flips the matching
        /// column, which keeps the two in step. The name columns are absent here because their
        /// items are disabled.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "SaveDate":
                    dv.Columns["SaveDate"].Visible = !(dv.Columns["SaveDate"].Visible);
                    break;

                case "SaveTime":
                    dv.Columns["SaveTime"].Visible = !(dv.Columns["SaveTime"].Visible);
                    break;

                case "TotalNaghdi":
                    dv.Columns["TotalNaghdi"].Visible = !(dv.Columns["TotalNaghdi"].Visible);
                    break;

                case "TotalForoosh":
                    dv.Columns["TotalForoosh"].Visible = !(dv.Columns["TotalForoosh"].Visible);
                    break;

                case "TotalBargashti":
                    dv.Columns["TotalBargashti"].Visible = !(dv.Columns["TotalBargashti"].Visible);
                    break;
                case "TotalSandogh":
                    dv.Columns["TotalSandogh"].Visible = !(dv.Columns["TotalSandogh"].Visible);
                    break;
                case "TotalPos":
                    dv.Columns["TotalPos"].Visible = !(dv.Columns["TotalPos"].Visible);
                    break;
                case "TotalDaryafti":
                    dv.Columns["TotalDaryafti"].Visible = !(dv.Columns["TotalDaryafti"].Visible);
                    break;
                case "Taraz":
                    dv.Columns["Taraz"].Visible = !(dv.Columns["Taraz"].Visible);
                    break;
            }

            // Both the new visibility and the current width are stored for the clicked column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-store scheme as the upper menu, using the lower grid's key prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "Few1000000":
                    dataGridView2.Columns["Few1000000"].Visible = !(dataGridView2.Columns["Few1000000"].Visible);
                    break;
                case "Few500000":
                    dataGridView2.Columns["Few500000"].Visible = !(dataGridView2.Columns["Few500000"].Visible);
                    break;
                case "Few100000":
                    dataGridView2.Columns["Few100000"].Visible = !(dataGridView2.Columns["Few100000"].Visible);
                    break;
                case "Few50000":
                    dataGridView2.Columns["Few50000"].Visible = !(dataGridView2.Columns["Few50000"].Visible);
                    break;

                case "Few20000":
                    dataGridView2.Columns["Few20000"].Visible = !(dataGridView2.Columns["Few20000"].Visible);
                    break;

                case "Few10000":
                    dataGridView2.Columns["Few10000"].Visible = !(dataGridView2.Columns["Few10000"].Visible);
                    break;
                case "Few5000":
                    dataGridView2.Columns["Few5000"].Visible = !(dataGridView2.Columns["Few5000"].Visible);
                    break;
                case "Few2000":
                    dataGridView2.Columns["Few2000"].Visible = !(dataGridView2.Columns["Few2000"].Visible);
                    break;
                case "Few1000":
                    dataGridView2.Columns["Few1000"].Visible = !(dataGridView2.Columns["Few1000"].Visible);
                    break;
                case "Few500":
                    dataGridView2.Columns["Few500"].Visible = !(dataGridView2.Columns["Few500"].Visible);
                    break;
                case "EndPos":
                    dataGridView2.Columns["EndPos"].Visible = !(dataGridView2.Columns["EndPos"].Visible);
                    break;
                case "FirstPos":
                    dataGridView2.Columns["FirstPos"].Visible = !(dataGridView2.Columns["FirstPos"].Visible);
                    break;
            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserSaveTaeedListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }


        /// <summary>
        /// The designer mask "0000/00/00" is 10 characters long, so a text of any other length is
        /// rejected before the calendar check. Setting Cancel keeps focus in the box until a valid
        /// date is entered.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_Mosavi.Text.Length != 10)
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as the equality box: exactly 10 characters first, then a valid Shamsi
        /// date.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// CheckedChanged fires both on the button being checked and on the one being unchecked, so
        /// each handler turns its own mode's controls on or off and only the selected mode stays
        /// usable.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The "all" mode has no date box, so only its button follows the radio state.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Replaces the date filter with "SaveDate equals the given date", drops any earlier text
        /// filter, reloads the grid and shows the first row's details.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {

            string miladiTarik = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string miladiTarik2 = miladiTarik.Substring(0, miladiTarik.IndexOf(' '));

            WhereSaveDateSqlDataGrid = " Where  ( SaveDate ='" + miladiTarik2 + "') ";
            myWhereStr = WhereSaveDateSqlDataGrid;

            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            long userSaveTaeedId;
            if (dataGridView1.Rows.Count > 0)
            {
                userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }

        }

        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string miladiTarik = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string miladiTarik2 = miladiTarik.Substring(0, miladiTarik.IndexOf(' '));

            // Strict less-than, so records from the entered date itself are left out.
            WhereSaveDateSqlDataGrid = " Where  ( SaveDate <'" + miladiTarik2 + "') ";
            myWhereStr = WhereSaveDateSqlDataGrid;

            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            long userSaveTaeedId;
            if (dataGridView1.Rows.Count > 0)
            {
                userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }



        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string miladiTarik = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string miladiTarik2 = miladiTarik.Substring(0, miladiTarik.IndexOf(' '));

            // Strict greater-than, so records from the entered date itself are left out.
            WhereSaveDateSqlDataGrid = " Where  ( SaveDate >'" + miladiTarik2 + "') ";
            myWhereStr = WhereSaveDateSqlDataGrid;

            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            long userSaveTaeedId;
            if (dataGridView1.Rows.Count > 0)
            {
                userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }
        }

        /// <summary>
        /// Inclusive range with both ends converted the same way. When the first date is later than
        /// the second, the query matches nothing.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string miladiTarik = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            string miladiTarik1 = miladiTarik.Substring(0, miladiTarik.IndexOf(' '));

            string miladiTarik2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            string miladiTarik3 = miladiTarik2.Substring(0, miladiTarik2.IndexOf(' '));


            WhereSaveDateSqlDataGrid = " Where  ( SaveDate >='" + miladiTarik1 + "') AND  ( SaveDate <='" + miladiTarik3 + "') ";
            myWhereStr = WhereSaveDateSqlDataGrid;

            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            long userSaveTaeedId;
            if (dataGridView1.Rows.Count > 0)
            {
                userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }
        }

        /// <summary>
        /// Clears both the date filter and any text filter, so the query is just " order by ..."
        /// with no WHERE clause. A later text search then adds no date condition.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereSaveDateSqlDataGrid = "";
            myWhereStr = WhereSaveDateSqlDataGrid;

            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);



            if (dataGridView1.Rows.Count > 0)
            {
                long userSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(userSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }
        }


        /// <summary>
        /// Scans the loaded rows from the top and selects and scrolls to the first one whose
        /// ColumnSearch value starts with the typed text. Nothing is queried; only the current rows
        /// are searched.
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
        /// Runs only when the contains box has text; otherwise the current filter and rows stay as
        /// they are.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {

            if (textBox_Contain.Text.Length > 0)
            {

                // Doubles single quotes for the SQL literal, so a'b is searched as a''b.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                if (WhereSaveDateSqlDataGrid != "")
                {
                    // Trimming and dropping the first five characters removes "Where". For example
                    // " Where  ( SaveDate ='X') " becomes "  ( SaveDate ='X')", which is then
                    // ANDed with the text condition.
                    myWhereStr = myWhereStr + " AND (" + WhereSaveDateSqlDataGrid.Trim().Substring(5) + ") ";
                }

                dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                long UserSaveTaeedId;
                if (dataGridView1.Rows.Count > 0)
                {
                    UserSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                    RefreshDataGridViewDown(UserSaveTaeedId);
                }
                else
                {
                    RefreshDataGridViewDown(0);
                }

                textBox_StartWith.Select();

            }

        }

        /// <summary>
        /// Every header click flips the direction, even on a new column. Starting at ASC on
        /// UserName, clicking SaveDate reloads as DESC on SaveDate. The clicked column also becomes
        /// the search column for the prefix and LIKE searches.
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


            dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count > 0)
            {
                long UserSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                RefreshDataGridViewDown(UserSaveTaeedId);
            }
            else
            {
                RefreshDataGridViewDown(0);
            }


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

        /// <summary>
        /// The record is fetched again by id before editing. A null result means it is gone, so the
        /// grid is reloaded with the current filter instead.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long tedadMelli = 0;
                tedadMelli = Convert.ToInt64(dataGridView1.CurrentRow.Cells["UserSaveTaeedId"].Value);
                Telbelor.Model.Data.UserSaveTaeedDATA m_UserSaveTaeedDATA = m_UserSaveTaeedDA.GetById(tedadMelli);
                if (m_UserSaveTaeedDATA == null)
                {
                    MessageBox.Show("ذخیره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        long UserSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                        RefreshDataGridViewDown(UserSaveTaeedId);
                    }
                    else
                    {
                        RefreshDataGridViewDown(0);
                    }
                    return;
                }

                // The edit form is modal. After it closes, the list is reloaded and the first
                // row's details are shown.
                Telbelor.WinUI.Forms.TaeedSandoghSumHelpForm m_Form01 = new Forms.TaeedSandoghSumHelpForm(m_UserSaveTaeedDATA);
                m_Form01.ShowDialog();

                dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long UserSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                    RefreshDataGridViewDown(UserSaveTaeedId);
                }
                else
                {
                    RefreshDataGridViewDown(0);
                }
            }

        }

        /// <summary>
        /// The deletion is confirmed first. The record is then checked again by id, because it may
        /// have been removed since the list was loaded.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                long tedadMelli = 0;
                tedadMelli = Convert.ToInt64(dataGridView1.CurrentRow.Cells["UserSaveTaeedId"].Value);
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    Telbelor.Model.Data.UserSaveTaeedDATA m_UserSaveTaeedDATA = m_UserSaveTaeedDA.GetById(tedadMelli);
                    if (m_UserSaveTaeedDATA == null)
                    {
                        MsgBox.ShowMessage(0, "ذخیره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (dataGridView1.Rows.Count > 0)
                        {
                            long UserSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                            RefreshDataGridViewDown(UserSaveTaeedId);
                        }
                        else
                        {
                            RefreshDataGridViewDown(0);
                        }
                        return;
                    }

                    // After deleting, the list is reloaded with the current filter and sort, and
                    // the first remaining row's details are shown.
                    m_UserSaveTaeedDA.Delete(tedadMelli);
                    dataGridView1.DataSource = m_UserSaveTaeedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        long UserSaveTaeedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["UserSaveTaeedId"].Value);
                        RefreshDataGridViewDown(UserSaveTaeedId);
                    }
                    else
                    {
                        RefreshDataGridViewDown(0);
                    }
                }
            }
        }


        #endregion Events
    }
}

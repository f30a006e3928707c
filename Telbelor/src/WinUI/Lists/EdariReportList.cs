/*
 * Shows EdariReport records in a grid that can be filtered and sorted. Each query is rebuilt from
 * static WHERE fragments for text, date, form type and creator, plus an ORDER BY taken from the
 * current search column and direction. Each filter control rewrites its own fragment and then
 * requeries through EdariReportDA.FindDTO, so the other fragments persist between queries and even
 * between instances. Per-user column visibility, column widths and the form bounds are stored
 * through SetupNetDA under fixed keys shared by the constructor, the load and close handlers, the
 * context menu and the width handler. Entering a row updates a referral count and a status label.
 * Edit, delete and referral actions re-read the record by id before acting on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// dataGridView1, the search text boxes, the tool strip buttons, panel1 and splitContainer1 are
    /// not declared in this class and come from the base class chain. The protected override
    /// handlers replace virtual handlers declared there.
    /// </summary>
    public class EdariReportList : BaseList1
    {
        #region 'DATA MEMBERS'
        /// <summary>
        /// Every grid query joins myWhereStr, myWhereDate, whereEdariReportBaseId, WhereCreator and
        /// an ORDER BY clause, in that order. myWhereStr must always start with WHERE, and the
        /// other three fragments must be empty or start with AND.
        /// </summary>
        private SetupNetDA            m_SetupNetDA;
        /// <summary>
        /// Supplies the grid rows through FindDTO, and also GetById, Delete and the finished-answer
        /// check used for the status label.
        /// </summary>
        private EdariReportDA         m_EdariReportDA;
        /// <summary>
        /// Used only to count the referrals of the row being entered.
        /// </summary>
        private EdariReportErjaToKarmandDA m_EdariReportErjaToKarmandDA;
        /// <summary>
        /// Converts between Shamsi text and DateTime in both directions, and checks that Shamsi
        /// date text is valid.
        /// </summary>
        private CommonDA              m_CommonDA;
        /// <summary>
        /// The constructor points this at its own grid. Because the field is static and shared by
        /// all instances, constructing a second list replaces the first list's grid here.
        /// </summary>
        public  static DataGridView   dv;
        /// <summary>
        /// Must name a grid column: it is used as a column indexer for the search label, the
        /// "starts with" jump and reselection after a delete, and it is also pasted into ORDER BY
        /// and LIKE clauses.
        /// </summary>
        public static string ColumnSearch = "EdariReportId";
        /// <summary>
        /// The spaces on both sides let this be concatenated straight after a column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) is always true, so the AND fragments can follow without a condition of their
        /// own. For example: " Where (1=1)  AND (CreatorId=5) ".
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// These fields are static, so their values carry over to the next instance of this list.
        /// The constructor rewrites only myWhereDate.
        /// </summary>
        public static string myWhereDate = "";
        /// <summary>
        /// Form-type filter built by checkedComboBox1_CheckedValuesChanged. An empty string means
        /// no type restriction.
        /// </summary>
        public static string whereEdariReportBaseId = "";
        /// <summary>
        /// Creator filter of the form " AND (CreatorId=n) ", set from comboBox_Creator. It is empty
        /// whenever the creator check box is cleared.
        /// </summary>
        public static string WhereCreator="";
        /// <summary>
        /// Per-machine settings, read once in the constructor to choose which search box gets
        /// focus.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scratch reference reused for each context-menu item the constructor creates. After
        /// construction it still refers to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Source of the form types listed in checkedComboBox1. The list is read in the constructor
        /// and again on every click of the combo.
        /// </summary>
        private EdariReportBaseDA m_EdariReportBaseDA;
        /// <summary>
        /// Supplies the personnel list bound to comboBox_Creator.
        /// </summary>
        private CustomerDA m_CustomerDA;
        #endregion

        #region 'CONTROLS'
        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds one check item per grid column. The items are built in the constructor and handled
        /// by contextMenuStrip1_ItemClicked.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Multi-select list of form types. Its checked rows become whereEdariReportBaseId.
        /// </summary>
        private CheckedComboBox checkedComboBox1;
        private Label label1;
        /// <summary>
        /// Turns the creator filter on and off, and enables comboBox_Creator to match.
        /// </summary>
        private CheckBox checkBox_Creator;
        private ComboBox comboBox_Creator;
        private Label label2;
        /// <summary>
        /// Shows the referral count that dataGridView1_RowEnter computes for the entered row.
        /// </summary>
        private Label label_TotalErjaOfEdariReportValue;
        private UIGroupBox uiGroupBox1;
        private Label label3;
        /// <summary>
        /// Chooses which date the date buttons filter on: index 0 is CreateDate, and any other
        /// index is SabtDate.
        /// </summary>
        private ComboBox comboBox_DateType;
        /// <summary>
        /// Each of the five date buttons applies the date condition of its own radio choice to
        /// myWhereDate and then requeries.
        /// </summary>
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private Button button_Hame;
        private Button button_Mosavi;
        /// <summary>
        /// The five masked boxes hold Shamsi dates in the 0000/00/00 mask, and each box is checked
        /// by its own Validating handler.
        /// </summary>
        private MaskedEditBox maskedEditBox_Mabayn2;
        private MaskedEditBox maskedEditBox_Mabayn1;
        private MaskedEditBox maskedEditBox_Bishtar;
        private MaskedEditBox maskedEditBox_Kamtar;
        /// <summary>
        /// Only one date radio is checked at a time. Each radio's CheckedChanged handler enables
        /// only its own boxes and button.
        /// </summary>
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        private MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;
        /// <summary>
        /// Shows the status text chosen in dataGridView1_RowEnter. It is cleared when no data row
        /// is entered.
        /// </summary>
        private Label label_StatusValue;
        private Label label_Status;
        #endregion

        #region 'CONSTRUCTORS'
        /// <summary>
        /// Order matters here: the data objects, the date boxes and the starting date filter must
        /// exist before the first query. The column menu can only be built from bound columns, and
        /// focus is moved last.
        /// </summary>
        public EdariReportList()
        {
            // Creates the controls and wires their handlers, including
            // radioButton_Mosavi_CheckedChanged, which fires further down when the radio is
            // checked.
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_EdariReportDA = new EdariReportDA();
            m_EdariReportBaseDA = new EdariReportBaseDA();
            m_CustomerDA = new CustomerDA();
            m_EdariReportErjaToKarmandDA = new EdariReportErjaToKarmandDA();
            this.Text = " فرمهای اداری";
            tabControl1.TabPages[0].Text = "ليست فرمهای اداری";
            // This list uses only the first grid, so the second one is hidden.
            dataGridView2.Visible = false;
            // Index 0 means creation date, which matches the CreateDate condition used for the
            // starting filter below.
            comboBox_DateType.SelectedIndex = 0;
            // Stays disabled until checkBox_Creator is checked, because no creator list is bound
            // before then.
            comboBox_Creator.Enabled = false;
            // All five date boxes start at today's Shamsi date, so pressing any date button
            // without editing its box filters relative to today.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            string stMiladi;

            // The Shamsi text is converted back to a DateTime and formatted with the current
            // culture. Everything before the first space is kept as the date part, so a value
            // formatted as "month/day/year hh:mm:ss" becomes "month/day/year". If the formatted
            // value has no space, IndexOf returns -1 and Substring throws.
            DateTime MilddateTimeMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            stMiladi = MilddateTimeMosavi.ToString();
            string stMiladiMosavi = stMiladi.Substring(0, stMiladi.IndexOf(' '));
            // The starting filter is today's creation date. This matches radioButton_Mosavi being
            // checked and comboBox_DateType being at index 0.
            myWhereDate = " AND (  dbo.EdariReport.CreateDate='" + stMiladiMosavi + "') ";
            // Checking this fires radioButton_Mosavi_CheckedChanged, which enables the Mosavi box
            // and button. The other date controls start unchecked, so their handlers never run,
            // and they are disabled by hand below.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // The grid must be bound before the captions are set, because the columns only exist
            // once the DTO list is bound. Each name below must match a DTO property, or the
            // indexer returns null.
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
            #region Column Caption
            dataGridView1.Columns["EdariReportId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["EdariReportBaseName"].HeaderText = "نام فرم";
            dataGridView1.Columns["Number"].HeaderText = "شماره ثبت";
            dataGridView1.Columns["DaftarNumber"].HeaderText = "شماره فرم";
            dataGridView1.Columns["CreateDate"].HeaderText = "تاریخ ایجاد";
            dataGridView1.Columns["CreateTime"].HeaderText = "زمان ایجاد";
            dataGridView1.Columns["CreateDay"].HeaderText = "روز ایجاد";
            dataGridView1.Columns["FullName"].HeaderText = "ایجادکننده";
            dataGridView1.Columns["EdariReportMozoName"].HeaderText = "موضوع";
            dataGridView1.Columns["Description"].HeaderText = "شرح";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            #endregion
          
            #region contextmenu
            // Settings keys are "ColEdariReportList" plus the grid column name. The same keys are
            // written by contextMenuStrip1_ItemClicked and dataGridView1_ColumnWidthChanged.
            IList<ListColumnDTO> ret = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariReportList");
            // No saved entries means this user has no layout yet. Each listed column is recorded
            // as shown with width 100.
            if (ret.Count == 0)
            {
                // First-time branch: one menu item per bound column, and every column is left
                // visible in the grid.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    // A new item is created for each column, and each one toggles its own check
                    // mark on click.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    // Text shows the caption set above. Name carries the grid column name, which
                    // contextMenuStrip1_ItemClicked and the settings keys depend on.
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The id item is disabled so the id column cannot be hidden from the menu.
                    if (t1.Name == "EdariReportId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + t1.Name, 100);
                    }
                    // The other listed columns start checked with width 100 saved. Only the saved
                    // values are written here: the grid keeps its bound widths until a later
                    // instance reads this layout back. A column missing from this list gets an
                    // unchecked item and no saved entry, yet stays visible for now.
                    if (t1.Name == "EdariReportBaseName" || t1.Name == "Number" || t1.Name == "DaftarNumber" || t1.Name == "CreateDate" || t1.Name == "CreateTime" || t1.Name == "CreateDay" || t1.Name == "FullName" || t1.Name == "EdariReportMozoName" || t1.Name == "Description" || t1.Name == "SabtDate" || t1.Name == "SabtTime" || t1.Name == "SabtDay" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + t1.Name, 100);
                    }
                    // Items are added in grid column order, so the menu order follows the DTO
                    // property order.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With a saved layout, every column is hidden first and shown only when its saved
                // entry says so. A column that has no saved entry stays hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    // Saved-layout branch: each item starts unchecked and its column starts
                    // hidden, so only the saved entries decide what is shown.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "EdariReportId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        // Keeps the id item visible and checked. Like the first-time branch, it is
                        // also disabled here.
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + t1.Name, true);

                    }
                    // The saved width is applied only where a saved entry matches the column name.
                    for (int u = 0; u < ret.Count; u++)
                    {
                        // A linear search over the saved entries for each column, stopping at the
                        // first entry whose full key matches.
                        if ("ColEdariReportList" + t1.Name == ret[u].Name)
                        {
                            t1.Checked = ret[u].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ret[u].HasShow;
                            // Restores the width the user left. dataGridView1_ColumnWidthChanged
                            // keeps this value current.
                            dataGridView1.Columns[t1.Name].Width = ret[u].ColWidth;
                            break;
                        }
                    }
                    // Added whether or not a saved entry was found, so every bound column appears
                    // in the menu.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attached only once every item exists, so right-clicking the grid shows the full set
            // of column toggles.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            #endregion
            // _SortMode is static, so the label reflects the direction left by an earlier
            // instance.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی"; 
            }
            else { label_NoeSortValue.Text = "نزولی"; }
            // Published through the static field after the grid is bound and laid out.
            dv = dataGridView1;
            // The base class's panel1 is not used by this list.
            panel1.Visible = false;
            // Starts disabled. ErjaList and the edit handler disable it again when a reload leaves
            // no rows.
            uiButton1.Enabled = false;
            // Throws if ColumnSearch does not name a column of this grid.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // Clears any text the combo shows. The names of checked types are written back only
            // when the checks change.
            checkedComboBox1.Text = "";

            // The empty DataSet is replaced at once by the one FindAllEdariReportBase returns. The
            // rows are read from its table named EdariReportBase.
            DataSet dsEdariReportBase = new DataSet();
            dsEdariReportBase = m_EdariReportBaseDA.FindAllEdariReportBase();
            // Fills the form-type filter. The Row must be set before SetValue, because SetValue
            // writes to the current row.
            for (int i = 0; i < dsEdariReportBase.Tables["EdariReportBase"].Rows.Count; ++i)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                // The keys EdariReportBaseId and EdariReportBaseName must match the drop-down
                // layout columns, and checkedComboBox1_CheckedValuesChanged reads the values back
                // under the same keys.
                checkedComboBox1.DropDownList.SetValue("EdariReportBaseId", Convert.ToInt32(dsEdariReportBase.Tables["EdariReportBase"].Rows[i]["EdariReportBaseId"]));
                checkedComboBox1.DropDownList.SetValue("EdariReportBaseName", Convert.ToString(dsEdariReportBase.Tables["EdariReportBase"].Rows[i]["EdariReportBaseName"]));
            }
            // Leaves the first row current when there is at least one type. With no types the list
            // stays empty and Row is not set.
            if (checkedComboBox1.DropDownList.RowCount > 0)
            {
                checkedComboBox1.DropDownList.Row = 0;
            }
            // A per-machine setting, keyed by the lower-cased host name, chooses which search box
            // gets focus. SendKeys delivers the keystroke to whichever control has focus when it
            // is processed.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                // Focus goes to the starts-with box unless this machine's setting chooses the
                // contains box. The queued LEFT key is then processed by whichever box received
                // focus.
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }


        }
        #endregion

        #region 'EVENT HANDLERS'
        /// <summary>
        /// Runs after the constructor, so the layout and the grid already exist when the saved
        /// bounds are applied.
        /// </summary>
        private void EdariReportList_Load(object sender, EventArgs e)
        {
            // Hides the base search-by-equality controls, the print button and the spare menu
            // items, which this list does not use.
            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;
            Print_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            ToolStripMenuItem_Sayer2.Visible = false;
            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;
            // Sayer1 is the one spare menu item kept, relabeled as the referral action.
            // ToolStripMenuItem_Sayer1_Click handles it.
            ToolStripMenuItem_Sayer1.Text = "ارجاع فرم";
           
            // The bounds saved by EdariReportList_FormClosed are restored. The locals Height and
            // Width hide the form properties, so the form members are written through this.
            int Locationx = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportListFormLeft");
            int Locationy = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportListFormWidth");
            // A height or width of zero or less is taken to mean there are no saved bounds, so the
            // designer size is kept.
            if (Height > 0 && Width > 0)
            {
                // Left and Top are applied only together with a valid size, so a saved position
                // without a size is ignored.
                this.Left = Locationx;
                this.Top = Locationy;
                this.Height = Height;
                this.Width = Width;
            }
        }

        /// <summary>
        /// A double-click on a data cell opens the referral list for the current row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row.
            if ((dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
            {
                ErjaList();
            }
        }

        /// <summary>
        /// Opens the referral list for the current form. The record is re-read by id, so a row
        /// deleted by another user since the grid loaded is reported and the grid is reloaded
        /// instead.
        /// </summary>
        private void ErjaList()
        {
            // The id is read from the EdariReportId cell of CurrentRow. That column must stay
            // bound even if it is hidden.
            int Id = 0;
            Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportId"].Value);

            // GetById returning null is treated as the row having been deleted elsewhere.
            EdariReportDATA editingEdariReport = m_EdariReportDA.GetById(Id);
            if (editingEdariReport == null)
            {
                MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                // The reload uses all the current fragments, so the grid keeps its filters and
                // sort after the deleted row is dropped.
                dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;
                }
                return;
            }
            // The referral list opens modally. The grid and the referral labels are not refreshed
            // when it closes; the labels change only when a row is entered again.
            EdariReportErjaToKarmandList edariReportErjaToKarmandList = new EdariReportErjaToKarmandList(editingEdariReport);
            edariReportErjaToKarmandList.ShowDialog();
        }



        /// <summary>
        /// Same action as a double-click, reached from the relabeled menu item. It needs a current
        /// row.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                ErjaList();
            }
        }



        /// <summary>
        /// Only columns 6 and 12 are converted, and only for display. The bound values stay
        /// DateTime, so sorting and the SQL filters are unaffected.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells are matched by column position, not by name, so reordering the DTO properties
            // changes which cells are shown as Shamsi dates. A null value converts to
            // DateTime.MinValue first.
            if (e.ColumnIndex==6 || e.ColumnIndex==12)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Shows the referral count and the progress of the row being entered. This costs two
        /// database calls per row change.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The id comes from the row being entered, taken by e.RowIndex, rather than from
                // CurrentRow.
                int EdariReportId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["EdariReportId"].Value);
                int TotalErja = m_EdariReportErjaToKarmandDA.GetTotalErjaOfEdariReport(EdariReportId);
                label_TotalErjaOfEdariReportValue.Text = TotalErja.ToString();
                bool IsFinishedPasokh = m_EdariReportDA.IsFinishedPasokhOfEdariReport(EdariReportId);
                // A finished answer takes precedence over the count. Otherwise any referral means
                // "in progress". For example, 3 referrals that are not finished show "in
                // progress", and 0 referrals show "not acted on".
                if (IsFinishedPasokh)
                {
                    label_StatusValue.Text = "به اتمام رسیده";
                }
                else
                {
                    if (TotalErja > 0)
                    {
                        label_StatusValue.Text = "در دست اقدام";
                    }
                    else
                    {
                        label_StatusValue.Text = "اقدام نشده";
                    }
                }
            }
            else
            {
                // RowIndex is negative when no data row is entered, so both labels are reset.
                label_TotalErjaOfEdariReportValue.Text = "0";
                label_StatusValue.Text="";
            }
        }
        #endregion

        /// <summary>
        /// Opens an empty EdariReportForm modally. The grid is not requeried afterwards, so a new
        /// record appears only after the next filter, sort or reload.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            EdariReportForm edariReportForm = new EdariReportForm();
            edariReportForm.ShowDialog();
        }
        /// <summary>
        /// Every header click flips the direction, even when the clicked column differs from the
        /// previous one. So after an ascending sort on one column, clicking another column sorts it
        /// descending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction is flipped before the query is built, so the new direction is the one
            // sent in ORDER BY.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            // The search label switches to the clicked column's caption.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            // The clicked column becomes the search column, so from now on the ORDER BY, the
            // contains filter and the starts-with jump all use it.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The "contains" filter is rebuilt against the newly clicked column. When "contains"
            // is not selected, the text filter is dropped.
            if (radioButton_Contain.Checked)
            {
                // Number is searched and sorted through Number1 and Number2 rather than a column
                // of its own name. Description is written with its dbo.EdariReport prefix.
                if (ColumnSearch != "Number" && ColumnSearch != "Description")
                {
                    // This replaces the always-true WHERE with a LIKE condition, and the AND
                    // fragments still attach after it. Quotes in the typed text are doubled by
                    // SafeSqlText.
                    myWhereStr = " Where  (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "Description")
                {
                    myWhereStr = " Where ( dbo.EdariReport.Description Like '%" + SafeSqlText(textBox_Contain.Text) + "%' )";
                }
                else { myWhereStr = " Where ( Number1 Like '%" + SafeSqlText(textBox_Contain.Text) + "%' OR  Number2 Like '%" + SafeSqlText(textBox_Contain.Text) + "%')"; }
            }
            else
            {
                // Dropping the text filter here means that switching the sort column while
                // "contains" is off also clears any earlier contains filter.
                myWhereStr = " Where (1=1 ) ";
            }
            // Requeries with the new column, direction and text filter, together with the
            // unchanged date, type and creator fragments.
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // The direction label is updated only after the query, from the already flipped
            // _SortMode.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else { label_NoeSortValue.Text = "نزولی"; }
        }
        /// <summary>
        /// Re-reads the record before opening the editor, for the same reason as ErjaList.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row.
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportId"].Value);

                EdariReportDATA editingEdariReport = m_EdariReportDA.GetById(Id);
                if (editingEdariReport == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
                    if (dataGridView1.Rows.Count == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }
                // The editor receives the freshly read record, not the grid row. The grid is not
                // requeried after the dialog closes.
                EdariReportForm edariReportFormEdit = new EdariReportForm(editingEdariReport);
                edariReportFormEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the bounds that EdariReportList_Load reads back.
        /// </summary>
        private void EdariReportList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These four keys are the ones EdariReportList_Load reads. They are saved on every
            // close, including after a maximize, when the maximized bounds are what gets stored.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportListFormWidth", this.Width);
        }

        /// <summary>
        /// Runs on every size change, including the first layout, so the designer's 279 never stays
        /// in effect after a resize.
        /// </summary>
        private void EdariReportList_Resize(object sender, EventArgs e)
        {
            // Every resize, including maximize and restore, pins the splitter at 291. The designer
            // sets it to 279.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Menu items carry the grid column names. The toggle is then saved under the same key used
        /// when the menu is built. Any item name that is not a column would make the Columns lookup
        /// below return null.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each case flips one named column. A name with no case leaves the column unchanged,
            // but its state is still saved below.
            switch (e.ClickedItem.Name)
            {

                case "EdariReportId":
                    dataGridView1.Columns["EdariReportId"].Visible = (!dataGridView1.Columns["EdariReportId"].Visible);
                    break;
                case "EdariReportBaseName":
                    dataGridView1.Columns["EdariReportBaseName"].Visible = (!dataGridView1.Columns["EdariReportBaseName"].Visible);
                    break;
                case "Number":
                    dataGridView1.Columns["Number"].Visible = (!dataGridView1.Columns["Number"].Visible);
                    break;
                case "DaftarNumber":
                    dataGridView1.Columns["DaftarNumber"].Visible = (!dataGridView1.Columns["DaftarNumber"].Visible);
                    break;
                case "CreateDate":
                    dataGridView1.Columns["CreateDate"].Visible = (!dataGridView1.Columns["CreateDate"].Visible);
                    break;
                case "CreateTime":
                    dataGridView1.Columns["CreateTime"].Visible = (!dataGridView1.Columns["CreateTime"].Visible);
                    break;
                case "CreateDay":
                    dataGridView1.Columns["CreateDay"].Visible = (!dataGridView1.Columns["CreateDay"].Visible);
                    break;
                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = (!dataGridView1.Columns["FullName"].Visible);
                    break;
                case "EdariReportMozoName":
                    dataGridView1.Columns["EdariReportMozoName"].Visible = (!dataGridView1.Columns["EdariReportMozoName"].Visible);
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = (!dataGridView1.Columns["Description"].Visible);
                    break;
                case "SabtDate":
                    dataGridView1.Columns["SabtDate"].Visible = (!dataGridView1.Columns["SabtDate"].Visible);
                    break;
                case "SabtTime":
                    dataGridView1.Columns["SabtTime"].Visible = (!dataGridView1.Columns["SabtTime"].Visible);
                    break;
                case "SabtDay":
                    dataGridView1.Columns["SabtDay"].Visible = (!dataGridView1.Columns["SabtDay"].Visible);
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = (!dataGridView1.Columns["UserName"].Visible);
                    break; 
            }
            // Visibility and width are saved together under the same key, so toggling a column
            // also records its current width.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Keeps the saved width in step with the column, under the same key that the constructor
        /// reads.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Fires for every width change, including the ones the constructor makes while
            // restoring saved widths. Each fire writes one setting.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Jumps to the first row, in the current sort order, whose search-column text starts with
        /// the typed text. With no match the selection stays put. Empty text matches the first row.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Rows are scanned in display order, so after a sort the first match is the one
            // highest in the current ordering.
            for (int i = 0; i < dataGridView1.RowCount; ++i)
            {
                // The cell value's ToString text is compared with StartsWith(string), which is
                // case-sensitive and uses the current culture. The typed text is trimmed first.
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    // Scrolls so the matching row becomes the top visible row, not just the
                    // selected one.
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Repeats the jump when the starts-with option is chosen, so text typed earlier takes
        /// effect without being retyped.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the TextChanged handler, this one does nothing when the box is empty.
            if (radioButton_StartWith.Checked && textBox_StartWith.Text.Length > 0)
            {
                for (int i = 0; i < dataGridView1.RowCount; ++i)
                {
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside the quoted LIKE literal. For example,
        /// a'b becomes a''b. A null result is passed through as null. % and _ are left as they are,
        /// so they still act as LIKE wildcards.
        /// </summary>
        private string SafeSqlText(string text)
        {
            // The text passes through SafeFarsiStr before the quotes are doubled, so the doubling
            // applies to its output.
            string safe = SafeFarsiStr(text);
            return safe == null ? null : safe.Replace("'", "''");
        }

        /// <summary>
        /// Builds the ORDER BY from ColumnSearch and _SortMode. For example, FullName sorted
        /// descending gives " order by FullName DESC ". For Number both parts use the same
        /// direction, giving " order by  Number1 DESC , Number2 DESC ".
        /// </summary>
        private string OrderByClause()
        {
            if (ColumnSearch == "Description")
            {
                return " order by  dbo.EdariReport.Description " + _SortMode;
            }
            if (ColumnSearch == "Number")
            {
                return " order by  Number1 " + _SortMode + " , Number2 " + _SortMode;
            }
            // Any other column name is used as is, so it must be valid as a column name in the
            // query FindDTO runs.
            return " order by " + ColumnSearch + _SortMode;
        }

        /// <summary>
        /// Applies the contains filter against the current search column and requeries.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box does nothing, so the previous text filter and the grid stay as they
            // were.
            if (textBox_Contain.Text.Length > 0)
            {
                // When "contains" is not selected, a non-empty box still resets the text filter to
                // the always-true WHERE.
                if (radioButton_Contain.Checked)
                {
                    if (ColumnSearch != "Number" && ColumnSearch != "Description")
                    {
                        myWhereStr = " Where  (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else if (ColumnSearch == "Description")
                    {
                        myWhereStr = " Where ( dbo.EdariReport.Description Like '%" + SafeSqlText(textBox_Contain.Text) + "%' )";
                    }
                    else { myWhereStr = " Where ( Number1 Like '%" + SafeSqlText(textBox_Contain.Text) + "%' OR  Number2 Like '%" + SafeSqlText(textBox_Contain.Text) + "%')"; }
                }
                else
                {
                    myWhereStr = " Where (1=1 ) ";
                }
                // The other fragments are reused as they are, so pressing find does not clear the
                // date, type or creator filters.
                dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());

            }

        }
        /// <summary>
        /// Delete needs a current row, and it checks that the record still exists both before and
        /// after the confirmation.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportId"].Value);

                EdariReportDATA dataEdariReport = m_EdariReportDA.GetById(Id);
                // The first check catches a row that was already deleted before the confirmation
                // is shown.
                if (dataEdariReport == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The grid is reloaded so the row that is already gone disappears before
                    // returning.
                    dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
                   
                    return;
                }


                // The record is removed only when the confirmation returns OK. Any other answer
                // leaves everything unchanged.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                { 
                    // The record is checked again after confirmation, because another user can
                    // delete it while the dialog is open.
                    dataEdariReport = m_EdariReportDA.GetById(Id);
                    if (dataEdariReport == null)
                    {
                        MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // A false result is reported as the form having referrals.
                    if (m_EdariReportDA.Delete(Id))
                    {
                        // The index is captured before rebinding, because setting DataSource
                        // resets the current row.
                        int CurrentRow = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());

                        // With an empty result nothing is selected, and the grid stays empty.
                        int TypeCount = dataGridView1.RowCount;
                        if (TypeCount != 0)
                        {
                            // Keeps the selection at the same index, or moves it up one place when
                            // the deleted row was last. For example, with 5 rows, deleting index 4
                            // leaves 4 rows, so index 3 is selected.
                            if (CurrentRow == TypeCount)
                            { dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRow - 1].Cells[ColumnSearch]; }
                            else
                            {
                                // The row that took the deleted one's place is selected, in the
                                // ColumnSearch cell.
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRow].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("این ردیف را به دلیل داشتن ارجاع نمیتوانید حذف نمایید  ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the form-type filter from every checked row, as an OR chain. For example,
        /// checking ids 3 and 7 gives " AND ( dbo.EdariReport.EdariReportBaseId =3 OR
        /// dbo.EdariReport.EdariReportBaseId =7 ) ". With nothing checked, no type filter is
        /// applied.
        /// </summary>
        private void checkedComboBox1_CheckedValuesChanged(object sender, EventArgs e)
        {
            // Both the shown names and the filter are rebuilt from scratch on every change, so
            // unchecking a type removes it.
            checkedComboBox1.Text = "";
            whereEdariReportBaseId = "";
            // Moving Row makes GetValue read that row. This loop leaves the last row current.
            for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
            {
                checkedComboBox1.DropDownList.Row = i;
                object o;
                o = checkedComboBox1.DropDownList.GetValue("IsSelected");
                // IsSelected holds each row's check state. Convert.ToBoolean turns a null value
                // into false.
                bool iii = Convert.ToBoolean(o);

                int ID = Convert.ToInt32(checkedComboBox1.DropDownList.GetValue("EdariReportBaseId"));
                string st = Convert.ToString(checkedComboBox1.DropDownList.GetValue("EdariReportBaseName"));
                if (iii == true)
                {
                    whereEdariReportBaseId += " dbo.EdariReport.EdariReportBaseId =" + ID + " OR ";
                    // Names are joined with a trailing comma and space. For example, two checked
                    // types show as "A, B, ".
                    checkedComboBox1.Text = checkedComboBox1.Text + st + ", ";

                }
            }
            // Only an empty string means nothing was checked. Any checked row makes the length
            // positive.
            if (whereEdariReportBaseId.Length > 0)
            {
                // Each piece ends with " OR ". Cutting 3 characters removes "OR " and leaves a
                // harmless trailing space.
                whereEdariReportBaseId = whereEdariReportBaseId.Substring(0, whereEdariReportBaseId.Length - 3);
                whereEdariReportBaseId = " AND (" + whereEdariReportBaseId + ")";

            }
            // Requeries at once, so the type filter applies as soon as the checks change.
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());

        }

        /// <summary>
        /// Each click reloads the type list and clears the checks and the type filter. The grid is
        /// not requeried here, so the cleared filter takes effect with the next query.
        /// </summary>
        private void checkedComboBox1_Click(object sender, EventArgs e)
        {
            // Clearing first prevents the types from being listed twice when the rows are added
            // again below.
            checkedComboBox1.DropDownList.ClearItems();
            checkedComboBox1.Text = "";
            whereEdariReportBaseId = "";
            DataSet dsEdariReportBase = new DataSet();
            dsEdariReportBase = m_EdariReportBaseDA.FindAllEdariReportBase();
            // Fills the list the same way the constructor does. Checks made before the click are
            // not restored.
            for (int i = 0; i < dsEdariReportBase.Tables["EdariReportBase"].Rows.Count; ++i)
            {
                checkedComboBox1.DropDownList.AddItem();
                checkedComboBox1.DropDownList.Row = i;
                checkedComboBox1.DropDownList.SetValue("EdariReportBaseId", Convert.ToInt32(dsEdariReportBase.Tables["EdariReportBase"].Rows[i]["EdariReportBaseId"]));
                checkedComboBox1.DropDownList.SetValue("EdariReportBaseName", Convert.ToString(dsEdariReportBase.Tables["EdariReportBase"].Rows[i]["EdariReportBaseName"]));
            }
            // The first row becomes current only when the reloaded list has rows.
            if (checkedComboBox1.DropDownList.RowCount > 0)
            {
                checkedComboBox1.DropDownList.Row = 0;
            }
        }

        /// <summary>
        /// Binds or unbinds the personnel list and then requeries with the creator fragment
        /// updated.
        /// </summary>
        private void checkBox_Creator_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Creator.Enabled = checkBox_Creator.Checked;
            // Only active personnel are offered. Binding selects the first entry, and
            // SelectionChangeCommitted does not fire for that, so the filter is set here directly.
            if (checkBox_Creator.Checked)
            {
                DataSet myDataSetPersonel = new DataSet();
                // The condition text is passed as it stands to FindAllCustomer, and the result is
                // read from its table named Customer.
                myDataSetPersonel = m_CustomerDA.FindAllCustomer(" WHERE ( Personel = 1 ) AND (IsActive=1) ");
                comboBox_Creator.DataSource =myDataSetPersonel.Tables["Customer"];
                comboBox_Creator.DisplayMember = "CustomerName";
                comboBox_Creator.ValueMember = "CustomerId";
                // Only the local reference is dropped. The combo still holds the bound table.
                myDataSetPersonel = null;
                // With no active personnel, SelectedValue stays null, and WhereCreator keeps
                // whatever value it had before.
                if (comboBox_Creator.SelectedValue != null)
                {
                    WhereCreator = " AND (CreatorId=" + Convert.ToInt32(comboBox_Creator.SelectedValue) + ") ";

                }
            }
            else
            {
                // Unbinding empties the combo, and the creator fragment is cleared to match.
                comboBox_Creator.DataSource = null;
                WhereCreator = "";
            }
            // Requeries in both branches, so checking or clearing the box takes effect at once.
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());

        }

        /// <summary>
        /// Fires only for selections made by the user, not for changes made by binding.
        /// </summary>
        private void comboBox_Creator_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A null selection leaves the previous creator fragment in place before the requery.
            if (comboBox_Creator.SelectedValue != null)
            {
                WhereCreator = " AND (CreatorId=" + Convert.ToInt32(comboBox_Creator.SelectedValue) + ") ";

            }
            // Requeries with the new creator, keeping the text, date and type fragments.
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
        }

        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 10 characters is the full length of the 0000/00/00 mask. A shorter entry, or one
            // that fails the Shamsi calendar check, cancels validation and keeps focus in the box.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as the Mosavi box: full mask length first, then the Shamsi calendar
        /// check.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Guards the "more than" date. A box that fails validation keeps focus, so its button
        /// cannot be reached with a bad date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Guards the start of the range. The end box has its own handler, and nothing compares the
        /// two dates.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Guards the end of the range, in the same way as the start box.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }

        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being checked and the one being unchecked.
            // This enables the controls of the new choice and disables those of the previous one.
            // The date filter itself changes only when a button is clicked.
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Enables the "less than" box and button only while its radio is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            // Each radio handler ends by moving focus to the starts-with box, so focus leaves the
            // date group after every choice.
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Enables the "more than" box and button only while its radio is checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Both range boxes and the range button follow this radio together.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// The "all" choice has no date box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing "all" enables only button_Hame, which is what clears the date filter.
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Rebuilds the date filter as an exact match on the chosen date and then requeries.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string stMiladi;

            // The same round trip as in the constructor: Shamsi text to DateTime, then only the
            // date part of its culture-formatted text is kept.
            DateTime MilddateTimeMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            stMiladi = MilddateTimeMosavi.ToString();
            string stMiladiMosavi = stMiladi.Substring(0, stMiladi.IndexOf(' '));
            // Index 0 of comboBox_DateType filters on creation date. Any other index filters on
            // registration date (SabtDate).
            if (comboBox_DateType.SelectedIndex == 0)
            {
                // The date is compared as quoted text, so its format depends on the current
                // culture's date pattern.
                myWhereDate = " AND (  dbo.EdariReport.CreateDate='" + stMiladiMosavi + "') ";
            }
            else { myWhereDate = " AND (  dbo.EdariReport.SabtDate='" + stMiladiMosavi + "') "; }
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
        }

        /// <summary>
        /// Rebuilds the date filter as "before the entered date" on the chosen date column.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string stMiladi;

            DateTime MilddateTimeKamtar = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            stMiladi = MilddateTimeKamtar.ToString();
            string stMiladiKamtar = stMiladi.Substring(0, stMiladi.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                // Strictly before the entered date. The entered day is excluded.
                myWhereDate = " AND (  dbo.EdariReport.CreateDate<'" + stMiladiKamtar + "') ";
            }
            else { myWhereDate = " AND (  dbo.EdariReport.SabtDate<'" + stMiladiKamtar + "') "; }
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
        }

        /// <summary>
        /// Rebuilds the date filter as "after the entered date" on the chosen date column.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string stMiladi;

            DateTime MilddateTimeBishtar = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            stMiladi = MilddateTimeBishtar.ToString();
            string stMiladiBishtar = stMiladi.Substring(0, stMiladi.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                // Strictly after the entered date. The entered day is excluded.
                myWhereDate = " AND (  dbo.EdariReport.CreateDate>'" + stMiladiBishtar + "') ";
            }
            else { myWhereDate = " AND (  dbo.EdariReport.SabtDate>'" + stMiladiBishtar + "') "; }
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string stMiladi;
            // Each end is converted and cut at the first space separately. stMiladi is reused for
            // both ends.
            DateTime MilddateTimeMabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            stMiladi = MilddateTimeMabayn1.ToString();
            string stMiladiMabayn1 = stMiladi.Substring(0, stMiladi.IndexOf(' '));

            DateTime MilddateTimeMabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            stMiladi = MilddateTimeMabayn2.ToString();
            string stMiladiMabayn2 = stMiladi.Substring(0, stMiladi.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                // Both ends are inclusive. No order is enforced, so a start date later than the
                // end date returns no rows.
                myWhereDate = " AND (  dbo.EdariReport.CreateDate>='" + stMiladiMabayn1 + "')  AND (  dbo.EdariReport.CreateDate<='" + stMiladiMabayn2 + "') ";
            }
            else { myWhereDate = " AND (  dbo.EdariReport.SabtDate>='" + stMiladiMabayn1 + "')  AND (  dbo.EdariReport.SabtDate<='" + stMiladiMabayn2 + "') "; }
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
        }

        /// <summary>
        /// Used with the "all" radio choice. The date fragment is emptied, so the query keeps only
        /// the other fragments.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // Clears only the date filter. The text, type and creator filters remain.
            myWhereDate = "";
            dataGridView1.DataSource = m_EdariReportDA.FindDTO(myWhereStr + myWhereDate + whereEdariReportBaseId + WhereCreator + OrderByClause());
        }

        #region 'DESIGNER'
        /// <summary>
        /// Releases components, and with it contextMenuStrip1, only when disposing explicitly.
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null only if InitializeComponent has not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls declared in this class, adjusts inherited ones such as panel1 and
        /// splitContainer1, and wires every handler in this file. The 0000/00/00 masks give the 10
        /// characters the Validating handlers require. comboBox_DateType lists creation date first,
        /// which is why index 0 means CreateDate. The drop-down columns of checkedComboBox1 come
        /// from a resource layout string. The SplitterDistance of 279 set here is replaced by the
        /// Resize handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdariReportList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_Creator = new System.Windows.Forms.CheckBox();
            this.comboBox_Creator = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_TotalErjaOfEdariReportValue = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_DateType = new System.Windows.Forms.ComboBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.label_Status = new System.Windows.Forms.Label();
            this.label_StatusValue = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 656);
            this.panel1.Size = new System.Drawing.Size(736, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label_StatusValue);
            this.splitContainer1.Panel1.Controls.Add(this.label_Status);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label_TotalErjaOfEdariReportValue);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.checkedComboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Creator);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Creator);
            this.splitContainer1.Size = new System.Drawing.Size(736, 597);
            this.splitContainer1.SplitterDistance = 279;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(440, 561);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(448, 593);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // checkedComboBox1
            // 
            this.checkedComboBox1.ButtonCancelText = "انصراف";
            this.checkedComboBox1.ButtonOKText = "تایید";
            this.checkedComboBox1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.checkedComboBox1.DesignTimeLayout = gridEXLayout1;
            this.checkedComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox1.Location = new System.Drawing.Point(9, 440);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(250, 27);
            this.checkedComboBox1.TabIndex = 32;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox1_CheckedValuesChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(130, 416);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 21);
            this.label1.TabIndex = 33;
            this.label1.Text = "نمایش فرمهای خاص :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // checkBox_Creator
            // 
            this.checkBox_Creator.AutoSize = true;
            this.checkBox_Creator.Location = new System.Drawing.Point(142, 473);
            this.checkBox_Creator.Name = "checkBox_Creator";
            this.checkBox_Creator.Size = new System.Drawing.Size(116, 22);
            this.checkBox_Creator.TabIndex = 34;
            this.checkBox_Creator.Text = "ایجاد کننده خاص";
            this.checkBox_Creator.UseCompatibleTextRendering = true;
            this.checkBox_Creator.UseVisualStyleBackColor = true;
            this.checkBox_Creator.CheckedChanged += new System.EventHandler(this.checkBox_Creator_CheckedChanged);
            // 
            // comboBox_Creator
            // 
            this.comboBox_Creator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Creator.DropDownWidth = 250;
            this.comboBox_Creator.FormattingEnabled = true;
            this.comboBox_Creator.Location = new System.Drawing.Point(9, 473);
            this.comboBox_Creator.Name = "comboBox_Creator";
            this.comboBox_Creator.Size = new System.Drawing.Size(127, 24);
            this.comboBox_Creator.TabIndex = 35;
            this.comboBox_Creator.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Creator_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 514);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 16);
            this.label2.TabIndex = 36;
            this.label2.Text = " تعداد کل ارجاعات  :";
            // 
            // label_TotalErjaOfEdariReportValue
            // 
            this.label_TotalErjaOfEdariReportValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TotalErjaOfEdariReportValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_TotalErjaOfEdariReportValue.Location = new System.Drawing.Point(9, 507);
            this.label_TotalErjaOfEdariReportValue.Name = "label_TotalErjaOfEdariReportValue";
            this.label_TotalErjaOfEdariReportValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TotalErjaOfEdariReportValue.Size = new System.Drawing.Size(127, 29);
            this.label_TotalErjaOfEdariReportValue.TabIndex = 37;
            this.label_TotalErjaOfEdariReportValue.Text = "0";
            this.label_TotalErjaOfEdariReportValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_TotalErjaOfEdariReportValue.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.comboBox_DateType);
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new System.Drawing.Point(9, 194);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 217);
            this.uiGroupBox1.TabIndex = 46;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(168, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "بر حسب :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // comboBox_DateType
            // 
            this.comboBox_DateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DateType.FormattingEnabled = true;
            this.comboBox_DateType.Items.AddRange(new object[] {
            "تاریخ ایجاد",
            "تاریخ ثبت"});
            this.comboBox_DateType.Location = new System.Drawing.Point(7, 22);
            this.comboBox_DateType.Name = "comboBox_DateType";
            this.comboBox_DateType.Size = new System.Drawing.Size(142, 24);
            this.comboBox_DateType.TabIndex = 14;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(7, 108);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(7, 79);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(7, 147);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(7, 188);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(7, 50);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(49, 162);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(49, 135);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(49, 107);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(49, 78);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(180, 146);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(168, 108);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(176, 79);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(49, 49);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(188, 191);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(171, 49);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(143, 549);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(77, 16);
            this.label_Status.TabIndex = 47;
            this.label_Status.Text = "وضعیت فرم :";
            // 
            // label_StatusValue
            // 
            this.label_StatusValue.BackColor = System.Drawing.Color.Yellow;
            this.label_StatusValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_StatusValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_StatusValue.Location = new System.Drawing.Point(9, 542);
            this.label_StatusValue.Name = "label_StatusValue";
            this.label_StatusValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_StatusValue.Size = new System.Drawing.Size(127, 29);
            this.label_StatusValue.TabIndex = 48;
            this.label_StatusValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_StatusValue.UseCompatibleTextRendering = true;
            // 
            // EdariReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 737);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportList";
            this.Text = "EdariReportList";
            this.Load += new System.EventHandler(this.EdariReportList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportList_FormClosed);
            this.Resize += new System.EventHandler(this.EdariReportList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

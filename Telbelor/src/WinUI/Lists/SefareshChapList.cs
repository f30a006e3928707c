/*
 * Drives a searchable, filterable list of SefareshChap records. Every filter control feeds one SQL
 * fragment field, and each handler rebuilds the fragments it depends on and reloads the grid
 * through m_SefareshChapDA.FindDTO. The query is myWhereStr + _WhereDate + _WhereCustomerName +
 * _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order
 * by " + ColumnSearch + _SortMode. The constructor builds the first query, sets column headers,
 * and restores per-user column visibility and widths through m_SetupNetDA, which later handlers
 * keep writing back. Row actions (edit, delete, status and section change, print) re-read the
 * record by SefareshChapId before acting. ColumnSearch, _SortMode, myWhereStr and dv are static,
 * so every open instance shares their values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshChapList : BaseList1
    {
        /// <summary>
        /// Filled only by uiButton1_Click, with a fresh copy of the current row's record read
        /// through GetById. If that button is never pressed, or no row is current when it is, this
        /// stays the empty object created in the constructor.
        /// </summary>
        public SefareshChapDATA SefareshChap_Data;
        /// <summary>
        /// These data-access helpers are created once in the constructor and reused by every
        /// handler. m_SefareshChapDA runs the list query, the updates and the delete, while the
        /// others feed the filter combo boxes and convert dates.
        /// </summary>
        private SefareshChapDA m_SefareshChapDA;
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private CommonStatusDA m_CommonStatusDA;
        private EdariSectionDA m_EdariSectionDA;
        /// <summary>
        /// Static, so shared by all instances. It is at once the ORDER BY column, the column
        /// searched by the contains and equals buttons, the column scanned by the starts-with
        /// search, and the grid column whose header label_SearchValue shows. It must name a grid
        /// column, except for the short spans where Description is temporarily qualified for SQL.
        /// </summary>
        public static string ColumnSearch = "SefareshChapId";

        /// <summary>
        /// Static and never reset by the constructor, so a sort direction chosen in one instance
        /// carries over to the next one opened. Only " ASC " and " DESC " are used, and the label
        /// code compares against " ASC " exactly, spaces included.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Base WHERE clause. It always opens with a Where keyword and a condition, (1=1) or the
        /// invoice test, so every other fragment can be appended as " AND (...)". Static, and reset
        /// in the constructor.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Static alias of dataGridView1, assigned in the constructor. The column menu and the
        /// starts-with search go through it, so with two instances open it points at the grid of
        /// the instance constructed last.
        /// </summary>
        public static DataGridView dv;

        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scratch reference reused for each column menu item built in the constructor loops. Only
        /// the items added to contextMenuStrip1 matter afterwards.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// True lists all orders, hides panel1 and disables uiButton1. False restricts the base
        /// filter to orders whose InvoiceId is null or 0, and leaves uiButton1 for picking a record
        /// into SefareshChap_Data.
        /// </summary>
        private bool _Standalone;
        /// <summary>
        /// Empty when no order-type filter applies; otherwise one of C, T, S or M, chosen from
        /// comboBox_SefareshType by index. The contains, equals and header-click handlers add it
        /// back into myWhereStr whenever it is not empty.
        /// </summary>
        private string _SefareshType;
        /// <summary>
        /// Each filter fragment holds either an empty string or a clause starting with " AND (", so
        /// the fragments can be concatenated in any state. _WhereDescription and
        /// _WhereSanadCommentLine start out null; C# string concatenation treats null as empty, so
        /// the first query still builds.
        /// </summary>
        private string _WhereCustomerName;
        private string _WhereDescription;
        private string _WhereSanadCommentLine;
        private string _WhereDate;
        private string _WhereCommonStatus;
        private string _WhereEdariSection;
        /// <summary>
        /// Set by dataGridView1_CellDoubleClick and read by dataGridView1_MouseDoubleClick, to tell
        /// a double-click on the header row from one on a data row.
        /// </summary>
        private bool _TitleClick;



        /// <summary>
        /// Builds the whole initial state in one pass: data-access objects, disabled optional
        /// filters, today's date in every date box, a first query filtered on today, column
        /// headers, the column-visibility menu and keyboard focus. The column setup needs the grid
        /// already bound, so the FindDTO call must stay ahead of every Columns[...] lookup.
        /// </summary>
        public SefareshChapList(bool Standalone)
        {
            // Must run before anything else here, because it creates this form's filter controls
            // and hooks every handler below to its event.
            InitializeComponent();

            DoubleClickIsForEdit = true;

            Text = "سفارشات چاپخانه";
            tabControl1.TabPages[0].Text = "ليست سفارشات چاپخانه";

            m_SefareshChapDA = new SefareshChapDA();
            SefareshChap_Data = new SefareshChapDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_CommonStatusDA = new CommonStatusDA();
            m_EdariSectionDA = new EdariSectionDA();
            // The customer, status and section filters start disabled and unbound, with empty
            // fragments. They take effect only after their check boxes bind the combo boxes to
            // data.
            comboBox_Customer.Enabled = false;
            comboBox_Customer.DataSource = null;
            _WhereCustomerName = "";
            comboBox_CommonStatus.Enabled = false;
            comboBox_CommonStatus.DataSource = null;
            _WhereCommonStatus = "";
            comboBox_EdariSection.Enabled = false;
            comboBox_EdariSection.DataSource = null;
            _WhereEdariSection = "";
            // Index 0 means every date clause built below and in the date handlers compares
            // SefareshDate; any other index compares TahvilDate.
            comboBox_DateType.SelectedIndex = 0;
            _Standalone = Standalone;
            _SefareshType = "";
            // Reset because the field is static and may still hold another instance's search or
            // type clause.
            myWhereStr = " Where (1=1) ";
            if (!_Standalone)
            {
                // Non-standalone lists show only orders with no invoice: ISNULL turns a missing
                // InvoiceId into 0, so both null and 0 pass.
                myWhereStr = " where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) ";
            }
            // Also reset from any earlier instance, so the list starts ordered and searched by
            // SefareshChapId; _SortMode is deliberately left as it was.
            ColumnSearch = "SefareshChapId";

            // All five date editors start on today's date as returned by MiladiToShamsi, so
            // whichever date mode the user switches to already holds a value.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The designer already checks this button, so setting Checked again raises no
            // CheckedChanged. That is why the editors and buttons of the other modes have to be
            // disabled by hand, leaving only the equals editor and its button active.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;

            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;

            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;

            button_Hame.Enabled = false;


            // Builds the initial date clause from today's value. The Shamsi text is converted back
            // to a DateTime, then ToString() is cut at the first space, keeping only the date part
            // in the current culture's default format. This needs that format to put a space
            // before the time; otherwise IndexOf returns -1 and Substring throws. Every date
            // handler below repeats these steps.
            DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string _SanadDate;
            string _SanadDateArr;
            _SanadDate = _Miladi.ToString();
            _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));

            // The date is placed in the SQL as a quoted string, so the database parses it in
            // whatever form the culture produced.
            if (comboBox_DateType.SelectedIndex == 0)
            {
                _WhereDate = " AND ( dbo.SefareshChap.SefareshDate='" + _SanadDateArr + "') ";
            }
            else
            {
                _WhereDate = " AND ( dbo.SefareshChap.TahvilDate='" + _SanadDateArr + "') ";
            }


            // First load. Only myWhereStr and _WhereDate can be non-empty here, so the list opens
            // on orders dated today, ordered by SefareshChapId in the remembered direction.
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                 _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            // Hidden before the menu setup below. Neither name appears in the switch of
            // contextMenuStrip1_ItemClicked.
            dataGridView1.Columns["Invoice_TolidId"].Visible = false;
            dataGridView1.Columns["InvoiceId"].Visible = false;

            // Column names come from the DTO returned by FindDTO. Columns[name] gives no column
            // for a name the DTO lacks, and the property access on it then fails, so these strings
            // have to match the DTO's properties.
            dataGridView1.Columns["SefareshChapId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["ShomarehKol"].HeaderText = "شماره کل";

            dataGridView1.Columns["FullName"].HeaderText = "سفارش دهنده";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد سفارش دهنده";
            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن سفارش دهنده";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبایل سفارش دهنده";
            dataGridView1.Columns["Address"].HeaderText = "آدرس سفارش دهنده";
            dataGridView1.Columns["BeyanehSanadNumber"].HeaderText = "شماره سند بیعانه";
            dataGridView1.Columns["TolidHazinehaSanadNumber"].HeaderText = "شماره سند هزینه تولید";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["SefareshTime"].HeaderText = "زمان سفارش";

            dataGridView1.Columns["SefareshType"].HeaderText = "نوع سفارش";
            dataGridView1.Columns["SefareshNumber"].HeaderText = "شماره دفتر";
            dataGridView1.Columns["DaftarRabetNumber"].HeaderText = "شماره دفتر رابط";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["ReferPrice"].HeaderText = "قیمت پیشنهادی";
            dataGridView1.Columns["FinalPrice"].HeaderText = "قیمت نهایی";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["BeyanehNaghd"].HeaderText = "بیعانه نقد";
            dataGridView1.Columns["BeyanehCart"].HeaderText = "بیعانه کارت";
            dataGridView1.Columns["Description"].HeaderText = "شرح سفارش";
            dataGridView1.Columns["SanadCommentLine"].HeaderText = "شرح سند";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["InvoiceTolidNumber"].HeaderText = "شماره فاکتور تولید";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور فروش";


            dataGridView1.Columns["CommonStatusName"].HeaderText = "وضعیت";
            dataGridView1.Columns["EdariSectionName"].HeaderText = "بخش";


            // N0 shows whole numbers with group separators and no decimals. For example, 1234567.4
            // appears as 1,234,567 under a culture whose group separator is a comma.
            dataGridView1.Columns["ReferPrice"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["FinalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["BeyanehNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["BeyanehCart"].DefaultCellStyle.Format = "N0";

            // Published to the static dv, so that the column menu and the starts-with search,
            // which both use dv, act on this grid.
            dv = dataGridView1;
            // The label shows the word for the static _SortMode. The same pair of branches recurs
            // after every requery that may follow a sort change.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Loads this user's saved column entries, named "ColSefareshChapList" plus the column
            // name. An empty list means the user has none yet, and defaults are written instead.
            IList<ListColumnDTO> _List = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList");
            if (_List.Count == 0)
            {
                // Columns 0 to 2 get no menu item, so they can never be toggled from the menu.
                // Every later column gets a check-on-click item carrying the column's name, which
                // is how contextMenuStrip1_ItemClicked finds the column again.
                for (int j = 3; j < dv.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[j].HeaderText;
                    t1.Name = dv.Columns[j].Name;
                    // The three key columns are locked on: the item is disabled and checked, and
                    // the column is saved as shown with width 100.
                    if ((t1.Name == "SefareshChapId") || (t1.Name == "ShomarehKol") || (t1.Name == "SefareshNumber"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + t1.Name, 100);
                    }
                    // Default visible set: each listed column is checked and saved as shown with
                    // width 100. A column named in neither list gets an unchecked item and no
                    // saved entry. This branch changes only menu items and settings, not the grid
                    // columns' current visibility.
                    if ((t1.Name == "FullName") || (t1.Name == "CustomerCode") || (t1.Name == "OfficeTel") || (t1.Name == "OfficeMobile") || (t1.Name == "Address") ||
                        (t1.Name == "SanadNumber") || (t1.Name == "SefareshDate") || (t1.Name == "SefareshTime") || (t1.Name == "SefareshType") || (t1.Name == "SefareshNumber") ||
                        (t1.Name == "DaftarRabetNumber") || (t1.Name == "TahvilDate") || (t1.Name == "TahvilTime") || (t1.Name == "ReferPrice") || (t1.Name == "FinalPrice") ||
                        (t1.Name == "Comment") || (t1.Name == "InvoiceTolidNumber") || (t1.Name == "InvoiceNumber") || (t1.Name == "BeyanehNaghd") || (t1.Name == "BeyanehCart") ||
                        (t1.Name == "Description") || (t1.Name == "SanadCommentLine") || (t1.Name == "UserName") || (t1.Name == "CommonStatusName") || (t1.Name == "EdariSectionName"))
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved entries exist. Every column from index 3 starts hidden and unchecked, then
                // is switched on if it is a key column or its saved entry says so.
                for (int j = 3; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // Key columns are forced visible and their entry rewritten as shown. The loop
                    // below still runs afterwards and applies HasShow from _List, which was read
                    // before this update, so the value saved earlier decides the final state.
                    if ((t1.Name == "SefareshChapId") || (t1.Name == "ShomarehKol") || (t1.Name == "SefareshNumber"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + t1.Name, true);
                    }

                    // Linear search of the saved list for "ColSefareshChapList" + column name. The
                    // first match sets check state, visibility and width, so a later duplicate is
                    // ignored. A column with no entry stays hidden unless it is a key column.
                    for (int i = 0; i < _List.Count; i++)
                    {
                        if ("ColSefareshChapList" + t1.Name == _List[i].Name)
                        {
                            t1.Checked = _List[i].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = _List[i].HasShow;
                            dataGridView1.Columns[t1.Name].Width = _List[i].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the grid opens the column chooser. Row actions use contextMenuStrip2
            // instead, which opens on double-click.
            dv.ContextMenuStrip = contextMenuStrip1;

            // A standalone list has no caller waiting for a selection, so panel1 is hidden and
            // uiButton1 disabled.
            if (_Standalone)
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // Shows which column the search boxes and the sort use. ColumnSearch is SefareshChapId
            // at this point.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;


            // A per-machine setting, keyed by the lower-cased, trimmed host name, decides whether
            // the starts-with box or the contains box gets initial focus. SendKeys queues the
            // {LEFT} keystroke, and it reaches whichever control has focus when the key is
            // processed.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }



        }

        /// <summary>
        /// Runs for double-clicks on cells and on the header row; RowIndex -1 marks the header.
        /// dataGridView1_MouseDoubleClick reads _TitleClick, so this handler must run first for the
        /// same double-click to keep the row menu off header double-clicks.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            else
            {
                _TitleClick = false;
            }
        }
        /// <summary>
        /// Shared by the Edit toolbar button and the edit menu item. The id comes from the
        /// SefareshChapId cell and the record is re-read, since the grid may be stale. A missing
        /// record means it was removed elsewhere: a message is shown and the grid is requeried with
        /// freshly built customer and text fragments. Otherwise SefareshChapForm opens modally on
        /// the fresh record.
        /// </summary>
        private void myEdit()
        {
            // Nothing happens when the grid has no current row, for example after a filter
            // returned no rows.
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshChapId = 0;
                _SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);
                SefareshChapDATA _SefareshChapData = m_SefareshChapDA.GetById(_SefareshChapId);
                if (_SefareshChapData == null)
                {
                    MessageBox.Show("برگ سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    if (comboBox_Customer.SelectedValue != null)
                    {
                        // Rebuilt from the combo's current selection rather than reused, so the
                        // requery follows what the combo shows now. This three-fragment rebuild
                        // recurs in most handlers below.
                        _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                    }
                    else
                    {
                        _WhereCustomerName = "";
                    }
                    if (textBox_Description.Text.Trim() != "")
                    {
                        _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereDescription = "";
                    }

                    if (textBox_SanadCommentLine.Text.Trim() != "")
                    {
                        _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereSanadCommentLine = "";
                    }

                    dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
             _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    // Shown modally, and the grid is not requeried afterwards, so edits appear
                    // only after the next filter change or sort. Only uiButton1's enabled state is
                    // refreshed, from the row count.
                    SefareshChapForm frmSefareshChap = new SefareshChapForm(_SefareshChapData);
                    frmSefareshChap.ShowDialog();

                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;

                    }
                    else
                    {
                        uiButton1.Enabled = false;

                    }
                }
            }
        }

        /// <summary>
        /// Runs after the constructor. It selects the first order type and keeps the combo disabled
        /// until its check box is ticked, relabels the two extra menu items used for status and
        /// section changes, hides the other three, and restores the saved window bounds.
        /// </summary>
        private void SefareshChapList_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so no query
            // runs here and _SefareshType stays empty.
            comboBox_SefareshType.SelectedIndex = 0;
            comboBox_SefareshType.Enabled = false;
            comboBox_Customer.Enabled = false;

            dataGridView2.Visible = false;
            // ToolStripMenuItem_Sayer1 and ToolStripMenuItem_Sayer2 run the overridden click
            // handlers below, which change the status and the section of the current row.
            ToolStripMenuItem_Sayer1.Text = "وضعیت سفارش";
            ToolStripMenuItem_Sayer2.Text = "بخش مربوطه";
            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;
            #region Restore From Setup


            // Saved bounds are read per user; SefareshChapList_FormClosed writes them.
            var x =
            m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormLeft");

            var y =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormTop");

            var height =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormHeight");

            var width =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormWidth");


            // Bounds are applied only when both the saved height and width are positive, so a user
            // with nothing saved keeps the designer's size and position. The four values are
            // applied together, never a partial set.
            if (height > 0 && width > 0)
            {
                Left = x;
                Top = y;
                Height = height;
                Width = width;
            }



            #endregion

        }

        /// <summary>
        /// Changes the status of the current row. The id is read first, then CommonStatusList is
        /// shown modally as a picker. Cancel, no returned data, or an id of 0 leaves the row
        /// untouched. Otherwise the id is written, the grid is requeried with the stored fragments
        /// as they are, and the current cell goes back to the same row index.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);

                CommonStatusList frmCommonStatusList = new CommonStatusList(true);
                if (frmCommonStatusList.ShowDialog() == DialogResult.OK)
                {
                    if (frmCommonStatusList.CommonStatus_Data == null)
                        return;

                    if (frmCommonStatusList.CommonStatus_Data.CommonStatusId == 0)
                        return;

                    // Taken before the requery, because replacing the data source resets the
                    // current row.
                    int _CurrentRow = dataGridView1.CurrentRow.Index;

                    m_SefareshChapDA.UpdateCommonStatusId(_SefareshChapId, frmCommonStatusList.CommonStatus_Data.CommonStatusId);


                    dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
         _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }
                    // Restores the selection by position. If the old index equals the new row
                    // count, the old last row is gone and the new last row is chosen. Example:
                    // index 4 of 5 rows, the requery returns 4 rows, 4 equals 4, so row 3 is
                    // selected. With no rows, nothing is selected.
                    int _RowCount = dataGridView1.RowCount;
                    if (_RowCount != 0)
                    {
                        if (_CurrentRow == _RowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentRow - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentRow].Cells[ColumnSearch];
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Same flow as ToolStripMenuItem_Sayer1_Click, except the picker is EdariSectionList and
        /// the update writes EdariSectionId. The same early returns and row restore apply.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);

                EdariSectionList frmEdariSectionList = new EdariSectionList(true);
                if (frmEdariSectionList.ShowDialog() == DialogResult.OK)
                {
                    if (frmEdariSectionList.EdariSection_Data == null)
                        return;

                    if (frmEdariSectionList.EdariSection_Data.EdariSectionId == 0)
                        return;

                    int _CurrentRow = dataGridView1.CurrentRow.Index;

                    m_SefareshChapDA.UpdateEdariSectionId(_SefareshChapId, frmEdariSectionList.EdariSection_Data.EdariSectionId);


                    dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
          _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }
                    int _RowCount = dataGridView1.RowCount;
                    if (_RowCount != 0)
                    {
                        if (_CurrentRow == _RowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentRow - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentRow].Cells[ColumnSearch];
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Opens SefareshChapForm empty for a new order. The grid is not requeried afterwards, so a
        /// new order shows up only after the next filter change; uiButton1 is just enabled or
        /// disabled by the current row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            SefareshChapForm frmSefareshChap = new SefareshChapForm();
            frmSefareshChap.ShowDialog();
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
            myEdit();
        }
        /// <summary>
        /// Re-reads the record first, with three outcomes. A missing record gives a message and a
        /// requery. An InvoiceId above 0 refuses deletion with a message and a requery. Otherwise
        /// the user must confirm with the first button before Delete runs, then the grid is
        /// requeried and the selection moved back by position.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshChapId = 0;
                _SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);
                SefareshChapDATA _SefareshChapData = m_SefareshChapDA.GetById(_SefareshChapId);
                if (_SefareshChapData == null)
                {
                    MessageBox.Show("برگ سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    if (comboBox_Customer.SelectedValue != null)
                    {
                        _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                    }
                    else
                    {
                        _WhereCustomerName = "";
                    }
                    if (textBox_Description.Text.Trim() != "")
                    {
                        _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereDescription = "";
                    }
                    if (textBox_SanadCommentLine.Text.Trim() != "")
                    {
                        _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereSanadCommentLine = "";
                    }
                    dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
              _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    // The invoice test uses the freshly read record rather than the grid, so an
                    // invoice linked elsewhere since the last load still blocks deletion.
                    if (_SefareshChapData.InvoiceId > 0)
                    {
                        MessageBox.Show("بعلت ثبت فاکتور فروش برای این سفارش ، مجاز به حذف آن نیستید ", "خطای شبکه ");

                        if (comboBox_Customer.SelectedValue != null)
                        {
                            _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                        }
                        else
                        {
                            _WhereCustomerName = "";
                        }
                        if (textBox_Description.Text.Trim() != "")
                        {
                            _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                        }
                        else
                        {
                            _WhereDescription = "";
                        }
                        if (textBox_SanadCommentLine.Text.Trim() != "")
                        {
                            _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                        }
                        else
                        {
                            _WhereSanadCommentLine = "";
                        }
                        dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                 _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                    }
                    else
                    {
                        // Only the OK result deletes; any other answer leaves the record and the
                        // grid as they are.
                        if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله",
                                               "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign
                                               | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        {
                            // Index saved before the delete, so the selection can return to the
                            // same position after the requery using the same last-row rule as the
                            // status handler.
                            int _CurrentRow = dataGridView1.CurrentRow.Index;
                            m_SefareshChapDA.Delete(_SefareshChapData);

                            if (comboBox_Customer.SelectedValue != null)
                            {
                                _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                            }
                            else
                            {
                                _WhereCustomerName = "";
                            }
                            if (textBox_Description.Text.Trim() != "")
                            {
                                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                            }
                            else
                            {
                                _WhereDescription = "";
                            }
                            if (textBox_SanadCommentLine.Text.Trim() != "")
                            {
                                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                            }
                            else
                            {
                                _WhereSanadCommentLine = "";
                            }

                            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                      _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                            if (_SortMode == " ASC ")
                            {
                                label_NoeSortValue.Text = "صعودی";
                            }
                            else
                            {
                                label_NoeSortValue.Text = "نزولی";
                            }
                            int _RowCount = dataGridView1.RowCount;
                            if (_RowCount != 0)
                            {
                                if (_CurrentRow == _RowCount)
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentRow - 1].Cells[ColumnSearch];
                                }
                                else
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentRow].Cells[ColumnSearch];
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Opens the advanced print form without a record. Printing a single order goes through
        /// contextMenuStrip2 instead.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.AdvancedPrintForm.SefareshChapAdvancedPrintForm frmSefareshChap = new Telbelor.WinUI.Forms.AdvancedPrintForm.SefareshChapAdvancedPrintForm();
            frmSefareshChap.ShowDialog();
            return;
        }
        /// <summary>
        /// Saves window position and size per user, for SefareshChapList_Load to restore next time.
        /// </summary>
        private void SefareshChapList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshChapListFormWidth", Width);
        }

        /// <summary>
        /// Every resize puts the splitter back at 291 pixels, so the filter side keeps a fixed
        /// width and the grid side absorbs the change.
        /// </summary>
        private void SefareshChapList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Each width change is saved at once under the column's entry name. It also fires when the
        /// constructor applies saved widths, which writes those values back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {


            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Columns at positions 11 and 16 are shown as Shamsi dates: the cell value goes through
        /// Convert.ToDateTime and then MiladiToShamsi. The test is by position, not by name, so it
        /// depends on the column order of the DTO returned by FindDTO.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 11 || e.ColumnIndex == 16)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        /// <summary>
        /// Each item carries its column's name, so the switch toggles that column's visibility.
        /// CheckOnClick has already flipped the item's check mark, keeping both in step. The key
        /// columns' items are disabled and never arrive here.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "SefareshChapId":
                    dv.Columns["SefareshChapId"].Visible = !dv.Columns["SefareshChapId"].Visible;
                    break;
                case "ShomarehKol":
                    dv.Columns["ShomarehKol"].Visible = !dv.Columns["ShomarehKol"].Visible;
                    break;

                case "FullName":
                    dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;
                    break;
                case "CustomerCode":
                    dv.Columns["CustomerCode"].Visible = !dv.Columns["CustomerCode"].Visible;
                    break;
                case "OfficeTel":
                    dv.Columns["OfficeTel"].Visible = !dv.Columns["OfficeTel"].Visible;
                    break;
                case "OfficeMobile":
                    dv.Columns["OfficeMobile"].Visible = !dv.Columns["OfficeMobile"].Visible;
                    break;
                case "Address":
                    dv.Columns["Address"].Visible = !dv.Columns["Address"].Visible;
                    break;
                case "BeyanehSanadNumber":
                    dv.Columns["BeyanehSanadNumber"].Visible = !dv.Columns["BeyanehSanadNumber"].Visible;
                    break;
                case "TolidHazinehaSanadNumber":
                    dv.Columns["TolidHazinehaSanadNumber"].Visible = !dv.Columns["TolidHazinehaSanadNumber"].Visible;
                    break;
                case "SefareshDate":
                    dv.Columns["SefareshDate"].Visible = !dv.Columns["SefareshDate"].Visible;
                    break;
                case "SefareshTime":
                    dv.Columns["SefareshTime"].Visible = !dv.Columns["SefareshTime"].Visible;
                    break;
                case "SefareshType":
                    dv.Columns["SefareshType"].Visible = !dv.Columns["SefareshType"].Visible;
                    break;
                case "SefareshNumber":
                    dv.Columns["SefareshNumber"].Visible = !dv.Columns["SefareshNumber"].Visible;
                    break;
                case "DaftarRabetNumber":
                    dv.Columns["DaftarRabetNumber"].Visible = !dv.Columns["DaftarRabetNumber"].Visible;
                    break;
                case "TahvilDate":
                    dv.Columns["TahvilDate"].Visible = !dv.Columns["TahvilDate"].Visible;
                    break;
                case "TahvilTime":
                    dv.Columns["TahvilTime"].Visible = !dv.Columns["TahvilTime"].Visible;
                    break;
                case "ReferPrice":
                    dv.Columns["ReferPrice"].Visible = !dv.Columns["ReferPrice"].Visible;
                    break;
                case "FinalPrice":
                    dv.Columns["FinalPrice"].Visible = !dv.Columns["FinalPrice"].Visible;
                    break;
                case "Comment":
                    dv.Columns["Comment"].Visible = !dv.Columns["Comment"].Visible;
                    break;
                case "InvoiceTolidNumber":
                    dv.Columns["InvoiceTolidNumber"].Visible = !dv.Columns["InvoiceTolidNumber"].Visible;
                    break;
                case "InvoiceNumber":
                    dv.Columns["InvoiceNumber"].Visible = !dv.Columns["InvoiceNumber"].Visible;
                    break;
                case "BeyanehNaghd":
                    dv.Columns["BeyanehNaghd"].Visible = !dv.Columns["BeyanehNaghd"].Visible;
                    break;
                case "BeyanehCart":
                    dv.Columns["BeyanehCart"].Visible = !dv.Columns["BeyanehCart"].Visible;
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
                case "SanadCommentLine":
                    dv.Columns["SanadCommentLine"].Visible = !dv.Columns["SanadCommentLine"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;
                case "CommonStatusName":
                    dv.Columns["CommonStatusName"].Visible = !dv.Columns["CommonStatusName"].Visible;
                    break;
                case "EdariSectionName":
                    dv.Columns["EdariSectionName"].Visible = !dv.Columns["EdariSectionName"].Visible;
                    break;
            }

            // Saves the new visibility and current width under the same entry names the
            // constructor reads. For a name missing from the switch, nothing is toggled and the
            // current state is saved.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshChapList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Choosing the starts-with mode rebuilds the query from scratch. The base filter returns
        /// to its plain or invoice-restricted form, dropping any contains, equals or order-type
        /// clause. The date clause is rebuilt from whichever date mode is checked, and the customer
        /// and text fragments are read again. After the requery the grid jumps to the first row
        /// whose ColumnSearch value starts with the current text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when this button becomes unchecked; that case does
            // nothing.
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                if (!_Standalone)
                {
                    myWhereStr = " where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) ";
                }
                // Starts empty, so when the all-dates mode is checked none of the branches below
                // matches and no date clause is used.
                _WhereDate = "";
                if (radioButton_Mosavi.Checked == true)
                {
                    DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
                    string _SanadDate;
                    string _SanadDateArr;
                    _SanadDate = _Miladi.ToString();
                    _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));

                    if (comboBox_DateType.SelectedIndex == 0)
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.SefareshDate='" + _SanadDateArr + "') ";
                    }
                    else
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.TahvilDate='" + _SanadDateArr + "') ";
                    }
                }
                else if (radioButton_Kamtar.Checked == true)
                {
                    // Strictly earlier than the chosen date; the chosen day itself is excluded.
                    DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
                    string _SanadDate;
                    string _SanadDateArr;
                    _SanadDate = _Miladi.ToString();
                    _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));
                    if (comboBox_DateType.SelectedIndex == 0)
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.SefareshDate<'" + _SanadDateArr + "') ";
                    }
                    else
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.TahvilDate<'" + _SanadDateArr + "') ";
                    }



                }
                else if (radioButton_Bishtar.Checked == true)
                {
                    // Strictly later than the chosen date; the chosen day itself is excluded.
                    DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
                    string _SanadDate;
                    string _SanadDateArr;
                    _SanadDate = _Miladi.ToString();
                    _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));
                    if (comboBox_DateType.SelectedIndex == 0)
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.SefareshDate>'" + _SanadDateArr + "') ";
                    }
                    else
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.TahvilDate>'" + _SanadDateArr + "') ";
                    }

                }
                else if (radioButton_Mabayn.Checked == true)
                {
                    // Both ends of the range are inclusive. Nothing orders the two dates, so a
                    // start later than the end gives an empty list.
                    DateTime _Miladi1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                    string _SanadDate;
                    string _SanadDateArr;
                    _SanadDate = _Miladi1.ToString();
                    _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));


                    DateTime _Miladi2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                    string _SanadDate2;
                    string _SanadDateArr2;
                    _SanadDate2 = _Miladi2.ToString();
                    _SanadDateArr2 = _SanadDate2.Substring(0, _SanadDate2.IndexOf(' '));
                    if (comboBox_DateType.SelectedIndex == 0)
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.SefareshDate>='" + _SanadDateArr + "')  AND ( dbo.SefareshChap.SefareshDate<='" + _SanadDateArr2 + "') ";
                    }
                    else
                    {
                        _WhereDate = " AND ( dbo.SefareshChap.TahvilDate>='" + _SanadDateArr + "')  AND ( dbo.SefareshChap.TahvilDate<='" + _SanadDateArr2 + "') ";
                    }

                }

                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }
                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                // Same scan as textBox_StartWith_TextChanged. The typed text is trimmed and passed
                // through SafeFarsiStr before StartsWith, while the cell value is used as it is.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if ((dv.Rows[i].Cells[ColumnSearch].Value.ToString()).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the current cell to the first row, top to bottom, whose ColumnSearch value starts
        /// with the typed text, and scrolls it to the top; it neither filters nor requeries.
        /// Example: with ColumnSearch SefareshChapId and rows 98, 105, 1003 in that order, typing
        /// 10 selects 105, because it comes before 1003.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if ((dv.Rows[i].Cells[ColumnSearch].Value.ToString()).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Contains search on the current ColumnSearch column; an empty box does nothing. The new
        /// base filter joins the invoice restriction (non-standalone), the order type (when set)
        /// and a LIKE '%text%' clause, replacing whatever base filter was there.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // Description is qualified with the table name only while the SQL is built, and
                // restored at the end. ColumnSearch also serves as the grid column name for Cells
                // lookups and header text.
                if (ColumnSearch == "Description")
                {
                    ColumnSearch = "dbo.SefareshChap.Description";
                }

                if (!_Standalone)
                {
                    if (_SefareshType == "")
                    {
                        // Unlike the other fragments, the contains text is not trimmed, so leading
                        // or trailing spaces become part of the pattern.
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 )AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                }
                else
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " Where (1=1) AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "') AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                }
                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }
                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }

                // The date, customer, status and section fragments stay as last set, so the
                // contains search narrows the current filters rather than replacing them.
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                 _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.SefareshChap.Description")
                {
                    ColumnSearch = "Description";
                }
            }
        }
        /// <summary>
        /// Every header click flips the sort direction, even on a different column, and makes the
        /// clicked column the new ColumnSearch. Example: clicking column A while ascending sorts A
        /// descending; clicking column B next sorts B ascending. The base filter takes the contains
        /// text only when the contains radio button is checked; otherwise any earlier equals or
        /// contains clause is dropped.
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

            // Qualified for the SQL only; restored to the plain grid column name after the requery
            // below.
            if (ColumnSearch == "Description")
            {
                ColumnSearch = "dbo.SefareshChap.Description";
            }

            if (!_Standalone)
            {
                if (radioButton_Contain.Checked)
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 )AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                }
                else
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) ";
                    }
                    else
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) ";
                    }
                }
            }
            else
            {
                if (radioButton_Contain.Checked)
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " Where (1=1) AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "') AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                }
                else
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (1=1) ";
                    }
                    else
                    {
                        myWhereStr = " Where (1=1)  AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "') ";
                    }
                }
            }

            if (comboBox_Customer.SelectedValue != null)
            {
                _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
            }
            else
            {
                _WhereCustomerName = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }


            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
              _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            if (ColumnSearch == "dbo.SefareshChap.Description")
            {
                ColumnSearch = "Description";
            }
            // Returns focus to the starts-with box, so a prefix can be typed for the newly chosen
            // column right away.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Copies the current row's freshly read record into the public SefareshChap_Data for the
        /// caller. Nothing else changes on the form.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);
                SefareshChap_Data = m_SefareshChapDA.GetById(_SefareshChapId);
            }
        }

        /// <summary>
        /// Ticking the box enables the combo and applies its current type letter; clearing it
        /// removes the type. Either way the base filter is rewritten to the invoice restriction
        /// plus, at most, the type clause, so an earlier contains or equals clause is dropped, then
        /// the grid is requeried.
        /// </summary>
        private void checkBox_SefareshType_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_SefareshType.Enabled = checkBox_SefareshType.Checked;

            if (checkBox_SefareshType.Checked)
            {
                // C is the fallback for any index outside 0 to 3, such as -1. The switch maps the
                // four combo items, in order, to C, T, S and M.
                _SefareshType = "C";
                switch (comboBox_SefareshType.SelectedIndex)
                {
                    case 0:
                        _SefareshType = "C";
                        break;
                    case 1:
                        _SefareshType = "T";
                        break;
                    case 2:
                        _SefareshType = "S";
                        break;
                    case 3:
                        _SefareshType = "M";
                        break;
                }
                if (!_Standalone)
                {
                    myWhereStr = " where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) ";
                }
                else
                {
                    myWhereStr = " Where (1=1)  AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) ";
                }

                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }
                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                  _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                _SefareshType = "";
                myWhereStr = " Where (1=1) ";
                if (!_Standalone)
                {
                    myWhereStr = " where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) ";
                }
                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }
                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                  _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Applies a new type only while the check box is ticked. With the box cleared the combo is
        /// disabled, and the else branch just keeps _SefareshType empty without requerying.
        /// </summary>
        private void comboBox_SefareshType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (checkBox_SefareshType.Checked)
            {
                _SefareshType = "C";
                switch (comboBox_SefareshType.SelectedIndex)
                {
                    case 0:
                        _SefareshType = "C";
                        break;
                    case 1:
                        _SefareshType = "T";
                        break;
                    case 2:
                        _SefareshType = "S";
                        break;
                    case 3:
                        _SefareshType = "M";
                        break;
                }
                if (!_Standalone)
                {
                    myWhereStr = " where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) ";
                }
                else
                {
                    myWhereStr = " Where (1=1)  AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) ";
                }

                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }
                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                  _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                _SefareshType = "";
            }
        }

        /// <summary>
        /// Equality search on ColumnSearch, built like the contains search but with = 'text'
        /// instead of LIKE. An empty box does nothing, and the remaining fragments stay as last
        /// set.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {

            if (textBox_EqualTo.Text.Length > 0)
            {
                if (ColumnSearch == "Description")
                {
                    ColumnSearch = "dbo.SefareshChap.Description";
                }

                if (!_Standalone)
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 ) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    }
                    else
                    {
                        myWhereStr = " Where (ISNULL(dbo.SefareshChap.InvoiceId,0) = 0 )AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "' ) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    }
                }
                else
                {
                    if (_SefareshType == "")
                    {
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    }
                    else
                    {
                        myWhereStr = " Where (1=1) AND  (dbo.SefareshChap.SefareshType = '" + _SefareshType + "') AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    }
                }
                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }
                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                 _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.SefareshChap.Description")
                {
                    ColumnSearch = "Description";
                }
            }
        }

        /// <summary>
        /// Every date editor follows this pattern. The text must be exactly 10 characters, which a
        /// four-digit year and two-digit month and day with two separators make up, and then pass
        /// ShamsiDateIsTrue. Failing either shows a message, reselects the editor and cancels
        /// validation, which keeps focus in the box until the date is fixed.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks for the less-than date. Validation runs when focus leaves the box, so the
        /// date is checked before its button can be reached.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks for the greater-than date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks for the range start. Each range end is validated on its own; their order is
        /// never compared.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks for the range end.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Ticking binds the combo to every customer from FindAllCustomer(" "), using the Customer
        /// table. Binding selects the first row, so that customer becomes the filter at once.
        /// Clearing unbinds the combo and removes the customer clause. The grid is requeried either
        /// way.
        /// </summary>
        private void checkBox_CustomerName_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = checkBox_CustomerName.Checked;

            if (checkBox_CustomerName.Checked)
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_CustomerDA.FindAllCustomer(" ");



                comboBox_Customer.DataSource = dtsAll.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";

                dtsAll = null;

                // With an empty customer table SelectedValue is null, and the previous customer
                // fragment is kept unchanged.
                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }

            }
            else
            {
                comboBox_Customer.DataSource = null;
                _WhereCustomerName = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Applies the equals date mode. Only the date and text fragments are rebuilt; the
        /// customer, status, section and base filter stay as stored before the requery.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string _SanadDate;
            string _SanadDateArr;
            _SanadDate = _Miladi.ToString();
            _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                _WhereDate = " AND ( dbo.SefareshChap.SefareshDate='" + _SanadDateArr + "') ";
            }
            else
            {
                _WhereDate = " AND ( dbo.SefareshChap.TahvilDate='" + _SanadDateArr + "') ";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
              _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Less-than mode: same steps as button_Mosavi_Click, with a strict &lt; on the chosen date
        /// column.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            string _SanadDate;
            string _SanadDateArr;
            _SanadDate = _Miladi.ToString();
            _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                _WhereDate = " AND ( dbo.SefareshChap.SefareshDate<'" + _SanadDateArr + "') ";
            }
            else
            {
                _WhereDate = " AND ( dbo.SefareshChap.TahvilDate<'" + _SanadDateArr + "') ";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Greater-than mode: same steps as button_Mosavi_Click, with a strict &gt; on the chosen
        /// date column.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            DateTime _Miladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            string _SanadDate;
            string _SanadDateArr;
            _SanadDate = _Miladi.ToString();
            _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                _WhereDate = " AND ( dbo.SefareshChap.SefareshDate>'" + _SanadDateArr + "') ";
            }
            else
            {
                _WhereDate = " AND ( dbo.SefareshChap.TahvilDate>'" + _SanadDateArr + "') ";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Range mode: both converted dates bound the chosen date column inclusively, and each
        /// conversion relies on the same space-separated culture format.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime _Miladi1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string _SanadDate;
            string _SanadDateArr;
            _SanadDate = _Miladi1.ToString();
            _SanadDateArr = _SanadDate.Substring(0, _SanadDate.IndexOf(' '));


            DateTime _Miladi2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string _SanadDate2;
            string _SanadDateArr2;
            _SanadDate2 = _Miladi2.ToString();
            _SanadDateArr2 = _SanadDate2.Substring(0, _SanadDate2.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                _WhereDate = " AND ( dbo.SefareshChap.SefareshDate>='" + _SanadDateArr + "')  AND ( dbo.SefareshChap.SefareshDate<='" + _SanadDateArr2 + "') ";
            }
            else
            {
                _WhereDate = " AND ( dbo.SefareshChap.TahvilDate>='" + _SanadDateArr + "')  AND ( dbo.SefareshChap.TahvilDate<='" + _SanadDateArr2 + "') ";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// All-dates mode: clearing _WhereDate removes any date restriction while every other
        /// fragment is kept.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            _WhereDate = "";
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                     _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Any key except Enter is swallowed and opens CustomersList, passing the typed character
        /// and the text FullName. On OK the customers are reloaded, the chosen one is selected and
        /// the grid requeried; a cancel changes nothing.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) passes through unhandled and opens no picker.
            if (e.KeyChar == (char)13)
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
            CustomersList frmCustomersList = new CustomersList(e.KeyChar, "FullName", false);
            if (frmCustomersList.ShowDialog() == DialogResult.OK)
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_CustomerDA.FindAllCustomer(" ");



                comboBox_Customer.DataSource = dtsAll.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";

                dtsAll = null;

                // The table is reloaded before this, so it reflects any change made while the
                // picker was open. The selection is then set by CustomerId.
                comboBox_Customer.SelectedValue = frmCustomersList.myCustomerData.CustomerId;

                if (comboBox_Customer.SelectedValue != null)
                {
                    _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    _WhereCustomerName = "";
                }

                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                      _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Each date radio button's handler runs for both the button being checked and the one
        /// being unchecked, so the old mode's controls are disabled and the new mode's enabled by
        /// one click. Focus then returns to the starts-with box.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Less-than mode: enables its editor and button only while checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Greater-than mode: enables its editor and button only while checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Range mode enables both editors and its button only while checked.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// All-dates mode has no editor, only its button, and checking it keeps _WhereDate as it
        /// was until that button is pressed.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// A user-chosen customer rebuilds the customer and text fragments and requeries; the other
        /// fragments stay as stored.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                _WhereCustomerName = " AND (dbo.SefareshChap.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
            }
            else
            {
                _WhereCustomerName = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same pattern as the customer check box, using FindAllCommonStatus, the CommonStatus
        /// table and CommonStatusId. The first status becomes the filter as soon as the box is
        /// ticked.
        /// </summary>
        private void checkBox_CommonStatus_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_CommonStatus.Enabled = checkBox_CommonStatus.Checked;

            if (checkBox_CommonStatus.Checked)
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_CommonStatusDA.FindAllCommonStatus();



                comboBox_CommonStatus.DataSource = dtsAll.Tables["CommonStatus"];
                comboBox_CommonStatus.DisplayMember = "CommonStatusName";
                comboBox_CommonStatus.ValueMember = "CommonStatusId";

                dtsAll = null;

                if (comboBox_CommonStatus.SelectedValue != null)
                {
                    _WhereCommonStatus = " AND (dbo.SefareshChap.CommonStatusId=" + Convert.ToInt32(comboBox_CommonStatus.SelectedValue) + ") ";
                }

            }
            else
            {
                comboBox_CommonStatus.DataSource = null;
                _WhereCommonStatus = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Rebuilds the status and text fragments from the user's new choice, then requeries.
        /// </summary>
        private void comboBox_CommonStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_CommonStatus.SelectedValue != null)
            {
                _WhereCommonStatus = " AND (dbo.SefareshChap.CommonStatusId=" + Convert.ToInt32(comboBox_CommonStatus.SelectedValue) + ") ";
            }
            else
            {
                _WhereCommonStatus = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same pattern as the customer check box, using FindAllEdariSection, the EdariSection
        /// table and EdariSectionId.
        /// </summary>
        private void checkBox_EdariSection_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_EdariSection.Enabled = checkBox_EdariSection.Checked;

            if (checkBox_EdariSection.Checked)
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_EdariSectionDA.FindAllEdariSection();



                comboBox_EdariSection.DataSource = dtsAll.Tables["EdariSection"];
                comboBox_EdariSection.DisplayMember = "EdariSectionName";
                comboBox_EdariSection.ValueMember = "EdariSectionId";

                dtsAll = null;

                if (comboBox_EdariSection.SelectedValue != null)
                {
                    _WhereEdariSection = " AND (dbo.SefareshChap.EdariSectionId=" + Convert.ToInt32(comboBox_EdariSection.SelectedValue) + ") ";
                }

            }
            else
            {
                comboBox_EdariSection.DataSource = null;
                _WhereEdariSection = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
               _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Rebuilds the section and text fragments from the user's new choice, then requeries.
        /// </summary>
        private void comboBox_EdariSection_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_EdariSection.SelectedValue != null)
            {
                _WhereEdariSection = " AND (dbo.SefareshChap.EdariSectionId=" + Convert.ToInt32(comboBox_EdariSection.SelectedValue) + ") ";
            }
            else
            {
                _WhereEdariSection = "";
            }
            if (textBox_Description.Text.Trim() != "")
            {
                _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereDescription = "";
            }
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
            }
            else
            {
                _WhereSanadCommentLine = "";
            }
            dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Like the customer combo, any key except Enter opens a picker, here CommonStatusList. OK
        /// reloads the statuses, selects the chosen one and sets the status clause directly from
        /// it. Cancel also reloads the list and, when it has a selection, applies the dialog's
        /// CommonStatus_Data id and requeries.
        /// </summary>
        private void comboBox_CommonStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
            CommonStatusList frmCommonStatusList = new CommonStatusList(true);
            if (frmCommonStatusList.ShowDialog() == DialogResult.OK)
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_CommonStatusDA.FindAllCommonStatus();



                comboBox_CommonStatus.DataSource = dtsAll.Tables["CommonStatus"];
                comboBox_CommonStatus.DisplayMember = "CommonStatusName";
                comboBox_CommonStatus.ValueMember = "CommonStatusId";

                dtsAll = null;

                comboBox_CommonStatus.SelectedValue = frmCommonStatusList.CommonStatus_Data.CommonStatusId;

                _WhereCommonStatus = " AND (dbo.SefareshChap.CommonStatusId=" + Convert.ToInt32(comboBox_CommonStatus.SelectedValue) + ") ";


                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                   _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_CommonStatusDA.FindAllCommonStatus();

                comboBox_CommonStatus.DataSource = dtsAll.Tables["CommonStatus"];
                comboBox_CommonStatus.DisplayMember = "CommonStatusName";
                comboBox_CommonStatus.ValueMember = "CommonStatusId";

                dtsAll = null;

                if (comboBox_CommonStatus.SelectedValue != null)
                {

                    comboBox_CommonStatus.SelectedValue = frmCommonStatusList.CommonStatus_Data.CommonStatusId;

                    _WhereCommonStatus = " AND (dbo.SefareshChap.CommonStatusId=" + Convert.ToInt32(comboBox_CommonStatus.SelectedValue) + ") ";


                    if (textBox_Description.Text.Trim() != "")
                    {
                        _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereDescription = "";
                    }
                    if (textBox_SanadCommentLine.Text.Trim() != "")
                    {
                        _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereSanadCommentLine = "";
                    }
                    dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                       _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// Same flow as comboBox_CommonStatus_KeyPress, using EdariSectionList, FindAllEdariSection
        /// and EdariSectionId.
        /// </summary>
        private void comboBox_EdariSection_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
            EdariSectionList frmEdariSectionList = new EdariSectionList(true);
            if (frmEdariSectionList.ShowDialog() == DialogResult.OK)
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_EdariSectionDA.FindAllEdariSection();



                comboBox_EdariSection.DataSource = dtsAll.Tables["EdariSection"];
                comboBox_EdariSection.DisplayMember = "EdariSectionName";
                comboBox_EdariSection.ValueMember = "EdariSectionId";

                dtsAll = null;

                comboBox_EdariSection.SelectedValue = frmEdariSectionList.EdariSection_Data.EdariSectionId;

                _WhereEdariSection = " AND (dbo.SefareshChap.EdariSectionId=" + Convert.ToInt32(comboBox_EdariSection.SelectedValue) + ") ";


                if (textBox_Description.Text.Trim() != "")
                {
                    _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereDescription = "";
                }
                if (textBox_SanadCommentLine.Text.Trim() != "")
                {
                    _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                }
                else
                {
                    _WhereSanadCommentLine = "";
                }
                dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                   _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                DataSet dtsAll = new DataSet();
                dtsAll = m_EdariSectionDA.FindAllEdariSection();

                comboBox_EdariSection.DataSource = dtsAll.Tables["EdariSection"];
                comboBox_EdariSection.DisplayMember = "EdariSectionName";
                comboBox_EdariSection.ValueMember = "EdariSectionId";

                dtsAll = null;

                if (comboBox_EdariSection.SelectedValue != null)
                {

                    comboBox_EdariSection.SelectedValue = frmEdariSectionList.EdariSection_Data.EdariSectionId;

                    _WhereEdariSection = " AND (dbo.SefareshChap.EdariSectionId=" + Convert.ToInt32(comboBox_EdariSection.SelectedValue) + ") ";


                    if (textBox_Description.Text.Trim() != "")
                    {
                        _WhereDescription = " AND ( dbo.SefareshChap.Description Like '%" + SafeFarsiStr(textBox_Description.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereDescription = "";
                    }
                    if (textBox_SanadCommentLine.Text.Trim() != "")
                    {
                        _WhereSanadCommentLine = " AND ( dbo.SefareshChap.SanadCommentLine Like '%" + SafeFarsiStr(textBox_SanadCommentLine.Text.Trim()) + "%') ";
                    }
                    else
                    {
                        _WhereSanadCommentLine = "";
                    }
                    dataGridView1.DataSource = m_SefareshChapDA.FindDTO(myWhereStr + _WhereDate + _WhereCustomerName +
                       _WhereDescription + _WhereSanadCommentLine + _WhereCommonStatus + _WhereEdariSection + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// A double-click on a data row opens contextMenuStrip2 with the edit and print items. The
        /// mouse coordinates, which are relative to the grid, are applied to the form and moved 100
        /// pixels down. Header double-clicks are filtered out through _TitleClick.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!_TitleClick)
                {
                    contextMenuStrip2.Show(this, e.X, e.Y + 100);
                }
            }
        }

        /// <summary>
        /// Same path as the Edit toolbar button, including the re-read and the removed-elsewhere
        /// message.
        /// </summary>
        private void اصلاحسفارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myEdit();
        }

        /// <summary>
        /// Re-reads the current row's record by SefareshChapId, so the advanced print form gets the
        /// stored data rather than the grid's values.
        /// </summary>
        private void چاپسفارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshChapId = 0;
                _SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);
                SefareshChapDATA _SefareshChapData = m_SefareshChapDA.GetById(_SefareshChapId);

                Telbelor.WinUI.Forms.AdvancedPrintForm.SefareshChapAdvancedPrintForm frmSefareshChap = new Telbelor.WinUI.Forms.AdvancedPrintForm.SefareshChapAdvancedPrintForm(_SefareshChapData);
                frmSefareshChap.ShowDialog();
            }
        }

    }
}

/*
 * Shows a grid of print-order referrals to administrative sections and lets the user filter them
 * by a date condition and by finished or in-progress status. Every reload sends FindDTO one text
 * made of the fixed myWhereStr, the three filter fragments _WhereDate, _WhereDarjaryan and
 * _WhereIsFinished, and an ORDER BY on ColumnSearch and _SortMode. The date buttons rewrite
 * _WhereDate and reload, while the status radios only rewrite their fragments, which take effect
 * at the next reload. Per-user settings in SetupNetDA hold each column's visibility and width
 * under the prefix ColEdariSectionErjaaatOfSefareshChapList plus the column name, and the form's
 * position and size under their own names. Two context actions either open the referral form for
 * the current row or record a return for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class EdariSectionErjaaatOfSefareshChapList : BaseList1
    {
        public SefareshChapDATA SefareshChap_Data;
        /// <summary>
        /// Runs the list query: FindDTO receives the complete WHERE and ORDER BY text assembled in
        /// this class, and its result is bound straight to the grid as its data source.
        /// </summary>
        private EdariSectionErjaaatOfSefareshChapDA m_EdariSectionErjaaatOfSefareshChapDA;
        /// <summary>
        /// Writes the return records created by the second context action; nothing else in this
        /// class uses it.
        /// </summary>
        private EdariSectionErjaaatOfSefareshChapResultDA m_EdariSectionErjaaatOfSefareshChapResultDA;
        /// <summary>
        /// Supplies the Shamsi and Miladi conversions, the Shamsi date check, the current time
        /// string and the weekday name that the handlers below rely on.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Static, so it points at the grid of whichever instance of this form was constructed
        /// last; the column menu handler toggles and saves columns through it rather than through
        /// the instance's own grid.
        /// </summary>
        public static DataGridView dv;
        bool DoubleClickIsForEdit;
        /// <summary>
        /// Static and shared by every instance; the constructor resets it, and it names both the
        /// ORDER BY column and the column whose header is shown in label_SearchValue, so it must
        /// match a grid column name.
        /// </summary>
        public static string ColumnSearch = "SefareshChapId";
        /// <summary>
        /// Static; appended right after ColumnSearch, so it carries its own surrounding spaces, and
        /// the constructor compares it to the exact text " ASC " with those spaces to choose the
        /// label.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// An always-true condition, so every filter fragment can begin with AND whether or not the
        /// fragments before it are empty.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        private ToolStripMenuItem t1;
        private bool _Standalone = false;
        private string _SefareshType;

        private string _WhereDescription;
        private string _WhereSanadCommentLine;
        /// <summary>
        /// Date condition set by the four date find buttons and cleared by the all-dates button; a
        /// blank or empty value adds no condition at all.
        /// </summary>
        private string _WhereDate;
        /// <summary>
        /// In-progress condition; set while radioButton_Darjaryan is checked and blank otherwise.
        /// </summary>
        private string _WhereDarjaryan;
        /// <summary>
        /// Finished condition; set while radioButton_Finished is checked and blank otherwise, so at
        /// most one of the two status fragments is active at a time.
        /// </summary>
        private string _WhereIsFinished;

        /// <summary>
        /// Builds the grid, the column menu and the initial filter state; everything below assumes
        /// the controls already exist, so InitializeComponent has to stay first.
        /// </summary>
        public EdariSectionErjaaatOfSefareshChapList()
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            Text = "ارجاعات سفارشات چاپخانه";
            this.tabControl1.TabPages[0].Text = "ليست ارجاعات سفارشات چاپخانه";
            m_EdariSectionErjaaatOfSefareshChapDA = new EdariSectionErjaaatOfSefareshChapDA();
            m_EdariSectionErjaaatOfSefareshChapResultDA = new EdariSectionErjaaatOfSefareshChapResultDA();
            SefareshChap_Data = new SefareshChapDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();

            // Starts on the first entry, the referral date; the list is DropDownList style with
            // two items, so the find buttons only ever see index 0 or 1.
            comboBox_DateType.SelectedIndex = 0;
            _SefareshType = "";

            ColumnSearch = "SefareshChapId";
            // Every date box starts on today's Shamsi date, so each one already holds a value its
            // Validating handler accepts.
            this.maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Checking this radio raises radioButton_Hame_CheckedChanged, which enables
            // button_Hame; the assignment further down disables it again, so the all-dates button
            // starts off until the radio is toggled.
            this.radioButton_Hame.Checked = true;
            // Boxes and buttons of the unselected date modes start disabled; a disabled box cannot
            // take focus, so its Validating handler does not run.
            this.maskedEditBox_Kamtar.Enabled = false;
            this.button_Kamtar.Enabled = false;
            this.maskedEditBox_Bishtar.Enabled = false;
            this.button_Bishtar.Enabled = false;
            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn2.Enabled = false;
            this.button_Mabayn.Enabled = false;
            this.button_Hame.Enabled = false;

            // These fragments are set by hand because the designer sets
            // radioButton_Darjaryan.Checked before it attaches the handler, so the handler never
            // ran for the initial in-progress state.
            _WhereDate = " ";
            _WhereDarjaryan = " AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=0 ) ";
            _WhereIsFinished = "  ";

            // Initial query, for example " Where (1=1)   AND (ISNULL(...SefareshChapFinished,0)=0
            // )    order by SefareshChapId ASC ", which lists only unfinished referrals in
            // ascending order.
            dataGridView1.DataSource = m_EdariSectionErjaaatOfSefareshChapDA.FindDTO(
                       myWhereStr + _WhereDate + _WhereDarjaryan + _WhereIsFinished + " order by " + ColumnSearch + _SortMode);


            // Headers are looked up by column name; each name must exist in the FindDTO result,
            // because a missing name returns null and the assignment then throws.
            dataGridView1.Columns["EdariSectionErjaaatOfSefareshChapId"].HeaderText = "شماره ثابت ارجاع";
            dataGridView1.Columns["SefareshChapId"].HeaderText = "شماره ثابت سفارش";
            dataGridView1.Columns["EdariSectionId"].HeaderText = "شماره ثابت بخش";
            dataGridView1.Columns["EdariSectionName"].HeaderText = "نام بخش";
            dataGridView1.Columns["EdariSubSectionName"].HeaderText = "نام زیربخش";
            dataGridView1.Columns["ErjaDescription"].HeaderText = "شرح ارجاع";
            dataGridView1.Columns["ShomarehKol"].HeaderText = "شماره کل";
            dataGridView1.Columns["FullName"].HeaderText = "سفارش دهنده";
            dataGridView1.Columns["SefareshType"].HeaderText = "نوع سفارش";
            dataGridView1.Columns["SefareshNumber"].HeaderText = "شماره دفتر";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["SefareshTime"].HeaderText = "زمان سفارش";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["Description"].HeaderText = "شرح سفارش";
            dataGridView1.Columns["SanadCommentLine"].HeaderText = "شرح سند";
            dataGridView1.Columns["ErjaDay"].HeaderText = "روز ارجاع";
            dataGridView1.Columns["ErjaDate"].HeaderText = "تاریخ ارجاع";
            dataGridView1.Columns["ErjaTime"].HeaderText = "ساعت ارجاع";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            // The static reference is set only after the headers are in place, because the menu
            // items built below read their text from it.
            dv = dataGridView1;
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Reads this user's stored column settings; an empty list is treated as the first
            // opening, which writes defaults, while any other list is applied to the columns.
            IList<ListColumnDTO> st1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList");
            if (st1.Count == 0)
            {
                // Starts at position 3, so the first three columns get no menu item and keep
                // whatever visibility the grid gave them.
                for (int i = 3; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // The three id columns get menu items that are checked and disabled, so the
                    // user cannot hide them from the menu.
                    if (t1.Name == "EdariSectionErjaaatOfSefareshChapId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        // Stores visible=true and a width of 100 for the column; the grid's actual
                        // width is not changed here, and ColumnWidthChanged overwrites the stored
                        // width once the user resizes the column.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "SefareshChapId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "EdariSectionId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    // The remaining named columns start checked but stay enabled, so the user can
                    // hide them later.
                    if (t1.Name == "EdariSectionName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "EdariSubSectionName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "ShomarehKol")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "SefareshType")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "SefareshNumber")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "SefareshDate")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "SefareshTime")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "TahvilDate")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "TahvilTime")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "Comment")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "SanadCommentLine")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "ErjaDay")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "ErjaDate")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "ErjaTime")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    if (t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, 100);
                    }
                    // A column whose name matches no branch above, such as ErjaDescription, still
                    // gets a menu item, but the item starts unchecked and no setting is stored for
                    // that column.
                    contextMenuStrip1.Items.AddRange(new ToolStripItem[]{t1});
                }//باز کردن بار اول
            }
            else
            {
                // Later openings apply the stored settings: each column from position 3 starts
                // hidden, and only a stored row with HasShow true brings it back.
                for (int i = 3; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // A column that has no stored row stays hidden and unchecked.
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // The id columns are forced visible first, but the stored setting applied
                    // after this still overrides them, so a stored HasShow of false hides the
                    // column even though its menu item is disabled.
                    if (t1.Name == "EdariSectionErjaaatOfSefareshChapId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);


                    }
                    if (t1.Name == "SefareshChapId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                    }
                    if (t1.Name == "EdariSectionId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + t1.Name, true);
                    }
                    // The first stored row whose name equals the prefix plus the column name sets
                    // the check mark, the visibility and the width.
                    for (int j = 0; j < st1.Count; j++)
                    {
                        if ("ColEdariSectionErjaaatOfSefareshChapList" + t1.Name == st1[j].Name)
                        {
                            t1.Checked = st1[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = st1[j].HasShow;
                            // When the stored width differs from the current one, this raises
                            // ColumnWidthChanged, whose override writes that same width back to
                            // the settings.
                            dataGridView1.Columns[t1.Name].Width = st1[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.AddRange(new ToolStripItem[] { t1 }); 
                }
            }
            // Attaches the visibility menu to the grid, so it opens on a right-click.
            dv.ContextMenuStrip = contextMenuStrip1;

            if (_Standalone)
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // Shows the header text of the sort column; this throws if ColumnSearch is not a grid
            // column name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // A per-machine flag, keyed by the trimmed, lower-cased host name, decides whether the
            // starts-with box or the contains box receives the initial focus.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                // Queues a Left-arrow keystroke, which the box just selected receives once the
                // message loop runs.
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

           


        }

        /// <summary>
        /// Names the two context actions and restores the window bounds that FormClosed saved for
        /// this user.
        /// </summary>
        private void EdariSectionErjaaatOfSefareshChapList_Load(object sender, EventArgs e)
        {
            this.ToolStripMenuItem_Sayer1.Text = "ارجاع سفارش چاپ";
            ToolStripMenuItem_Sayer2.Text = "برگشت سفارش";
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormWidth");
            // A stored height or width of zero or less leaves the designer's position and size in
            // place; for example, Height 0 skips all four assignments, including Left and Top.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }

        }

        /// <summary>
        /// Saves the window's position and size per user under the same four names that the Load
        /// handler reads.
        /// </summary>
        private void EdariSectionErjaaatOfSefareshChapList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionErjaaatOfSefareshChapListFormWidth", this.Width);

        }

        /// <summary>
        /// Each resize sets the splitter back to 291 pixels, which replaces any position the user
        /// dragged it to.
        /// </summary>
        private void EdariSectionErjaaatOfSefareshChapList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores the new width of the resized column under the prefix plus the column name, the
        /// same key that the constructor reads as ColWidth.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);

        }

        /// <summary>
        /// Toggles the column named by the clicked item and then saves its state for this user.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Every case flips the visibility of the column that shares the item's name; a name
            // with no case skips the flip but is still saved below.
            switch (e.ClickedItem.Name)
            {
                case "EdariSectionErjaaatOfSefareshChapId":
                    dv.Columns["EdariSectionErjaaatOfSefareshChapId"].Visible = !dv.Columns["EdariSectionErjaaatOfSefareshChapId"].Visible;
                    break;
                case "SefareshChapId":
                    dv.Columns["SefareshChapId"].Visible = !dv.Columns["SefareshChapId"].Visible;
                    break;
                case "EdariSectionId":
                    dv.Columns["EdariSectionId"].Visible = !dv.Columns["EdariSectionId"].Visible;
                    break;
                case "EdariSectionName":
                    dv.Columns["EdariSectionName"].Visible = !dv.Columns["EdariSectionName"].Visible;
                    break;
                case "EdariSubSectionName":
                    dv.Columns["EdariSubSectionName"].Visible = !dv.Columns["EdariSubSectionName"].Visible;
                    break;
                case "ErjaDescription":
                    dv.Columns["ErjaDescription"].Visible = !dv.Columns["ErjaDescription"].Visible;
                    break;
                case "ShomarehKol":
                    dv.Columns["ShomarehKol"].Visible = !dv.Columns["ShomarehKol"].Visible;
                    break;
                case "FullName":
                    dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;
                    break;
                case "SefareshType":
                    dv.Columns["SefareshType"].Visible = !dv.Columns["SefareshType"].Visible;
                    break;
                case "SefareshNumber":
                    dv.Columns["SefareshNumber"].Visible = !dv.Columns["SefareshNumber"].Visible;
                    break;
                case "SefareshDate":
                    dv.Columns["SefareshDate"].Visible = !dv.Columns["SefareshDate"].Visible;
                    break;
                case "SefareshTime":
                    dv.Columns["SefareshTime"].Visible = !dv.Columns["SefareshTime"].Visible;
                    break;
                case "TahvilDate":
                    dv.Columns["TahvilDate"].Visible = !dv.Columns["TahvilDate"].Visible;
                    break;
                case "TahvilTime":
                    dv.Columns["TahvilTime"].Visible = !dv.Columns["TahvilTime"].Visible;
                    break;
                case "Comment":
                    dv.Columns["Comment"].Visible = !dv.Columns["Comment"].Visible;
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
                case "SanadCommentLine":
                    dv.Columns["SanadCommentLine"].Visible = !dv.Columns["SanadCommentLine"].Visible;
                    break;
                case "ErjaDay":
                    dv.Columns["ErjaDay"].Visible = !dv.Columns["ErjaDay"].Visible;
                    break;
                case "ErjaDate":
                    dv.Columns["ErjaDate"].Visible = !dv.Columns["ErjaDate"].Visible;
                    break;
                case "ErjaTime":
                    dv.Columns["ErjaTime"].Visible = !dv.Columns["ErjaTime"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;

            }
            // Saves the visibility and width the column has after the flip, so the next opening
            // takes the else branch of the constructor and restores them.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionErjaaatOfSefareshChapList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);


        }

        /// <summary>
        /// Selects cells by column position rather than by name, so a change in the column order of
        /// the FindDTO result changes which cells get converted.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 10 || e.ColumnIndex == 12 || e.ColumnIndex == 18)
            {
                // Only the displayed value changes: the cell shows the Shamsi string that
                // MiladiToShamsi returns, while the bound data keeps the original DateTime.
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }


        }


        /// <summary>
        /// Opens the referral form for the selected row's referral id and order id.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(Object sender, EventArgs e)
        {

            // CurrentRow is null when the grid has no rows, and then the click does nothing.
            if (dataGridView1.CurrentRow != null)
            {
                int EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSectionErjaaatOfSefareshChapId"].Value);
                int SefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshChapId"].Value);
                // Opens modally; the grid is not reloaded afterward, so any changes show only
                // after the next find.
                EdariSectionErjaaatOfSefareshChapForm frm1 = new EdariSectionErjaaatOfSefareshChapForm(EdariSectionErjaaatOfSefareshChapId, SefareshChapId);
                frm1.ShowDialog();
            }


        }

        /// <summary>
        /// Records a return for the selected referral after the reason dialog closes with OK; any
        /// other dialog result stores nothing.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(Object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSectionErjaaatOfSefareshChapId"].Value);

                // The return reason is read from the dialog's _ReasonOfBargashti once it closes
                // with OK.
                EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm frm = new EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm();
                if (frm.ShowDialog() == DialogResult.OK )
                {
                    
                    EdariSectionErjaaatOfSefareshChapResultDATA EdariSectionErjaaatOfSefareshChapResult_Data = new EdariSectionErjaaatOfSefareshChapResultDATA();
                    EdariSectionErjaaatOfSefareshChapResult_Data.EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChapId;
                    EdariSectionErjaaatOfSefareshChapResult_Data.IsBargashti = true;
                    EdariSectionErjaaatOfSefareshChapResult_Data.ReasonOfBargashti = frm._ReasonOfBargashti;

                    // One DateTime.Now value feeds both the Shamsi date and the weekday, so the
                    // two always describe the same day.
                    DateTime Date = DateTime.Now;
                    string ShamsiDate = m_CommonDA.MiladiToShamsi(Date);
                    string Time = m_CommonDA.CurrentTimeLong();
                    // Goes through the Shamsi string and back, so MyDate holds whatever
                    // ShamsiToMiladi rebuilds from that string, while the clock time travels
                    // separately in MyTime.
                    DateTime MyDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    string  MyTime = Time;

                    EdariSectionErjaaatOfSefareshChapResult_Data.MyDate = MyDate;
                    EdariSectionErjaaatOfSefareshChapResult_Data.MyTime = MyTime;
                    EdariSectionErjaaatOfSefareshChapResult_Data.MyDay = m_CommonDA.RetDayOfWeak(Date);
                    EdariSectionErjaaatOfSefareshChapResult_Data.UserId = HomePage.CurrentUser_Data.UserId;
                    // Inserts the return record; the grid is not reloaded, so the list does not
                    // change until the next find.
                    m_EdariSectionErjaaatOfSefareshChapResultDA.Insert(EdariSectionErjaaatOfSefareshChapResult_Data);
                }
            }
            


        }

       
        /// <summary>
        /// Each radio handler runs both for the button being checked and for the one being
        /// unchecked, so the selected mode's box and button are enabled and the previous mode's are
        /// disabled.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mosavi.Enabled = this.radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = this.radioButton_Mosavi.Checked;
            // Moves focus back to the starts-with search box after every switch of mode.
            this.textBox_StartWith.Focus();

        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Kamtar.Enabled = this.radioButton_Kamtar.Checked;
            this.maskedEditBox_Kamtar.Enabled = this.radioButton_Kamtar.Checked;
            this.textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Bishtar.Enabled = this.radioButton_Bishtar.Checked;
            this.button_Bishtar.Enabled = this.radioButton_Bishtar.Checked;
            this.textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mabayn1.Enabled = this.radioButton_Mabayn.Checked;
            this.maskedEditBox_Mabayn2.Enabled = this.radioButton_Mabayn.Checked;
            this.button_Mabayn.Enabled = this.radioButton_Mabayn.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// The all-dates mode has no date box, so only its find button follows the radio.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Hame.Enabled = this.radioButton_Hame.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Each date box uses the same two checks: first the length, then ShamsiDateIsTrue.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ten characters is the full length of the "0000/00/00" mask, slashes included; for
            // example, "1402/05/03" passes this test, and any shorter text is rejected before the
            // calendar check.
            if (this.maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mosavi.Select();
                // Setting Cancel keeps focus in the box, so the user cannot leave it until the
                // date is accepted.
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mosavi.Select();
                    e.Cancel = true;

                }

            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Kamtar.Select();
                    e.Cancel = true;

                }

            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Bishtar.Select();
                    e.Cancel = true;

                }

            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;

                }

            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;

                }

            }

        }

        /// <summary>
        /// Reloads the grid with rows whose chosen date equals the entered day.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string MiladyString;
            string MiladyDay;

            // Relies on the Validating handler having accepted the box text, since the text is
            // converted without any check of its own.
            DateTime MyDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            MiladyString = MyDateTime.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // Keeps the text before the first space, the date part written as yyyyMMdd in the
            // invariant culture, which the server reads the same whatever the machine's culture.
            MiladyDay = MiladyString.Substring(0, MiladyString.IndexOf(' '));

            //بر حسب تاریخ ارجاع
            int SelectedIndex1 = comboBox_DateType.SelectedIndex;
            // Index 0 filters on ErjaDate alone; index 1 filters on SefareshChapFinishedDate and
            // also requires the finished flag.
            switch (SelectedIndex1)
            {
                case (0):
                    // The referral date leaves the finished test to the status fragments. The
                    // finish date carries its own, so with "finish date" chosen while "in
                    // progress" is selected, both =1 and =0 are required at once, and no rows
                    // come back.
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate='" + MiladyDay + "')";
                    break;
                case (1):
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinishedDate='" + MiladyDay + "') AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=1 )";
                    break;
            }
            // The status fragments are taken as they stand now, so a status radio changed since
            // the last reload takes effect here.
            dataGridView1.DataSource = m_EdariSectionErjaaatOfSefareshChapDA.FindDTO(
                        myWhereStr + _WhereDate + _WhereDarjaryan + _WhereIsFinished + " order by " + ColumnSearch + _SortMode);


        }

        /// <summary>
        /// Reloads the grid with rows whose chosen date is strictly before the entered day.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string MiladyString;
            string MiladyDay;

            DateTime MyDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            // For example, a converted DateTime of 2023-07-25 14:30:00 formats as "20230725
            // 14:30:00", and the next line cuts it at the space to "20230725".
            MiladyString = MyDateTime.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            MiladyDay = MiladyString.Substring(0, MiladyString.IndexOf(' '));

            //بر حسب تاریخ ارجاع
            int SelectedIndex1 = comboBox_DateType.SelectedIndex;
            switch (SelectedIndex1)
            {
                case (0):
                    // The comparison is strict, so rows dated on the entered day itself are left
                    // out.
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate<'" + MiladyDay + "')";
                    break;
                case (1):
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinishedDate<'" + MiladyDay + "') AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=1 )";
                    break;
            }

            dataGridView1.DataSource = m_EdariSectionErjaaatOfSefareshChapDA.FindDTO(
                        myWhereStr + _WhereDate + _WhereDarjaryan + _WhereIsFinished + " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Reloads the grid with rows whose chosen date is strictly after the entered day; as with
        /// the less-than button, the entered day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string MiladyString;
            string MiladyDay;

            DateTime MyDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            MiladyString = MyDateTime.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            MiladyDay = MiladyString.Substring(0, MiladyString.IndexOf(' '));

            //بر حسب تاریخ ارجاع
            int SelectedIndex1 = comboBox_DateType.SelectedIndex;
            switch (SelectedIndex1)
            {
                case (0):
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate>'" + MiladyDay + "')";
                    break;
                case (1):
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinishedDate>'" + MiladyDay + "') AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=1 )";
                    break;
            }

            dataGridView1.DataSource = m_EdariSectionErjaaatOfSefareshChapDA.FindDTO(
                        myWhereStr + _WhereDate + _WhereDarjaryan + _WhereIsFinished + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Reloads the grid with rows whose chosen date falls between the two entered days, both
        /// days included.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {

            string MiladyString1;
            string MiladyDay1;
            string MiladyString2;
            string MiladyDay2;

            DateTime MyDateTime1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            MiladyString1 = MyDateTime1.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            MiladyDay1 = MiladyString1.Substring(0, MiladyString1.IndexOf(' '));

            DateTime MyDateTime2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            MiladyString2 = MyDateTime2.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            MiladyDay2 = MiladyString2.Substring(0, MiladyString2.IndexOf(' '));

            //بر حسب تاریخ ارجاع
            int SelectedIndex1 = comboBox_DateType.SelectedIndex;
            switch (SelectedIndex1)
            {
                case (0):
                    // Both ends are inclusive; when the first box holds the later day, for example
                    // 20230801 and 20230701, the two conditions exclude each other and the grid
                    // comes back empty.
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate>='" + MiladyDay1 + "')  AND ( dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate<='" + MiladyDay2 + "')";
                    break;
                case (1):
                    _WhereDate = " AND ( dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinishedDate>='" + MiladyDay1 + "')  AND ( dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinishedDate<='" + MiladyDay2 + "')  AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=1 )";
                    break;
            }

            dataGridView1.DataSource = m_EdariSectionErjaaatOfSefareshChapDA.FindDTO(
                        myWhereStr + _WhereDate + _WhereDarjaryan + _WhereIsFinished + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Removes the date condition and reloads, so only the status fragments filter the rows.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            _WhereDate = "";
            dataGridView1.DataSource = m_EdariSectionErjaaatOfSefareshChapDA.FindDTO(
                        myWhereStr + _WhereDate + _WhereDarjaryan + _WhereIsFinished + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// This radio shares its group with radioButton_Finished, so this handler also runs when
        /// the other one is checked and then clears this fragment.
        /// </summary>
        private void radioButton_Darjaryan_CheckedChanged(object sender, EventArgs e)
        {
            // Only the fragment changes here; the grid keeps its current rows until one of the
            // find buttons reloads it.
            if (radioButton_Darjaryan.Checked == true)
                _WhereDarjaryan = " AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=0 ) ";
            else
                _WhereDarjaryan = "  ";
        }

        /// <summary>
        /// Mirrors the in-progress handler: checking this radio adds the finished=1 condition, and
        /// unchecking it leaves a blank fragment that adds nothing to the query.
        /// </summary>
        private void radioButton_Finished_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Finished.Checked == true)
                _WhereIsFinished = " AND (ISNULL(dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapFinished,0)=1) ";
            else
                _WhereIsFinished = "  ";
        }
    }
}

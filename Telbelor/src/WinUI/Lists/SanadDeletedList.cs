/*
 * Browses SanadDeleted records in the master grid and shows the lines of the current record in the
 * second grid. The master grid is filtered by a date condition on either SanadDate or DeletedDate,
 * optionally narrowed by a text search. Three fields carry the query state.
 * WhereSanadDateSqlDataGrid is the date condition and WhereSqlDataGrid the full WHERE clause built
 * on it, while ColumnSearch and _SortMode give the ORDER BY. Every handler rebuilds the query from
 * them and rebinds through m_SanadDeletedDA.FindDTO. Column widths and window bounds are saved per
 * user through SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Net;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Reuses the grids, split container, search boxes and search-mode radio buttons inherited from
    /// BaseList1. It adds the date-range group box and the choice between filtering on the record
    /// date or the deletion date.
    /// </summary>
    public class SanadDeletedList : BaseList1
    {

        //Variable
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Date condition without the WHERE keyword, so text searches can append it after AND. Only
        /// the date buttons replace it; text searches keep it.
        /// </summary>
        private string WhereSanadDateSqlDataGrid = "";
        /// <summary>
        /// Grid column name that the text searches look in and the list is ordered by. It starts as
        /// SanadDate and changes on a header click.
        /// </summary>
        private string ColumnSearch = "SanadDate";
        /// <summary>
        /// Sort direction spliced into every ORDER BY. A header click flips it between " ASC " and
        /// " DESC ", and the label checks compare against these exact strings, spaces included.
        /// </summary>
        private string _SortMode = " ASC ";

        //Object
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-user settings store: column widths keyed by a grid prefix plus the column name, and
        /// the four window-bound values.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Supplies MiladiToShamsi, ShamsiToMiladi and ShamsiDateIsTrue for the date boxes, the
        /// filters and the cell formatting.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// FindDTO loads the master rows for a WHERE/ORDER BY string; FindListDTO loads the line
        /// rows.
        /// </summary>
        private SanadDeletedDA m_SanadDeletedDA;
        /// <summary>
        /// Per-machine settings keyed by the lower-cased host name, read once to choose the
        /// initially focused search box.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Holds designer components such as contextMenuStrip1, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        /// <summary>
        /// These two buttons decide whether the date buttons filter on SanadDate or on DeletedDate.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_SanadDeletedDate;
        private System.Windows.Forms.RadioButton radioButton_SanadDate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PrintSanadDeleted;

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls and hook their handlers
        /// before the code below uses them, and the grids must be bound before their columns can be
        /// renamed or resized.
        /// </summary>
        public SanadDeletedList()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SanadDeletedDA = new SanadDeletedDA();

            this.Text = "اسناد حذف شده";

            // All five date boxes start at today's Shamsi date, so any comparison can run without
            // typing a date.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = maskedEditBox_Mosavi.Text;
            maskedEditBox_Bishtar.Text = maskedEditBox_Mosavi.Text;
            maskedEditBox_Mabayn1.Text = maskedEditBox_Mosavi.Text;
            maskedEditBox_Mabayn2.Text = maskedEditBox_Mosavi.Text;

            // The starting filter is SanadDate equal to today. ShamsiToMiladi turns the box text
            // into a DateTime. The invariant culture keeps the Gregorian eight-digit yyyyMMdd form
            // whatever the thread culture is.
            WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.SanadDate='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

            // Checking this raises radioButton_Mosavi_CheckedChanged, which enables the equal-date
            // box and button. The other options never got a CheckedChanged, so their controls are
            // disabled by hand below, button_Hame included.
            this.radioButton_Mosavi.Checked = true;

            this.maskedEditBox_Kamtar.Enabled = false;
            this.button_Kamtar.Enabled = false;
            this.maskedEditBox_Bishtar.Enabled = false;
            this.button_Bishtar.Enabled = false;
            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn2.Enabled = false;
            this.button_Mabayn.Enabled = false;
            this.button_Hame.Enabled = false;

            //---------------------------------------------------------------------
            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            ////---------------------------------------------
            this.dataGridView1.Columns["SanadDeletedId"].Visible = false;
            // Headers are set by column name, so every name here must match a field that FindDTO
            // returns.
            this.dataGridView1.Columns["SanadId"].HeaderText = "شماره ثابت سند";
            this.dataGridView1.Columns["SanadDate"].HeaderText = "تاريخ سند";
            this.dataGridView1.Columns["Comment"].HeaderText = "شرح سند";
            this.dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            this.dataGridView1.Columns["SaveFromInvoice"].HeaderText = "سند منتج از درج فاكتور";
            this.dataGridView1.Columns["SaveFromAuto"].HeaderText = "سند اتوماتيك";
            this.dataGridView1.Columns["UserName"].HeaderText = "کاربر ثبت کننده";
            this.dataGridView1.Columns["StatusName"].HeaderText = "وضعيت";
            this.dataGridView1.Columns["DeletedUserName"].HeaderText = "کاربر حذف کننده";
            this.dataGridView1.Columns["DeletedDate"].HeaderText = "تاریخ حذف";
            this.dataGridView1.Columns["DeletedTime"].HeaderText = "زمان حذف";
            this.dataGridView1.Columns["ReasonOfDelete"].HeaderText = "علت حذف سند";
            ////--------------------
            if (this.dataGridView1.RowCount == 0)
            {
                // With no master row, RowEnter never runs. The line grid is therefore bound here
                // with an id -1 filter so that its columns exist and can get their headers.
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE     (dbo.SanadDeleted.SanadDeletedId = -1 )");
                this.dataGridView2.Columns["SarfaslCode"].HeaderText = "کد سرفصل";
                this.dataGridView2.Columns["SarfaslName"].HeaderText = "نام سرفصل";
                this.dataGridView2.Columns["CommentLine"].HeaderText = "شرح سند";
                this.dataGridView2.Columns["Bed"].HeaderText = "بدهکار";
                this.dataGridView2.Columns["Bes"].HeaderText = "بستانکار";
                // N0 shows amounts with group separators and no decimals in the current culture,
                // e.g. 1234567.4 as 1,234,567.
                this.dataGridView2.Columns["Bed"].DefaultCellStyle.Format = "N0";
                this.dataGridView2.Columns["Bes"].DefaultCellStyle.Format = "N0";
            }
            //--------------
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            //---------------------------------------------------------------

            //Query
            //---------------------------------------------------------------
            IList<ListColumnDTO> dTOs = this.m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SanadDeletedList");
            // Applies saved widths. A setting named "SanadDeletedList" plus the column name, such
            // as SanadDeletedListComment, sets that column's width. The inner loop stops at the
            // first match, and columns without a setting keep their designer width.
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < dTOs.Count; j++)
                {
                    if ("SanadDeletedList" + this.dataGridView1.Columns[i].Name == dTOs[j].Name)
                    {
                        this.dataGridView1.Columns[i].Width = dTOs[j].ColWidth;
                        break;
                    }
                }
            }
            //---------------------------------------------------------------
            IList<ListColumnDTO> dTOs2 = this.m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SanadDetailDeletedList");
            // Does the same for the line grid, using the "SanadDetailDeletedList" prefix.
            for (int i = 0; i < this.dataGridView2.ColumnCount; i++)
            {
                for (int j = 0; j < dTOs2.Count; j++)
                {
                    if ("SanadDetailDeletedList" + this.dataGridView2.Columns[i].Name == dTOs2[j].Name)
                    {
                        this.dataGridView2.Columns[i].Width = dTOs2[j].ColWidth;
                        break;
                    }
                }
            }
            //---------------------------------------------------------------

            //بررسي تظيمات 
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet") == false)
                this.dataGridView1.Columns["SanadId"].Visible = false;
            //---------------------------------------------

            //----
            this.panel1.Visible = false;
            this.uiButton1.Enabled = false;

            //----
            label_SearchValue.Text = "تاريخ سند";
            //---------------------------------------------------------------
            //Query
            if (!this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                // The machine setting ShamelActiveInProductSearch chooses the focused box: the
                // starts-with box when it is false, the contains box otherwise. SendKeys then
                // queues a Left key press for the focused box.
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
        /// Runs when the form is first shown, after the constructor. The inherited toolbar is
        /// hidden and the form is shortened by the toolbar's height.
        /// </summary>
        private void SanadDeletedList_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            //Query
            int Left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormLeft");
            int Top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormTop");
            int Height = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormHeight");
            int Width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormWidth");
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }

            //---------------------
            tabControl1.TabPages[0].Text = "ليست اسناد حذف شده";
        }

        /// <summary>
        /// Puts the splitter back at 291 pixels every time the form is resized, overriding the
        /// designer's 305.
        /// </summary>
        private void SanadDeletedList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the bounds under the same four names that SanadDeletedList_Load reads back.
        /// </summary>
        private void SanadDeletedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDeletedListFormWidth", this.Width);
        }
        /// <summary>
        /// Saves the new width under the name the constructor looks up, so the next opening
        /// restores it.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDeletedList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDetailDeletedList" + e.Column.Name, this.dataGridView2.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Columns 3 and 10 are chosen by position, not by name. Their DateTime values are shown as
        /// Shamsi text, so the conversion follows the field order FindDTO returns.
        /// textBox_StartWith_TextChanged matches against this formatted text.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3 || e.ColumnIndex == 10)
            {
                e.Value = this.m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        /// <summary>
        /// Each time a master row becomes current, its lines are loaded, ordered by
        /// SanadDetailDeletedId. Headers and number formats are set again after every rebinding of
        /// the line grid.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only non-negative row indexes trigger a query.
            if (e.RowIndex >= 0)
            {
                // The hidden SanadDeletedId column supplies the key, which is concatenated into
                // the filter as a number.
                int SanadDeletedId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SanadDeletedId"].Value);

                //Query
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE     (dbo.SanadDeleted.SanadDeletedId = " + SanadDeletedId + ") ORDER BY dbo.SanadDetailDeleted.SanadDetailDeletedId ");
                this.dataGridView2.Columns["SarfaslCode"].HeaderText = "کد سرفصل";
                this.dataGridView2.Columns["SarfaslName"].HeaderText = "نام سرفصل";
                this.dataGridView2.Columns["CommentLine"].HeaderText = "شرح سند";
                this.dataGridView2.Columns["Bed"].HeaderText = "بدهکار";
                this.dataGridView2.Columns["Bes"].HeaderText = "بستانکار";
                this.dataGridView2.Columns["Bed"].DefaultCellStyle.Format = "N0";
                this.dataGridView2.Columns["Bes"].DefaultCellStyle.Format = "N0";
            }
        }
        /// <summary>
        /// A header click makes that column the search and sort column and flips the direction.
        /// Clicking the same header twice therefore sorts one way and then the other. Moving to a
        /// new header also flips the current direction instead of restarting ascending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With no current row there is no position to restore, so the click is ignored
            // entirely, sort direction included.
            if (dataGridView1.CurrentRow == null)
                return;
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            // ColumnSearch takes the column's Name, which the SQL uses; the label shows its header
            // text.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contains mode the typed text is reapplied to the new column, and SanadNumber is
            // matched on either SanadNumber1 or SanadNumber2. In any other mode only the date
            // condition remains.
            if (radioButton_Contain.Checked)
            {
                if (ColumnSearch != "SanadNumber")
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;
                else
                    WhereSqlDataGrid = " Where (1=1) AND ((SanadNumber1 Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR (SanadNumber2 Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ) AND " + WhereSanadDateSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
            }

            // Keeps the row position, not the record, so after reloading the same index is
            // selected even if it now holds a different record.
            int SelectedRow = dataGridView1.CurrentRow.Index;

            //----
            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            //-------------------------------------              
            //--------
            int RowCount = dataGridView1.RowCount;
            if (RowCount != 0)
            {
                // Clamps the old index to the new row count; an index equal to RowCount is past
                // the end, so the last row is used. Example: index 7 with 5 rows becomes 5, and
                // row 4 is selected.
                if (SelectedRow > RowCount)
                    SelectedRow = RowCount;
                if (SelectedRow == RowCount)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRow - 1].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = SelectedRow - 1;
                    dataGridView1.Rows[SelectedRow - 1].Selected = true;
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRow].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = SelectedRow;
                    dataGridView1.Rows[SelectedRow].Selected = true;
                }
            }
            //------------------
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            //------------------
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Rejects anything shorter or longer than ten characters, the length of a complete
        /// 0000/00/00 value, and then asks ShamsiDateIsTrue. Cancelling the event keeps focus in
        /// the box until the date is valid. The four handlers below repeat this check for their own
        /// boxes.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same check for the less-than date.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same check for the greater-than date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same check for the lower bound of the range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same check for the upper bound of the range.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when a radio button is checked and when it is unchecked. Each
        /// option therefore enables its own controls when chosen and disables them when another is
        /// chosen. Focus then returns to the starts-with box.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            this.button_Mosavi.Enabled = radioButton_Mosavi.Checked;

            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Enables or disables the less-than date box and button.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;

            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Enables or disables the greater-than date box and button.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            this.button_Bishtar.Enabled = radioButton_Bishtar.Checked;

            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Enables or disables both range boxes and the range button.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            this.maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            this.button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// The all-dates option has no box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Builds an equality condition on SanadDate or DeletedDate, whichever
        /// radioButton_SanadDate selects, and reloads the list.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            if (radioButton_SanadDate.Checked)
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.SanadDate='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            else
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.DeletedDate='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            // A date button replaces the whole WHERE clause, so an earlier contains filter is
            // dropped until it is searched again. In the ORDER BY, UserName is qualified with
            // dbo.Users and StatusName with dbo.Status. SanadNumber sorts by SanadNumber1 then
            // SanadNumber2 in the same direction, and any other name is used as it stands. Every
            // query in this class repeats this branch.
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            //--------
            if (this.dataGridView1.RowCount == 0)
            {
                // An empty result enters no row, so RowEnter would leave the previous record's
                // lines on screen. Rebinding with id -1 replaces them.
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
            }
        }
        /// <summary>
        /// Matches only dates strictly before the given date; that date itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            if (radioButton_SanadDate.Checked)
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.SanadDate<'" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            else
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.DeletedDate<'" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            //--------
            if (this.dataGridView1.RowCount == 0)
            {
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
            }
        }
        /// <summary>
        /// Matches only dates strictly after the given date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            if (radioButton_SanadDate.Checked)
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.SanadDate>'" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            else
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.DeletedDate>'" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            //--------
            if (this.dataGridView1.RowCount == 0)
            {
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
            }
        }
        /// <summary>
        /// Both ends are inclusive, with Mabayn1 the lower bound and Mabayn2 the upper. If Mabayn1
        /// is later than Mabayn2, no row matches.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            if (radioButton_SanadDate.Checked)
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.SanadDate>='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')  AND ( dbo.SanadDeleted.SanadDate<='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            else
            {
                WhereSanadDateSqlDataGrid = " ( dbo.SanadDeleted.DeletedDate>='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')  AND ( dbo.SanadDeleted.DeletedDate<='" + this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            }
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            //--------
            if (this.dataGridView1.RowCount == 0)
            {
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
            }
        }
        /// <summary>
        /// (1=1) matches every row and keeps the clause valid when text searches append " AND "
        /// plus this condition.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereSanadDateSqlDataGrid = " (1=1) ";
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

            if (ColumnSearch == "UserName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "StatusName")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            else if (ColumnSearch == "SanadNumber")
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            else
                this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            //--------
            if (this.dataGridView1.RowCount == 0)
            {
                this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
            }
        }

        /// <summary>
        /// Runs on uncheck too, so the body acts only when starts-with becomes the active mode. It
        /// drops any contains filter and reloads with the date condition alone. If starts-with text
        /// is present, it then moves to the first row that matches.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;

                if (ColumnSearch == "UserName")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                else if (ColumnSearch == "StatusName")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                else if (ColumnSearch == "SanadNumber")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                else
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                //-------------------------------------------------------------------

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < this.dataGridView1.RowCount; i++)
                    {
                        // Falls back to SanadDate when no search column is set.
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "تاریخ سند";
                            ColumnSearch = "SanadDate";
                        }
                        // Compares the raw cell value as text, unlike
                        // textBox_StartWith_TextChanged, which compares FormattedValue.
                        if (this.dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[ColumnSearch];
                            this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
                //--------
                if (this.dataGridView1.RowCount == 0)
                {
                    this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
                }
            }

        }
        /// <summary>
        /// Searches only the rows already loaded, without a query. It selects and scrolls to the
        /// first row whose displayed text in ColumnSearch starts with the trimmed input. Empty
        /// input matches the first row, and no match leaves the selection where it is.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                if (Convert.ToString(this.dataGridView1.Rows[i].Cells[ColumnSearch].FormattedValue).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[ColumnSearch];
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Server-side contains search on ColumnSearch within the current date condition; empty
        /// text does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;

                if (ColumnSearch == "UserName")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                else if (ColumnSearch == "StatusName")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                else if (ColumnSearch == "SanadNumber")
                {
                    // SanadNumber is matched against SanadNumber1 and SanadNumber2 joined with
                    // '/'. For example, 12 and 3 give '12/3', so typing 12/3 or 2/3 finds that
                    // record.
                    WhereSqlDataGrid = " Where (1=1) AND ( CAST(dbo.SanadDeleted.SanadNumber1 AS varchar(10))  + '/' + CAST(dbo.SanadDeleted.SanadNumber2 AS varchar(10)) Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;

                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);

                //--------
                if (this.dataGridView1.RowCount == 0)
                {
                    this.dataGridView2.DataSource = this.m_SanadDeletedDA.FindListDTO(" WHERE (dbo.SanadDeleted.SanadDeletedId = -1 )");
                }
            }
        }
        /// <summary>
        /// Up and Down move the current row while the user types in the contains box, keeping the
        /// cell in ColumnSearch. Handled stops the key from reaching the text box, and the
        /// selection never moves past the first or last row.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {

            if (this.dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index < this.dataGridView1.RowCount - 1)
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }

                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index > 0)
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            //------------------------

            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                // Enter runs the same query as button_Biyab_Click, including the joined
                // SanadNumber1/SanadNumber2 match.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;

                if (ColumnSearch == "UserName")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                else if (ColumnSearch == "StatusName")
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                else if (ColumnSearch == "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( CAST(dbo.SanadDeleted.SanadNumber1 AS varchar(10))  + '/' + CAST(dbo.SanadDeleted.SanadNumber2 AS varchar(10)) Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;

                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                    this.dataGridView1.DataSource = this.m_SanadDeletedDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the date-range controls inside uiGroupBox1 and places them in the left panel of
        /// splitContainer1. It hooks the Validating, CheckedChanged and Click handlers above, plus
        /// the events of the inherited textBox_StartWith, textBox_Contain, radioButton_StartWith
        /// and button_Biyab. radioButton_SanadDate starts checked, so the date buttons filter on
        /// SanadDate until the deletion-date option is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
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
            this.radioButton_SanadDate = new System.Windows.Forms.RadioButton();
            this.radioButton_SanadDeletedDate = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PrintSanadDeleted = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 529);
            this.panel1.Size = new System.Drawing.Size(868, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_SanadDeletedDate);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_SanadDate);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(868, 470);
            this.splitContainer1.SplitterDistance = 305;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(546, 434);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(554, 466);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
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
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 235);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 206);
            this.uiGroupBox1.TabIndex = 12;
            this.uiGroupBox1.Text = "محدوده تاريخ   ";
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(32, 173);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 16;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(32, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 15;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(32, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 14;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(32, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 13;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(32, 27);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 11;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(74, 143);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(74, 114);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(74, 84);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(74, 55);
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
            this.radioButton_Mabayn.Location = new System.Drawing.Point(192, 126);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 20);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين";
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(180, 85);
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
            this.radioButton_Kamtar.Location = new System.Drawing.Point(188, 55);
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
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(74, 26);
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
            this.radioButton_Hame.Location = new System.Drawing.Point(198, 174);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(50, 20);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(181, 28);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(67, 20);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // radioButton_SanadDate
            // 
            this.radioButton_SanadDate.AutoSize = true;
            this.radioButton_SanadDate.Checked = true;
            this.radioButton_SanadDate.Location = new System.Drawing.Point(183, 202);
            this.radioButton_SanadDate.Name = "radioButton_SanadDate";
            this.radioButton_SanadDate.Size = new System.Drawing.Size(78, 22);
            this.radioButton_SanadDate.TabIndex = 13;
            this.radioButton_SanadDate.TabStop = true;
            this.radioButton_SanadDate.Text = "تاریخ سند";
            this.radioButton_SanadDate.UseCompatibleTextRendering = true;
            this.radioButton_SanadDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_SanadDeletedDate
            // 
            this.radioButton_SanadDeletedDate.AutoSize = true;
            this.radioButton_SanadDeletedDate.Location = new System.Drawing.Point(46, 202);
            this.radioButton_SanadDeletedDate.Name = "radioButton_SanadDeletedDate";
            this.radioButton_SanadDeletedDate.Size = new System.Drawing.Size(80, 22);
            this.radioButton_SanadDeletedDate.TabIndex = 14;
            this.radioButton_SanadDeletedDate.Text = "تاریخ حذف";
            this.radioButton_SanadDeletedDate.UseCompatibleTextRendering = true;
            this.radioButton_SanadDeletedDate.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintSanadDeleted});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 26);
            // 
            // PrintSanadDeleted
            // 
            this.PrintSanadDeleted.Name = "PrintSanadDeleted";
            this.PrintSanadDeleted.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.PrintSanadDeleted.Size = new System.Drawing.Size(163, 22);
            this.PrintSanadDeleted.Text = "چاپ سند";
            // 
            // SanadDeletedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 610);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SanadDeletedList";
            this.Text = "SanadDeletedList";
            this.Load += new System.EventHandler(this.SanadDeletedList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SanadDeletedList_FormClosed);
            this.Resize += new System.EventHandler(this.SanadDeletedList_Resize);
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
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

/*
 * Lists rows from SarfaslDA.MororeHesabHaColList for the Col_Code and Moien_Code given to the
 * constructor, with sarfaslType 3, optionally limited to a SanadDate range taken from the two
 * masked date boxes. Every reload rebuilds the WHERE text the same way: the two codes, the type,
 * the date clauses in _FromDate and _ToDate (emptied when checkBox_WithDate is off), and in
 * contain mode a LIKE filter on the ColumnSearch column; ORDER BY uses ColumnSearch and _SortMode.
 * Header clicks choose ColumnSearch and flip the sort, the two search boxes either jump to a
 * prefix match or filter by substring, and Enter or a double-click opens a detail form and then
 * reloads in place. A right-click on a row under col codes 103 or 401 loads a customer for the
 * context menu, and window bounds and column widths are read and saved per user through
 * m_SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Lists
{
    public partial class MorooreHesabhaTafziliList : BaseList1
    {
        #region FillDataGridView

        /// <summary>
        /// Static, so the contain-filter text outlives this form and is put back into
        /// textBox_Contain by the Load handler of the next instance.
        /// </summary>
        public static string _ContainText = "";
        /// <summary>
        /// Name of the grid column used for ORDER BY, for the LIKE filter and for the prefix jump;
        /// header clicks change it.
        /// </summary>
        string ColumnSearch = "SarfaslCode";
        /// <summary>
        /// Holds " ASC " or " DESC " with its padding spaces, because it is appended straight after
        /// ColumnSearch in the ORDER BY text.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// SQL fragments for the date range; they hold the full AND clause, or "" when
        /// checkBox_WithDate is off.
        /// </summary>
        string _FromDate = "";
        string _ToDate = "";

        SarfaslDA m_SarfaslDA;
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// myWhereStr is the last WHERE text built, reused as is by the two AutoMaliForm reloads;
        /// the code and name fields keep the constructor arguments for every later rebuild.
        /// </summary>
        string myWhereStr, myColCode, myColName, myMoienCode, myMoienName;
        /// <summary>
        /// Builds the first query, sets header texts and number formats, enables the two menu items
        /// from the current user's flags and applies stored column widths, before Load runs.
        /// </summary>
        public MorooreHesabhaTafziliList(bool checkBox_WithDateChecked, string MiladiFromDate, string MiladiToDate, string ColCode, string MoienCode, string ColName, string MoienName)
        {
            InitializeComponent();
            dataGridView2.Visible = false;
            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            _ShowContextMenu = true;
            // The incoming dates are used as given here; later rebuilds take them from the masked
            // boxes through ShamsiToMiladi and keep the first 10 characters.
            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
            // The boxes get their text through m_CommonDA.MiladiToShamsi so that later handlers
            // can convert back with ShamsiToMiladi; both boxes need valid text before any handler
            // reads them.
            this.maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(MiladiFromDate)); ;
            this.maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(MiladiToDate)); ;
            // When true is passed, this change raises CheckedChanged, whose handler builds and
            // runs a query before myColCode and myMoienCode are set below; the query at the end of
            // this block replaces that result.
            this.checkBox_WithDate.Checked = checkBox_WithDateChecked;
            myColCode = ColCode;
            myColName = ColName;
            myMoienCode = MoienCode;
            myMoienName = MoienName;
            label3.Text = myColName + " - " + myMoienName;
            label4.Text = ColCode + " - " + MoienCode;
            // With the date option off, the range clauses are dropped, so all dates are included.
            if (checkBox_WithDate.Checked == false)
            {
                _FromDate = "";
                _ToDate = "";
            }
            // Same WHERE shape as every rebuild in this class, without the LIKE part, since the
            // contain filter is not applied at construction.
            myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
            // The column names used below (SarfaslCode, SumBed, Col_Code and so on) must exist in
            // this result, or the indexer lookups fail.
            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            dataGridView1.Columns["SarfaslCode"].HeaderText = "کد سرفصل";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["SumBed"].HeaderText = "بدهکار";
            dataGridView1.Columns["SumBes"].HeaderText = "بستانکار";
            dataGridView1.Columns["SumMandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص";
            dataGridView1.ReadOnly = true;
            // The code parts stay in the data but are hidden; myDoubleClick reads them back from
            // SarfaslCode instead.
            dataGridView1.Columns["Col_Code"].Visible = false;
            dataGridView1.Columns["Moien_Code"].Visible = false;
            dataGridView1.Columns["Tafzili_Code"].Visible = false;
            // "N0" shows the sums with group separators and no decimals, for example 1234567.8
            // shows as 1,234,568.
            dataGridView1.Columns["SumBed"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["SumBes"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["SumMandeh"].DefaultCellStyle.Format = "N0";
            // Each menu item is enabled when the user has its own flag or SuperVisor is set.
            DaryaftAzCustomer.Enabled = (HomePage.CurrentUser_Data.GetFromCustomer || HomePage.CurrentUser_Data.SuperVisor);
            PardakhtBeCustomer.Enabled = (HomePage.CurrentUser_Data.PayToCustomer || HomePage.CurrentUser_Data.SuperVisor);
            // Stored widths are rows whose Name is this form's name joined to a column name, read
            // for the current user.
            IList<ListColumnDTO> MyListColumns = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliList");

            // With nothing stored yet, every column is saved with width 100 under that joined key,
            // so the next opening finds entries.
            if (MyListColumns.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliList" + dataGridView1.Columns[i].Name, 100);
                }
            }
            else
            {
                // Each grid column is matched to its stored entry by the joined name; the inner
                // break stops at the first match, and columns with no entry keep their width.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    for (int j = 0; j < MyListColumns.Count; j++)
                    {
                        if ("MorooreHesabhaTafziliList" + dataGridView1.Columns[i].Name == MyListColumns[j].Name)
                        {
                            dataGridView1.Columns[dataGridView1.Columns[i].Name].Width = MyListColumns[j].ColWidth;
                            break;
                        }
                    }
                }
            }
            this.Text = "نمایش تراز حسابهای تفضیلی";
            tabControl1.TabPages[0].Text = "تراز حسابهای تفضیلی";
            // _SortMode is still " ASC " at this point, so the label always starts on the first
            // text.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Shows the header text of the column the prefix search works on, "SarfaslCode" at
            // start.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Restores the filter text and saved bounds; bounds are used only when both stored height
        /// and width are above 0, so a first opening keeps the designer size.
        /// </summary>
        private void MorooreHesabhaTafziliList_Load(object sender, EventArgs e)
        {
            textBox_Contain.Text = _ContainText;
            toolStrip1.Visible = false;
            // The toolbar is hidden and its height taken off the form, so the rest of the layout
            // does not leave an empty band.
            this.Height -= toolStrip1.Height;
            int myLeftSet = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListLeft");
            int myTopSet = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListTop");
            int myHeightSet = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListHeight");
            int myWidthSet = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListWidth");
            if (myHeightSet > 0 && myWidthSet > 0)
            {
                this.Left = myLeftSet;
                this.Top = myTopSet;
                this.Height = myHeightSet;
                this.Width = myWidthSet;

            }

            // Gives alternate rows a LightSteelBlue background with black text.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle1);

        }
        /// <summary>
        /// Picks the search and sort column from the clicked header and, for most columns, flips
        /// the sort and reloads.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
            // For these two columns no reload happens: ColumnSearch goes back to SarfaslCode and
            // the search controls are hidden, while the label still gets the clicked header's
            // text.
            if (ColumnSearch == "Tashkhis" || ColumnSearch == "SumMandeh")
            {
                ColumnSearch = "SarfaslCode";
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                this.uiGroupBox_SearchType.Visible = false;
                label_NoeSortValue.Visible = false;
                label_NoeSortText.Visible = false;
                label_SearchText.Visible = false;
                label_SearchValue.Visible = false;
            }
            else
            {
                this.uiGroupBox_SearchType.Visible = true;
                label_NoeSortValue.Visible = true;
                label_NoeSortText.Visible = true;
                label_SearchText.Visible = true;
                label_SearchValue.Visible = true;
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                // Each click on a sortable header flips the direction, so clicking the same header
                // twice gives ASC then DESC or the reverse.
                if (_SortMode == " ASC ")
                {
                    _SortMode = " DESC ";
                }
                else
                {
                    _SortMode = " ASC ";
                }
                string MiladiFromDate, MiladiToDate;
                // Dates come from the masked boxes each time, so edits made after construction are
                // included.
                MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
                // Clauses are built first and then emptied when unchecked, so the date boxes are
                // converted even when the range is not used.
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;



                // The substring filter is added only in contain mode; in start-with mode the grid
                // holds all rows and the textBox_StartWith handlers only move the current cell.
                if (radioButton_Contain.Checked)
                {
                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                }
                // Reassigning DataSource rebuilds the rows, so the current cell goes back to the
                // grid default.
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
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
        }

        /// <summary>
        /// Customer loaded by the last right-click on a row with a numeric Description; the two
        /// menu actions use it.
        /// </summary>
        CustomerData MyCustomerInList;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Fills the column at index 8 from the row's sumBed and sumBes values instead of the bound
        /// value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 8)
            {
                // Example: sumBed 500 and sumBes 300 shows "بد", 300 and 500 shows "بس", and equal
                // values show "---".
                if (Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBed"].Value) > Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBes"].Value))
                {
                    e.Value = "بد";
                }
                else if (Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBed"].Value) < Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBes"].Value))
                {
                    e.Value = "بس";
                }
                else
                {
                    e.Value = "---";
                }
            }
        }
        /// <summary>
        /// Opens the detail form for the current row, then rebuilds the query from the current
        /// controls, reloads, and puts the selection back at the same row index.
        /// </summary>
        void myDoubleClick()
        {
            string SarfaslCode = dataGridView1.CurrentRow.Cells["SarfaslCode"].Value.ToString();
            // SarfaslCode is split by position, so it must have at least 11 characters: for
            // "10312345678", Col_Code is "103", Moien_Code "1234" and Tafzili_Code "5678".
            string Col_Code = SarfaslCode.Substring(0, 3);
            string Moien_Code = SarfaslCode.Substring(3, 4);
            string Tafzili_Code = SarfaslCode.Substring(7, 4);
            string MiladiFromDate, MiladiToDate, mySarfaslName;
            // Dates are passed even when checkBox_WithDate is off; the form also receives the
            // checkbox state.
            MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
            mySarfaslName = dataGridView1.CurrentRow.Cells["SarfaslName"].Value.ToString();
            int rowIndexSelected = dataGridView1.CurrentRow.Index;
            // Shown modally, so the reload below runs only after it closes.
            MororeHesabHaSoorateRizForm myFormMororeHesabHaSoorateRizForm = new MororeHesabHaSoorateRizForm(checkBox_WithDate.Checked, MiladiFromDate, MiladiToDate, 3, Col_Code, myColName, Moien_Code, myMoienName, Tafzili_Code, mySarfaslName);
            myFormMororeHesabHaSoorateRizForm.ShowDialog();
            // The date boxes are read again after the dialog closes to build the query anew.
            string MiladiFromDate2, MiladiToDate2;
            MiladiFromDate2 = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            MiladiToDate2 = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate2 + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate2 + "') ";
            if (checkBox_WithDate.Checked == false)
            {
                _FromDate = "";
                _ToDate = "";
            }
            // Built from scratch so the contain filter and the current sort are kept in the
            // reload.
            myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
            if (radioButton_Contain.Checked)
            {
                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }
            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            // If the reload returns as many rows as the old index, the last row is chosen: old
            // index 4 with 4 rows selects index 3; otherwise the same index is kept.
            int rowsCount = dataGridView1.RowCount;
            if (rowsCount != 0)
            {
                if (rowIndexSelected == rowsCount)
                {
                    this.dataGridView1.CurrentCell = dataGridView1.Rows[rowIndexSelected - 1].Cells["SarfaslName"];
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = rowIndexSelected - 1;
                    this.dataGridView1.Rows[rowIndexSelected - 1].Selected = true;
                }
                else
                {
                    this.dataGridView1.CurrentCell = dataGridView1.Rows[rowIndexSelected].Cells["SarfaslName"];
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = rowIndexSelected;
                    this.dataGridView1.Rows[rowIndexSelected].Selected = true;
                }
            }
        }
        /// <summary>
        /// A double-click on the header row (RowIndex -1) only sets _TitleClick; a double-click on
        /// a data row opens the detail form when there is a current row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
            }
            else
            {
                _TitleClick = false;
            }
            if (e.RowIndex != -1)
            {
                if (dataGridView1.CurrentRow != null)
                    myDoubleClick();
            }
        }

        /// <summary>
        /// Enter opens the same detail form as a double-click.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from moving to the next row before the
                // form opens.
                e.Handled = true;
                if (dataGridView1.CurrentRow != null)
                    myDoubleClick();
            }
        }

        /// <summary>
        /// Opens the print form for the same codes and type 3.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string MiladiFromDate, MiladiToDate;
            MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);

            // Unlike the reload paths, empty strings are passed here when the date option is off,
            // rather than converted dates.
            if (checkBox_WithDate.Checked == false)
            {
                MiladiFromDate = "";
                MiladiToDate = "";
            }

            MorereHesabHaColAdvancedPrintForm myFormMorereHesabHaColAdvancedPrintForm = new MorereHesabHaColAdvancedPrintForm(MiladiFromDate, MiladiToDate, 3, myColCode, myMoienCode, myColName, myMoienName);
            myFormMorereHesabHaColAdvancedPrintForm.ShowDialog();
        }

        /// <summary>
        /// Saves location and size under four per-user keys that the Load handler reads back.
        /// </summary>
        private void MorooreHesabhaTafziliList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliListWidth", this.Width);
        }

        /// <summary>
        /// Every width change is saved under this form's name joined to the column name, the same
        /// key the constructor looks up.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaTafziliList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Sets the splitter to 291 on every resize, so any user drag of the splitter is undone by
        /// the next resize.
        /// </summary>
        private void MorooreHesabhaTafziliList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        #endregion

        /// <summary>
        /// Moves to the first row whose ColumnSearch value starts with the trimmed,
        /// SafeFarsiStr-processed text and scrolls it to the top; rows are not filtered.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // An empty text matches every value, so clearing the box jumps to the first row.
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    this.dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Only stores the text in the static field; filtering waits for Enter or the search
        /// button.
        /// </summary>
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }

        /// <summary>
        /// Up and Down move the grid row while focus stays in this box; Enter runs the contain
        /// search.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Moves stop at the first and last rows; e.Handled keeps the caret still.
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Enter on an empty box does nothing, so an empty filter never reaches the LIKE
            // clause.
            if (e.KeyCode == Keys.Enter)
            {
                // The query is rebuilt with the LIKE filter whatever radio button is checked, then
                // focus moves to the start-with box.
                if (textBox_Contain.Text.Length > 0)
                {

                    string MiladiFromDate, MiladiToDate;
                    MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                    MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
                    _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
                    _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
                    if (checkBox_WithDate.Checked == false)
                    {
                        _FromDate = "";
                        _ToDate = "";
                    }
                    myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                    dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                    textBox_StartWith.Select();
                }
            }
        }

        /// <summary>
        /// Enter hands focus to the grid; Up and Down step through rows the same way as in the
        /// contain box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dataGridView1.Select();
            }
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
        }

        /// <summary>
        /// Switching to start-with mode reloads without the LIKE filter and runs the prefix jump
        /// again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // Uses _FromDate and _ToDate as they are, without reading the date boxes again.
                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Puts back the SarfaslCode column and its label when ColumnSearch is
                        // null, before the value lookup.
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "کد حساب";
                            ColumnSearch = "SarfaslCode";
                        }
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            this.dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the contain search like Enter in textBox_Contain, but leaves focus where it is.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {

                string MiladiFromDate, MiladiToDate;
                MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Keeps focus in the box until its text is 10 characters long, as the "0000/00/00" mask
        /// fills it, and passes ShamsiDateIsTrue.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Length is checked first so a partly typed date gets the message without a call to
            // ShamsiDateIsTrue.
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else if (!this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Same check as the first date box, applied to the end date.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else if (!this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Reloads only when this box holds a date accepted by ShamsiDateIsTrue, so partial typing
        /// does not query.
        /// </summary>
        private void maskedEditBox_Mabayn1_TextChanged(object sender, EventArgs e)
        {
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text))
            {
                string MiladiFromDate, MiladiToDate;
                MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                // The other box is converted too, since both clauses are rebuilt together.
                MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
                if (radioButton_Contain.Checked)
                {
                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                }
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Mirror of the first date box handler, gated on the end date's validity.
        /// </summary>
        private void maskedEditBox_Mabayn2_TextChanged(object sender, EventArgs e)
        {
            if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text))
            {
                string MiladiFromDate, MiladiToDate;
                MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
                if (radioButton_Contain.Checked)
                {
                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                }
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Enables both date boxes to match the checkbox, moves focus to the first, and reloads
        /// with or without the range.
        /// </summary>
        private void checkBox_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mabayn1.Enabled = checkBox_WithDate.Checked;
            this.maskedEditBox_Mabayn2.Enabled = checkBox_WithDate.Checked;
            this.maskedEditBox_Mabayn1.Select();
            string MiladiFromDate, MiladiToDate;
            // Both boxes are converted even when the option is being turned off, so they must hold
            // text ShamsiToMiladi can read.
            MiladiFromDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            MiladiToDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
            if (checkBox_WithDate.Checked == false)
            {
                _FromDate = "";
                _ToDate = "";
            }
            myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND ( Moien_Code = '" + myMoienCode + "') AND (sarfaslType = 3) " + _FromDate + _ToDate;
            if (radioButton_Contain.Checked)
            {
                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SqlStringText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }
            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Doubles each single quote so the text stays inside the quoted LIKE pattern, for example
        /// O'Neil becomes O''Neil; null gives "".
        /// </summary>
        private static string SqlStringText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// _TitleClick records whether the last double-click was on the header row;
        /// _ShowContextMenu decides if the right-click menu opens.
        /// </summary>
        private bool _TitleClick;
        private bool _ShowContextMenu;

        /// <summary>
        /// Position of the last right-click on the grid, used to place the context menu.
        /// </summary>
        private int X_Click, Y_Click;
        /// <summary>
        /// Does nothing here; the detail form is opened from dataGridView1_CellDoubleClick and the
        /// Enter key.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Only right-clicks update the stored position.
        /// </summary>
        protected override void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                X_Click = e.X;
                Y_Click = e.Y;
            }
        }

        /// <summary>
        /// On a right-click on a data row, selects it and decides from its account whether to show
        /// the menu and which customer to load.
        /// </summary>
        protected override void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.Button == MouseButtons.Right)
            {
                dataGridView1.Rows[e.RowIndex].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells["SarfaslName"];
                // Only col codes 103 and 401 can show the menu; every other code turns it off.
                if (myColCode != "103" && myColCode != "401")  //حسابهای دریافتنی و پرداختنی
                {
                    _ShowContextMenu = false;
                }
                else
                {
                    // The row's SarfaslCode is looked up again to get its Description.
                    string mySarfaslCode = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["SarfaslCode"].Value);
                    SarfaslDATA mySarfas = m_SarfaslDA.GetSarfaslByCode(mySarfaslCode);
                    if (mySarfas != null)
                    {
                        // An empty Description or a missing record hides the menu; otherwise
                        // Description is parsed as a customer id, so a non-numeric value makes
                        // Convert.ToInt32 throw.
                        if (mySarfas.Description == "")
                        {
                            _ShowContextMenu = false;
                        }
                        else
                        {
                            _ShowContextMenu = true;
                            MyCustomerInList = m_CustomerDA.GetById(Convert.ToInt32(mySarfas.Description));
                        }
                    }
                    else
                    {
                        _ShowContextMenu = false;
                    }
                }

                if (_ShowContextMenu)
                {
                    // Placed relative to the form at the stored click position, moved down by 100
                    // pixels.
                    contextMenuStrip1.Show(this, X_Click, Y_Click + 100);
                }
            }
        }

        private void DaryaftAzCustomer_Click(object sender, EventArgs e)
        {
            DaryaftAzCustomerProc();
        }
        private void PardakhtBeCustomer_Click(object sender, EventArgs e)
        {
            PardakhtBeCustomerProc();
        }
        /// <summary>
        /// Opens AutoMaliForm with true for the loaded customer, then reloads using the stored
        /// myWhereStr and reselects by index.
        /// </summary>
        void DaryaftAzCustomerProc()
        {
            // Returns early when the name in SplashForm.myDataBase has an underscore after its
            // first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            // Nothing happens when no customer has been loaded by a right-click.
            if (MyCustomerInList != null)
            {
                // Index is taken before the dialog, because the reload below resets the current
                // cell.
                int rowIndexSelected = dataGridView1.CurrentRow.Index;
                AutoMaliForm myAutoMaliForm = new AutoMaliForm(true, MyCustomerInList);
                myAutoMaliForm.ShowDialog();
                // Reuses myWhereStr as last built, so the current filters stay, without reading
                // the date boxes again.
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                int rowsCount = dataGridView1.RowCount;
                if (rowsCount != 0)
                {
                    // Same reselect rule as in myDoubleClick, but the SumMandeh cell becomes
                    // current and the grid is not scrolled.
                    if (rowIndexSelected == rowsCount)
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[rowIndexSelected - 1].Cells["SumMandeh"];
                    }
                    else
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[rowIndexSelected].Cells["SumMandeh"];
                    }
                }
            }
        }
        /// <summary>
        /// Same as DaryaftAzCustomerProc but opens AutoMaliForm with false.
        /// </summary>
        void PardakhtBeCustomerProc()
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (MyCustomerInList != null)
            {
                // Taken before the modal form so the same row can be chosen after the reload.
                int rowIndexSelected = dataGridView1.CurrentRow.Index;

                AutoMaliForm myAutoMaliForm = new AutoMaliForm(false, MyCustomerInList);
                myAutoMaliForm.ShowDialog();


                // Reload and reselect follow the same steps and index rule as the other menu
                // action.
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                int rowsCount = dataGridView1.RowCount;
                if (rowsCount != 0)
                {
                    if (rowIndexSelected == rowsCount)
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[rowIndexSelected - 1].Cells["SumMandeh"];
                    }
                    else
                    {
                        this.dataGridView1.CurrentCell = dataGridView1.Rows[rowIndexSelected].Cells["SumMandeh"];
                    }
                }
            }
        }
    }
}

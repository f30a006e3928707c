/*
 * Shows one row per account with sarfaslType = 1 in dataGridView1, as returned by
 * m_SarfaslDA.MororeHesabHaColList for a WHERE text and an ORDER BY text. Each handler that
 * reloads the grid rebuilds myWhereStr from the fixed type condition, the optional date clauses in
 * _FromDate and _ToDate, and, for a contains search only, a Like clause; ColumnSearch and
 * _SortMode supply the ORDER BY. The date boxes hold Shamsi text that m_CommonDA converts to
 * DateTime before it goes into SQL. Enter or a double-click on a row opens a modal drill-down
 * dialog, then reloads the grid and restores the row position. Column widths and the form's
 * position and size are stored per user through m_SetupNetDA under keys starting with
 * "MorooreHesabhaKolList".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class MorooreHesabhaKolList : BaseList1
    {
        /// <summary>
        /// Supplies both the grid rows (MororeHesabHaColList) and the check, on drill-down, for
        /// rows below an account (MororeHesabHaList).
        /// </summary>
        SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Reads and writes per-user integer settings by name: column widths and the form's left,
        /// top, height and width.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Converts between Shamsi date text and DateTime, and checks whether Shamsi text is a
        /// valid date.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Used here only to read the record with id 1, whose date becomes the default start date.
        /// </summary>
        SanadDA m_SanadDA;
        /// <summary>
        /// WHERE text of the last grid query; every assignment starts it with " WHERE  (sarfaslType
        /// = 1) ", so the date and Like clauses, which begin with AND, can be appended.
        /// </summary>
        private string myWhereStr;

        /// <summary>
        /// Builds the first grid load before Load runs, then applies headers, formats and saved
        /// column widths.
        /// </summary>
        public MorooreHesabhaKolList()
        {
            // InitializeComponent must run first: it creates the controls and wires the
            // TextChanged handlers of the date boxes.
            InitializeComponent();
            // The data access objects must exist before the date boxes get text below, because
            // setting Text fires the TextChanged handlers, which call m_CommonDA and m_SarfaslDA.
            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            //-----دریافت اولین تاریخ----
            SanadDATA SanadInfo = m_SanadDA.GetSanadWithoutDetailsById(1);
            // Default range: from the date of record id 1 to today, both shown as Shamsi text.
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(SanadInfo.SanadDate);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string FromDateMiladi, ToDateMiladi;
            // The converted DateTime is written as yyyyMMdd with the invariant culture, so the
            // date text does not depend on the machine culture.
            FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            // The date goes into the SQL text as a quoted yyyyMMdd literal. These clauses start
            // with AND and must follow the WHERE built from sarfaslType.
            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDateMiladi + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDateMiladi + "') ";

            // The date boxes stay disabled until the date check box is ticked;
            // checkBox_WithDate_CheckedChanged toggles them.
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            // Only dataGridView1 is shown on this form.
            dataGridView2.Visible = false;
            // InitializeComponent does not set checkBox_WithDate as checked, so the first load
            // clears both date clauses and shows all dates; the clause texts are still built so
            // that the boxes hold usable values.
            if (checkBox_WithDate.Checked == false)
            {
                _FromDate = "";
                _ToDate = "";
            }

            // With the date filter off the text is just " WHERE  (sarfaslType = 1) "; with it on,
            // the two AND clauses follow, e.g. " WHERE  (sarfaslType = 1)  AND ( ... >='FROM') AND
            // ( ... <='TO') ".
            myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;

            // With the initial field values the order text is " ORDER BY SarfaslCode ASC ".
            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            // Columns are looked up by name, so these names must match the columns of the data
            // returned by MororeHesabHaColList.
            dataGridView1.Columns["SarfaslCode"].HeaderText = "کد سرفصل";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["SumBed"].HeaderText = "بدهکار";
            dataGridView1.Columns["SumBes"].HeaderText = "بستانکار";
            dataGridView1.Columns["SumMandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص";

      
            dataGridView1.ReadOnly = true;
            // The three code columns stay in the data (drill-down and searching can use them) but
            // are hidden from view.
            dataGridView1.Columns["Col_Code"].Visible = false;
            dataGridView1.Columns["Moien_Code"].Visible = false;
            dataGridView1.Columns["Tafzili_Code"].Visible = false;
            // N0 shows whole numbers with group separators of the current culture, e.g. 1234567.6
            // displays as 1,234,568.
            dataGridView1.Columns["SumBed"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["SumBes"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["SumMandeh"].DefaultCellStyle.Format = "N0";

            // Saved widths are keyed by the form name plus the column name, e.g.
            // "MorooreHesabhaKolListSarfaslName".
            IList<ListColumnDTO> lstListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolList");
            // With no saved entries for this user, every column is stored with width 100; the grid
            // itself keeps its current widths this time.
            if (lstListColumnDTO.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolList" + dataGridView1.Columns[i].Name, 100);
                }

            }
            else
            {
                // For each column the first saved entry with a matching key sets its width;
                // columns without an entry keep their width.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    for (int j = 0; j < lstListColumnDTO.Count; j++)
                    {
                        if ("MorooreHesabhaKolList" + dataGridView1.Columns[i].Name == lstListColumnDTO[j].Name)
                        {
                            dataGridView1.Columns[dataGridView1.Columns[i].Name].Width = lstListColumnDTO[j].ColWidth;
                            break;
                        }

                    }
                }
            }

            this.Text = "نمایش تراز حسابهای کل";
            tabControl1.TabPages[0].Text = "تراز حسابهای کل";
            // The label text follows _SortMode, which is " ASC " at this point.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // Indexes by column name, so ColumnSearch must name an existing grid column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Runs after the constructor, so the grid is already filled when the saved layout is
        /// applied.
        /// </summary>
        private void MorooreHesabhaKolList_Load(object sender, EventArgs e)
        {
            // _ContainText is static, so a newly opened form starts with the contains text last
            // typed in any instance.
            textBox_Contain.Text = _ContainText;
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden tool strip's height so no empty band is left.
            this.Height -= toolStrip1.Height;

            int FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListLeft");
            int FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListTop");
            int FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListHeight");
            int FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListWidth");
            // The saved position and size are applied only when both saved height and width are
            // above zero; otherwise the default layout stays.
            if (FormHeight > 0 && FormWidth > 0)
            {
                this.Left = FormLeft;
                this.Top = FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }
            // Alternate rows get a light blue background and black text.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();

            dataGridViewCellStyle1.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle1);
        }

        /// <summary>
        /// Column used both for ORDER BY and for the start-with and contains searches. Field
        /// initializers run before the constructor body, so the constructor's query already sees
        /// these values.
        /// </summary>
        string ColumnSearch = "SarfaslCode";
        /// <summary>
        /// Kept with its surrounding spaces; every comparison in this class matches the exact text
        /// " ASC ".
        /// </summary>
        string _SortMode = " ASC ";

        /// <summary>
        /// Date clause texts, empty when the date filter is off;
        /// radioButton_StartWith_CheckedChanged reuses whatever was stored last.
        /// </summary>
        string _FromDate = "";
        string _ToDate = "";

        /// <summary>
        /// A header click makes that column the search and sort column and flips the sort
        /// direction, then reloads.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // These two columns are not used for searching or sorting: the search column falls
            // back to SarfaslCode, the search controls are hidden and no reload or direction flip
            // happens.
            if (ColumnSearch == "Tashkhis" || ColumnSearch == "SumMandeh")
            {
                ColumnSearch = "SarfaslCode";
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                uiGroupBox_SearchType.Visible = false;
                label_NoeSortValue.Visible = false;
                label_NoeSortText.Visible = false;
                label_SearchText.Visible = false;
                label_SearchValue.Visible = false;
            }
            else
            {
                uiGroupBox_SearchType.Visible = true;
                label_NoeSortValue.Visible = true;
                label_NoeSortText.Visible = true;
                label_SearchText.Visible = true;
                label_SearchValue.Visible = true;
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

                // The direction flips on every accepted click, even when the column changes: from
                // SarfaslCode ASC, a click on SarfaslName gives SarfaslName DESC.
                if (_SortMode == " ASC ")
                {
                    _SortMode = " DESC ";
                }
                else
                {
                    _SortMode = " ASC ";
                }

                string FromDateMiladi, ToDateMiladi;
                FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDateMiladi + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDateMiladi + "') ";
          
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                
                myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                // The Like clause is added only in contains mode; single quotes are doubled so the
                // text stays inside the literal, e.g. O'Neil becomes 'O''Neil'.
                if (radioButton_Contain.Checked)
                {
                    myWhereStr += " AND ( " + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }

                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                if (_SortMode == " ASC ")
                    label_NoeSortValue.Text = "صعودی";
                else
                    label_NoeSortValue.Text = "نزولی";

                // Focus returns to the start-with box so typing continues the search.
                textBox_StartWith.Focus();
            }
        }
        /// <summary>
        /// For the column at index 8, the shown value is replaced by a label computed from the
        /// row's sumBed and sumBes.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 8)
            {
                // sumBed greater than sumBes gives the first label, the reverse gives the second,
                // and equal sums show "---"; e.g. 500 and 300 give the first label.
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
        /// Opens a drill-down dialog for the double-clicked account, then reloads the grid and
        /// restores the row position.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which is ignored.
            if (e.RowIndex != -1 && dataGridView1.CurrentRow != null)
            {
                string A = dataGridView1.CurrentRow.Cells["SarfaslCode"].Value.ToString();
                string B = dataGridView1.CurrentRow.Cells["SarfaslName"].Value.ToString();
                string FromDateMiladi, ToDateMiladi;
                // The dialogs get the first ten characters of the DateTime's default ToString()
                // text, a different form from the yyyyMMdd text used in this form's SQL.
                FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0,10);
                ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0,10);
                // Looks for rows of this account that have a Moien_Code but no Tafzili_Code; the
                // account code is quoted with doubled single quotes.
                IList<MororeHesabhaDTO> MororeHesabhaDTOList = m_SarfaslDA.MororeHesabHaList("where  (SarfaslMandeh.Col_Code ='" + A.Replace("'", "''") + "') AND  (SarfaslMandeh.Moien_Code <> '') AND (SarfaslMandeh.Tafzili_Code = '')");
                // If such rows exist the Moien list opens; otherwise the detail form opens with
                // level 1 and empty codes.
                if (MororeHesabhaDTOList.Count > 0)
                {
                    MorooreHesabhaMoienList MororeHesabhaMoienListForm;
                    MororeHesabhaMoienListForm = new MorooreHesabhaMoienList(checkBox_WithDate.Checked, FromDateMiladi, ToDateMiladi, A, B);
                    // ShowDialog blocks until the dialog closes, so the reload below sees any
                    // changes made in it.
                    MororeHesabhaMoienListForm.ShowDialog();
                }
                else
                {
                    MororeHesabHaSoorateRizForm MororeHesabHaSoorateRizFrm;
                    MororeHesabHaSoorateRizFrm = new MororeHesabHaSoorateRizForm(checkBox_WithDate.Checked, FromDateMiladi, ToDateMiladi,1, A,B, "", "", "", "");
                    MororeHesabHaSoorateRizFrm.ShowDialog();
                }
                
                // The index is read after the dialog closes, from the row still current in the old
                // data.
                int OldIndex;
                OldIndex = dataGridView1.CurrentRow.Index;
                string FromDate, ToDate;
                FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDate + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDate + "') ";

                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                
                // The reload keeps the date filter and the sort but drops any contains clause of
                // an earlier search.
                myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                int NewCount;
                NewCount = dataGridView1.RowCount;
                if (NewCount != 0)
                {
                    // If the old index equals the new row count, e.g. index 9 with 9 rows, the
                    // last row (index 8) is selected instead.
                    if (OldIndex == NewCount)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[OldIndex - 1].Cells["SarfaslName"];
                        dataGridView1.FirstDisplayedScrollingRowIndex = OldIndex - 1;
                        dataGridView1.Rows[OldIndex - 1].Selected = true;
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[OldIndex].Cells["SarfaslName"];
                        dataGridView1.FirstDisplayedScrollingRowIndex = OldIndex;
                        dataGridView1.Rows[OldIndex].Selected = true;
                    }
                }
            }
        }
        /// <summary>
        /// Enter on a row does the same drill-down and reload as a double-click; both copies must
        /// be kept in step.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the grid from moving to the next row on Enter.
                e.Handled = true;
                if (dataGridView1.CurrentRow != null)
                {
                    #region code
                    string A = dataGridView1.CurrentRow.Cells["SarfaslCode"].Value.ToString();
                    string B = dataGridView1.CurrentRow.Cells["SarfaslName"].Value.ToString();
                    string FromDateMiladi, ToDateMiladi;
                    // Same ten-character date text as in the double-click handler.
                    FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0,10);
                    ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0,10);
                    // Same check for Moien rows without a Tafzili code as in the double-click
                    // handler.
                    IList<MororeHesabhaDTO> MororeHesabhaDTOList = m_SarfaslDA.MororeHesabHaList("where  (SarfaslMandeh.Col_Code ='" + A.Replace("'", "''") + "') AND  (SarfaslMandeh.Moien_Code <> '') AND (SarfaslMandeh.Tafzili_Code = '')");
                    if (MororeHesabhaDTOList.Count > 0)
                    {
                        MorooreHesabhaMoienList MororeHesabhaMoienListForm;
                        MororeHesabhaMoienListForm = new MorooreHesabhaMoienList(checkBox_WithDate.Checked, FromDateMiladi, ToDateMiladi, A, B);
                        MororeHesabhaMoienListForm.ShowDialog();
                    }
                    else
                    {
                        MororeHesabHaSoorateRizForm MororeHesabHaSoorateRizFrm;
                        MororeHesabHaSoorateRizFrm = new MororeHesabHaSoorateRizForm(checkBox_WithDate.Checked, FromDateMiladi, ToDateMiladi, 1, A, B, "", "", "", "");
                        MororeHesabHaSoorateRizFrm.ShowDialog();
                    }

                    // The row position is read after the dialog closes, as in the double-click
                    // handler.
                    int OldIndex;
                    OldIndex = dataGridView1.CurrentRow.Index;
                    string FromDate, ToDate;
                    FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDate + "') ";
                    _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDate + "') ";
                    
                    if (checkBox_WithDate.Checked == false)
                    {
                        _FromDate = "";
                        _ToDate = "";
                    }
                   
                    // Like the double-click reload, this drops any contains clause.
                    myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                    dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                int NewCount;
                NewCount = dataGridView1.RowCount;
                if (NewCount != 0)
                {
                    // When the old index equals the new row count, the last row is selected
                    // instead, e.g. index 9 with 9 rows selects index 8.
                    if (OldIndex == NewCount)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[OldIndex - 1].Cells["SarfaslName"];
                        dataGridView1.FirstDisplayedScrollingRowIndex = OldIndex - 1;
                        dataGridView1.Rows[OldIndex - 1].Selected = true;
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[OldIndex].Cells["SarfaslName"];
                        dataGridView1.FirstDisplayedScrollingRowIndex = OldIndex;
                        dataGridView1.Rows[OldIndex].Selected = true;
                    }
                }
                #endregion code

            }
        }
        }
        /// <summary>
        /// Opens the advanced print form for level 1 with empty codes; only the date range is
        /// passed, not the search filter or sort.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string FromDateMiladi, uPTODateMiladi;
            FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0,10);
            uPTODateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0,10);
            // With the date filter off, both dates are passed as empty strings.
            if (checkBox_WithDate.Checked == false)
            {
                FromDateMiladi = "";
                uPTODateMiladi = "";

            }
            Telbelor.WinUI.Forms.AdvancedPrintForm.MorereHesabHaColAdvancedPrintForm MorereHesabHamelFrm;
            MorereHesabHamelFrm = new Telbelor.WinUI.Forms.AdvancedPrintForm.MorereHesabHaColAdvancedPrintForm(FromDateMiladi, uPTODateMiladi, 1, "", "", "", "");
            MorereHesabHamelFrm.ShowDialog();
        }

        /// <summary>
        /// Saves position and size on close so that Load can restore them next time.
        /// </summary>
        private void MorooreHesabhaKolList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolListWidth", this.Width);
        }

        /// <summary>
        /// Every width change is saved at once, under the same key the constructor reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaKolList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Every resize resets the splitter to 291, overriding the 304 set by InitializeComponent.
        /// </summary>
        private void MorooreHesabhaKolList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Moves the current cell to the first row, in the grid's current order, whose
        /// search-column text starts with the trimmed input; no match leaves the selection as it
        /// was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            string s;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                s = dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString();
                // StartsWith with an empty string is true, so clearing the box jumps to the first
                // row.
                bool testString = s.StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                if (testString == true)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Up and Down move the grid selection while focus stays in the box; Enter runs a contains
        /// search in the database.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Handled stops the text box from also acting on the arrow key.
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                // Empty text does nothing on Enter, so the grid keeps its last filter.
                if (textBox_Contain.Text.Length > 0)
                {
                    string FromDateMiladi, uPTODateMiladi;
                    FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    uPTODateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    #region code
                    _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDateMiladi + "') ";
                    _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + uPTODateMiladi + "') ";
                    
                    if (checkBox_WithDate.Checked == false)
                    {
                        _FromDate = "";
                        _ToDate = "";
                    }
                    
                    myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                    // Single quotes are doubled after SafeFarsiStr so the search text stays inside
                    // the Like literal.
                    myWhereStr += " AND ( " + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                    dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                    // After the search, focus moves to the start-with box.
                    textBox_StartWith.Select();
                    #endregion code
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by all instances; TextChanged writes it and Load reads it.
        /// </summary>
        public static string _ContainText = "";
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }

        /// <summary>
        /// Enter moves focus to the grid, where Enter then opens the drill-down; Up and Down move
        /// the selection as in the contains box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the start-with option becomes checked, not when it is unchecked.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // The filter is rebuilt without the contains clause of the last search.
                myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                // After the reload, an existing start-with text is searched again as in
                // textBox_StartWith_TextChanged.
                if (textBox_StartWith.Text.Length > 0)
                {
                    string s;
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Falls back to SarfaslCode and resets the search label if no search
                        // column is set.
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "کد حساب";

                            ColumnSearch = "SarfaslCode";
                        }
                        s = dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString();
                        bool testString = s.StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                        if (testString == true)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same contains search as Enter in the contains box; it does nothing when that
        /// box is empty.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                string FromDateMiladi, uPTODateMiladi;
                FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                uPTODateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                #region code
                string FromDate, ToDate;
                FromDate = FromDateMiladi;
                ToDate = uPTODateMiladi;
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDate + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDate + "') ";

                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                
                myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                myWhereStr += " AND ( " + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
                #endregion code
            }
        }

        /// <summary>
        /// Keeps focus in the start date box until it holds a valid Shamsi date.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A full entry for the 0000/00/00 mask is ten characters; shorter text is rejected
            // before the calendar check.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                // Cancel keeps focus in the box, so the user cannot leave it with a bad date.
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks as the start date box, for the end date.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Turns the date filter on or off and reloads the grid.
        /// </summary>
        private void checkBox_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = checkBox_WithDate.Checked;
            maskedEditBox_Mabayn2.Enabled = checkBox_WithDate.Checked;
            maskedEditBox_Mabayn1.Select();
            // When the filter is turned off the boxes are reset to the defaults; setting their
            // text also fires their TextChanged handlers, each of which may reload the grid before
            // the reload below.
            if (checkBox_WithDate.Checked == false)
            {
                SanadDATA SanadInfo = m_SanadDA.GetSanadWithoutDetailsById(1);
                maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(SanadInfo.SanadDate);
                maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            }
            string FromDateMiladi, ToDateMiladi;
            FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDateMiladi + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDateMiladi + "') ";
            
            // With the filter off, the clauses computed above are cleared and the grid shows all
            // dates.
            if (checkBox_WithDate.Checked == false)
            {
                _FromDate = "";
                _ToDate = "";
            }
            
            myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;

            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Reloads only when this box holds a valid Shamsi date, so partly typed text causes no
        /// query; the end date box is not checked here.
        /// </summary>
        private void maskedEditBox_Mabayn1_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                string FromDateMiladi, ToDateMiladi;
                FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDateMiladi + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDateMiladi + "') ";
                
                // The reload also runs with the date filter off, with empty clauses; any contains
                // clause of an earlier search is dropped.
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                
                myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;

                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Same as the start date handler, triggered by a valid end date; the start date box is not
        /// checked here.
        /// </summary>
        private void maskedEditBox_Mabayn2_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                string FromDateMiladi, ToDateMiladi;
                FromDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                ToDateMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + FromDateMiladi + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + ToDateMiladi + "') ";
                
                if (checkBox_WithDate.Checked == false)
                {
                    _FromDate = "";
                    _ToDate = "";
                }
                
                myWhereStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;

                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }
        }
    }
}

/*
 * Lists merged records that match a chosen date condition, and shows the detail lines of whichever
 * row the user enters in a second grid. Five date buttons each replace the date condition held in
 * WhereSanadDateSqlDataGrid. The contain search and column-header clicks combine that condition
 * with a Like filter and a sort order. Every reload passes WhereSqlDataGrid + " Order By " +
 * ColumnSearch + _SortMode to FindMergeSanadDTO. Window bounds and grid column widths are saved
 * per user through SetupNetDA when they change or the form closes, and are read back on
 * construction and load.
 */
namespace Telbelor.WinUI.Lists
{
    using System;
	using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;

    public partial class MergeSanadList : BaseList1
    {
        #region ========Members========
        /// <summary>
        /// The full filter handed to FindMergeSanadDTO; every assignment after the constructor's
        /// reset starts it with " AND ", so it is always appended to a condition rather than
        /// standing alone.
        /// </summary>
        string WhereSqlDataGrid = "";
        /// <summary>
        /// The date condition on its own, kept apart so the plain reload and the Like filter can
        /// both reattach it without losing the chosen date range.
        /// </summary>
        string WhereSanadDateSqlDataGrid = "";
        /// <summary>
        /// Column name used twice: in the ORDER BY text and to look up the cell that the start-with
        /// and contain searches compare against.
        /// </summary>
        string ColumnSearch = "MergeSanad_Date";
        /// <summary>
        /// Sort direction, padded with spaces so it can be concatenated straight after the column
        /// name.
        /// </summary>
        string _SortMode = " ASC ";

        /// <summary>
        /// InitializeComponent must come first because every later line reads or sets controls it
        /// creates; the grid is then filled with records dated today.
        /// </summary>
        public MergeSanadList()
            : base()
        {
            InitializeComponent();
            WhereSqlDataGrid = "";
            WhereSanadDateSqlDataGrid = "";
            ColumnSearch = "MergeSanad_Date";
            _SortMode = " ASC ";
            #region ========DA========
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_SetupNetDA = new SetupNetDA();
            #endregion
            // Today's date is converted by MiladiToShamsi and copied into all five masked boxes,
            // so each date mode starts at today.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = maskedEditBox_Mosavi.Text;
            maskedEditBox_Bishtar.Text = maskedEditBox_Mosavi.Text;
            maskedEditBox_Mabayn1.Text = maskedEditBox_Mosavi.Text;
            maskedEditBox_Mabayn2.Text = maskedEditBox_Mosavi.Text;
            // The converted date goes into the SQL literal as yyyyMMdd in the invariant culture,
            // so the server reads it the same whatever the machine's culture.
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.MergeSanad_Date='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
            
            // Checking this radio button fires its CheckedChanged handler, which enables its own
            // box and button; the other modes' controls are disabled by hand because their
            // handlers do not fire while they stay unchecked.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // Headers are renamed by column name, so these lookups rely on the columns the grid
            // generates from the returned DTO properties.
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            dataGridView1.Columns["MergeSanad_Number"].HeaderText = "شماره";
            dataGridView1.Columns["MergeSanad_Date"].HeaderText = "تاریخ";
            dataGridView1.Columns["IsSelect"].Visible = false;
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; } else { label_NoeSortValue.Text = "نزولی"; }

			// Saved widths are stored under "MergeSanadList" plus the column name, the same key
			// dataGridView1_ColumnWidthChanged writes; for example, column MergeSanad_Date looks
			// for "MergeSanadListMergeSanad_Date". The inner loop stops at the first match, and a
			// column with no entry keeps its default width.
			IList<ListColumnDTO> List = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MergeSanadList");
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < List.Count; j++)
                {
                    if (("MergeSanadList" + dataGridView1.Columns[i].Name) == List[j].Name)
                    {
                        dataGridView1.Columns[i].Width = List[j].ColWidth; break;
                    }
                }
            }
            panel1.Visible = false;

            label_SearchValue.Text = "تاريخ";
            textBox_StartWith.Select();
        }
        #endregion ========Members========

        #region ========Asnad========
        /// <summary>
        /// Stored bounds are applied only when both height and width are positive, so a user with
        /// no saved values keeps the designer size.
        /// </summary>
        private void MergeSanadList_Load(object sender, EventArgs e)
        {
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormWidth");

            if (Height > 0 && Width > 0)
            {
                this.Left = Left; this.Top = Top; this.Height = Height; this.Width = Width;
            }
            if (!HomePage.CurrentUser_Data.Asnad  && !HomePage.CurrentUser_Data.SuperVisor)
            { Close(); }
            // Each toolbar item is enabled by its own permission flag, or by SuperVisor, which
            // enables all of them.
            New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewAsnad || HomePage.CurrentUser_Data.SuperVisor;
            Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditAsnad || HomePage.CurrentUser_Data.SuperVisor;
            Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteAsnad || HomePage.CurrentUser_Data.SuperVisor;
            Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintAsnad || HomePage.CurrentUser_Data.SuperVisor;
            Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerAsnad || HomePage.CurrentUser_Data.SuperVisor;
            ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.EditDateFirstSanad || HomePage.CurrentUser_Data.SuperVisor;
            ToolStripMenuItem_Sayer3.Enabled = HomePage.CurrentUser_Data.ConvertMovaghatBeDaem || HomePage.CurrentUser_Data.SuperVisor;
            ToolStripMenuItem_Sayer4.Enabled = HomePage.CurrentUser_Data.ConvertDaemBeMovaghat || HomePage.CurrentUser_Data.SuperVisor;
            // Retitles the inherited list controls and hides the Delete, Print and Sayer buttons
            // and three separators, leaving New and Edit for opening the merge form.
            tabControl1.TabPages[0].Text = "ليست اسناد ادغام شده";
            this.Text = "اسناد ادغام شده";
            New_toolStripButton.Text = "ادغام اسناد   F6";
            Edit_toolStripButton.Text = "خروج از حالت ادغام    F7";
            New_toolStripButton.Width=170;
            Edit_toolStripButton.Width = 170;
            Delete_toolStripButton.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator3.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        /// <summary>
        /// Each radio handler ties the enabled state of its own inputs to its Checked value.
        /// Checking one button in the group unchecks another, which fires both handlers, so only
        /// the selected mode's inputs end up enabled.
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
        /// This mode has no date box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }


        /// <summary>
        /// Scans rows from the top and compares the displayed (formatted) text of the ColumnSearch
        /// cell with the trimmed, SafeFarsiStr-processed input. Dates therefore match as they are
        /// shown after CellFormatting. The first match becomes current and is scrolled to the top.
        /// Empty input matches row 0 because every string starts with "", and with no match the
        /// selection is left as it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].FormattedValue).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i; break;
                }//if
            }//for
        }


        /// <summary>
        /// Reloading with only the date condition drops any Like filter left by the contain search
        /// before the prefix search runs again. The if keeps the handler from acting when the
        /// button is being unchecked.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
               WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
               dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Falls back to the date column and its label when no search column is
                        // set.
                        if (ColumnSearch == null){label_SearchValue.Text="تاریخ";ColumnSearch = "MergeSanad_Date";}
                        if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].FormattedValue).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i; break;
                        }
                    }//for    
                }//if
            }
        }

        /// <summary>
        /// Switching to contain mode does not requery; filtering happens only when
        /// button_Biyab_Click runs.
        /// </summary>
        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a Like filter on ColumnSearch to the current date condition, doubling single quotes
        /// so the literal stays closed; for example, a'b becomes a''b. Empty input leaves the list
        /// unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%')  AND " + WhereSanadDateSqlDataGrid;
                dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }//if    
        }

        private void MergeSanadList_Resize(object sender, EventArgs e)
        {
            // The splitter is reset to 291 on every resize, so a user's drag lasts only until the
            // next resize.
            this.splitContainer1.SplitterDistance = 291;
        }

        private void MergeSanadList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the four keys that MergeSanadList_Load reads back on the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MergeSanadListFormWidth", this.Width);
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The key matches the one the constructor looks up when restoring widths.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MergeSanadList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Each date button converts its Shamsi box with ShamsiToMiladi, writes the result as a
        /// yyyyMMdd literal and stores the condition, so later sorts and searches keep this range.
        /// This one matches the exact date.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.MergeSanad_Date='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Strict less-than, so records on the entered date are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.MergeSanad_Date<'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Strict greater-than, so records on the entered date are excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.MergeSanad_Date>'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Both ends are inclusive: the same date in both boxes gives that one day's records, just
        /// as the equality button does. A first date later than the second gives no rows.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.MergeSanad_Date>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND ( dbo.Sanad.MergeSanad_Date<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
        }

        private void button_Hame_Click(object sender, EventArgs e)
        {
            // (1=1) is always true, which keeps the " AND " structure valid while removing any
            // date limit.
            WhereSanadDateSqlDataGrid = " (1=1) ";
            WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Returns early when the grid has no current row, so an empty list cannot be re-sorted.
        /// Any header click flips the direction, even for a different column; after an ascending
        /// sort, clicking a new column sorts it descending first.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) { return; }
            if (_SortMode == " ASC ") { _SortMode = " DESC "; } else { _SortMode = " ASC "; }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The Like filter is kept only in contain mode and is rebuilt for the newly chosen
            // column.
            if (this.radioButton_Contain.Checked)
                WhereSqlDataGrid = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%')  AND " + WhereSanadDateSqlDataGrid;
            else
                WhereSqlDataGrid = " AND " + WhereSanadDateSqlDataGrid;

            // The row position is saved before rebinding because the reload resets CurrentRow; the
            // same position is restored, which may now hold a different record.
            int index = dataGridView1.CurrentRow.Index;
            dataGridView1.DataSource = m_SanadDA.FindMergeSanadDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);

            int ReCount = dataGridView1.RowCount;
            if (ReCount != 0)
            {
                // An index at or past the new row count is past the end, so the last row is
                // selected. For example, index 3 or 5 with 3 rows left selects row 2.
                if (index >= ReCount)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[ReCount - 1].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = ReCount - 1;
                    dataGridView1.Rows[ReCount - 1].Selected = true;
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = index;
                    dataGridView1.Rows[index].Selected = true;
                }
            }
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; } else { label_NoeSortValue.Text = "نزولی"; }
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 1 is chosen by position, not by name, and its DateTime value is shown as a
            // Shamsi string.
            if (e.ColumnIndex == 1) { e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value)); }
        }

        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is checked for >= 0 before it is used as a row index; the entered row's
            // MergeSanad_Number selects the detail lines shown in dataGridView2.
            if (e.RowIndex >= 0)
            {
                int Number = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["MergeSanad_Number"].Value);
                dataGridView2.DataSource = m_SanadDA.FindMergeSanadDetailDTO("  (dbo.Sanad.MergeSanad_Number =" + Number + ") ");
                dataGridView2.Columns["MergeSanad_Number"].HeaderText = "شماره سند";
                dataGridView2.Columns["MergeSanad_Date"].HeaderText = "تاریخ";
                dataGridView2.Columns["Col_Code"].HeaderText = "کد کل";
                dataGridView2.Columns["Sharh"].HeaderText = "نام سرفصل";
                dataGridView2.Columns["Bed"].HeaderText = "بدهکار";
                dataGridView2.Columns["Bes"].HeaderText = "بستانکار";
                // N0 shows amounts with group separators and no decimals, for example 1234567 as
                // 1,234,567 under a culture that uses commas.
                dataGridView2.Columns["Bed"].DefaultCellStyle.Format = "N0";
                dataGridView2.Columns["Bes"].DefaultCellStyle.Format = "N0";
            }
        }

        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same position-based date conversion as the first grid, applied to column 1 of the
            // detail grid.
            if (e.ColumnIndex == 1) { e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value)); }
        }
        #endregion ========Asnad========

        #region ========Toolstrip========        
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // The constructor argument is the only difference between New and Edit; true is passed
            // here and false below, and each form is shown modally.
            MergeSanadForm MergeSanadForm1 = new MergeSanadForm(true);
            MergeSanadForm1.ShowDialog();
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            MergeSanadForm MergeSanadForm1 = new MergeSanadForm(false);
            MergeSanadForm1.ShowDialog();
        }
        #endregion ========Toolstrip========
    }
}

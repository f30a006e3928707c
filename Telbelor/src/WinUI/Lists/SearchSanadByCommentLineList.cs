/*
 * Lists Sanad detail rows that match optional filters, and opens a chosen row for printing or
 * editing. The constructor and the designer fix the starting state: every filter control is off,
 * the account picker lists the Kol-level Sarfasl entries, and the grid is loaded with the bare "
 * where (1=1) " clause, so every row is shown. Each time the search button is clicked, RefreshGrid
 * turns the checked filters into SQL fragments that start with " AND ". It joins them after "
 * where (1=1)" and reloads the grid through SanadDA.SearchSanadByCommentLineDTO. A double-click on
 * a data row opens a context menu; its edit item runs MyEditSanad, which passes the Sanad through
 * a chain of permission and linked-record checks and then hands it to whichever form owns that
 * kind of Sanad. Window position, size and column widths are saved per user through SetupNetDA
 * under keys that start with "SearchSanadByCommentLineList".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SearchSanadByCommentLineList : BaseList1
    {
        /// <summary>
        /// Data-access objects created once in the constructor and reused by every handler.
        /// MyEditSanad also creates short-lived DA objects of its own for the lookups that only it
        /// needs.
        /// </summary>
        CommonDA m_CommonDA;
        SanadDA m_SanadDA;
        SetupNetDA m_SetupNetDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SarfaslDA m_SarfaslDA;

        /// <summary>
        /// Filter fragments that RefreshGrid rebuilds on every search. Each one is either empty or
        /// starts with " AND ", so any subset of them can be appended to " where (1=1)" in any
        /// combination and still form valid SQL.
        /// </summary>
        string WhereCommentLineSqlDataGrid;
        string WhereSanadDateSqlDataGrid;
        string WhereSanadBedBesSqlDataGrid;
        /// <summary>
        /// The full WHERE clause last sent to the search. It is a field only so that the
        /// constructor can do the first load with " where (1=1) ". RefreshGrid overwrites it before
        /// each query.
        /// </summary>
        string WhereSqlDataGrid;

        /// <summary>
        /// Set by dataGridView1_CellDoubleClick and read by dataGridView1_MouseDoubleClick. It
        /// stops the context menu from opening when the double-click landed on a column header (row
        /// index -1) rather than on a data row.
        /// </summary>
        bool _TitleClick = false;
        /// <summary>
        /// The Sarfasl DataSet currently bound to comboBox_Sarfasl. comboBox_Sarfasl_KeyPress
        /// passes it to DynamicSearchList, so the search dialog offers the same account level as
        /// the combo box. Each radio-button handler replaces it whenever it reloads the list.
        /// </summary>
        System.Data.DataSet _SearchDataset;
                
        /// <summary>
        /// Builds the starting state: both dates set to today, every optional filter disabled to
        /// match its unchecked checkbox, the Kol-level account list, and an unfiltered first load
        /// of the grid. The grid's columns only exist after that first load, so the header captions
        /// and saved widths have to be applied after the DataSource assignment, not before it.
        /// </summary>
        public SearchSanadByCommentLineList()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();

            // MiladiToShamsi turns today's date into a Shamsi string. The second box copies the
            // first, so an untouched range covers a single day. These strings must fit the
            // designer mask "0000/00/00", whose ten characters are also the length the Validating
            // handlers check for.
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = maskedEditBox_Mabayn1.Text;

            WhereSanadDateSqlDataGrid = "";
            WhereCommentLineSqlDataGrid = "";
            WhereSanadBedBesSqlDataGrid = "";
            // Starting with the always-true condition (1=1) lets every optional fragment be
            // appended with a leading " AND ", with no special case for the first one.
            WhereSqlDataGrid = " where (1=1) ";
            // Index 0 of the condition list becomes the "=" branch in RefreshGrid, and index 0 of
            // comboBox_BedOrBes selects the Bed column. Setting both here means the switch in
            // RefreshGrid always has a valid index once the amount filter is turned on.
            comboBox_BedBesConditionType.SelectedIndex = 0;
            comboBox_BedOrBes.SelectedIndex = 0;

            // The amount and date inputs start disabled because their checkboxes start unchecked.
            // The CheckedChanged handlers keep the Enabled state equal to the checkbox from then
            // on.
            comboBox_BedBesConditionType.Enabled = false;
            comboBox_BedOrBes.Enabled = false;
            numericEditBox_BedBesPrice.Enabled = false;

            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;

            // The account group stays disabled until checkBox_SpesialHesab is checked. RefreshGrid
            // ignores the radio buttons and the combo box while that checkbox is unchecked.
            uiGroupBox_NoeDaftar.Enabled = false;

            System.Data.DataSet dstSarfasl;
            dstSarfasl = new System.Data.DataSet();
            // The filter keeps Sarfasl rows that have a Col_Code but no Moien_Code and no
            // Tafzili_Code. This matches radioButton_Kol, which the designer checks by default,
            // and is the same filter that radioButton_Kol_CheckedChanged applies later.
            dstSarfasl = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code='' and Tafzili_Code='' ");
            comboBox_Sarfasl.DataSource = dstSarfasl.Tables["Sarfasl"];
            comboBox_Sarfasl.DisplayMember = "SarfaslName";
            comboBox_Sarfasl.ValueMember = "SarfaslId";

            // SelectedValue is null when the table is empty, so the code box is cleared in that
            // case instead of calling GetById with no id.
            if (comboBox_Sarfasl.SelectedValue != null)
            {
                SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                textBox_SarfaslCode.Text = TempSarfaslData.SarfaslCode;
            }
            else
                textBox_SarfaslCode.Text = "";
            // The dataset is kept for the keystroke search dialog opened in
            // comboBox_Sarfasl_KeyPress.
            _SearchDataset = dstSarfasl;
            dstSarfasl = null;

            // Index 0 makes RefreshGrid search SanadDetail.CommentLine; index 1 switches the text
            // match to Sanad.Comment.
            comboBox_CommentType.SelectedIndex = 0;
            
            // The first load sends " where (1=1) " with no other condition, so the grid opens with
            // every row the search query returns.
            dataGridView1.DataSource = m_SanadDA.SearchSanadByCommentLineDTO(WhereSqlDataGrid);
            // Columns are looked up by name, so each of these names must exist in the DTO that
            // SearchSanadByCommentLineDTO returns. A missing name makes the indexer return null,
            // and setting HeaderText on it throws.
            dataGridView1.Columns["SanadId"].HeaderText = "شماره ثابت سند";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["SanadDate"].HeaderText = "تاريخ سند";
            dataGridView1.Columns["Comment"].HeaderText = "شرح کلی سند";
            dataGridView1.Columns["CommentLine"].HeaderText = "شرح سطری سند";
            dataGridView1.Columns["Col_Code"].HeaderText = "کد کل";
            dataGridView1.Columns["Moien_Code"].HeaderText = "کد معین";
            dataGridView1.Columns["Tafzili_Code"].HeaderText = "کد تفضیلی";
            dataGridView1.Columns["Bed"].HeaderText = "مبلغ بدهکاری";
            dataGridView1.Columns["Bes"].HeaderText = "مبلغ بستانکاری";
            
            // The inherited second grid, the bottom panel and uiButton1 are not used on this form,
            // so they are hidden or disabled here.
            dataGridView2.Visible = false;
            panel1.Visible = false;
            uiButton1.Enabled=false;

            // Restores column widths saved for the current user. Each saved entry is named
            // "SearchSanadByCommentLineList" followed by the column name, which is the same key
            // dataGridView1_ColumnWidthChanged writes. The inner loop stops at the first match, so
            // with duplicate entries the earliest one in the list wins.
            System.Collections.Generic.IList<ListColumnDTO> tempListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineList");
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < tempListColumnDTO.Count; j++)
                {
                    if ("SearchSanadByCommentLineList" + dataGridView1.Columns[i].Name == tempListColumnDTO[j].Name)
                    {
                        dataGridView1.Columns[i].Width = tempListColumnDTO[j].ColWidth;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs after the constructor, when the form is first shown. It hides the inherited toolbar
        /// and the search-type and sort labels, and restores the window geometry that
        /// SearchSanadByCommentLineList_FormClosed saved.
        /// </summary>
        private void SearchSanadByCommentLineList_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The height is reduced by the toolbar's height so that hiding the toolbar does not
            // leave an empty strip. If saved geometry is found further down, that height replaces
            // this value.
            this.Height = (this.Height - toolStrip1.Height);

            // The value stored under the ...FormLeft key lands in the variable named top and is
            // then assigned to this.Left. The FormTop value goes through left into this.Top. The
            // pairing matches FormClosed, which writes Location.X under FormLeft and Location.Y
            // under FormTop.
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormLeft");
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormWidth");
            // Saved geometry is used only when both the stored height and width are positive.
            // Otherwise the form keeps its designer size and position.
            if (height > 0 && width > 0)
            {
                this.Left = top;
                this.Top = left;
                this.Height = height;
                this.Width = width;
            }
            // The tab caption and the visibility of the inherited search labels are set here,
            // which overrides the base form's defaults for this list.
            tabControl1.TabPages[0].Text = "ليست اسناد";
            uiGroupBox_SearchType.Visible = false;

            label_NoeSortText.Visible = false;
            label_NoeSortValue.Visible = false;
            label_SearchText.Visible = false;
            label_SearchValue.Visible = false;
        }

        /// <summary>
        /// Rejects a start date that is not exactly ten characters long or that ShamsiDateIsTrue
        /// does not accept. Setting e.Cancel keeps focus in the box, so the user cannot leave it
        /// with an invalid date.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask "0000/00/00" is ten characters long once it is fully typed. Any other
            // length means the date is incomplete, so the calendar check is skipped and only one
            // message is shown.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            // A correctly shaped string can still name a day that does not exist. ShamsiDateIsTrue
            // decides this before RefreshGrid converts the text with ShamsiToMiladi.
            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same two checks to the end date of the range: a length of exactly ten, then
        /// ShamsiDateIsTrue.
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

            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps both date boxes enabled exactly while the date filter is checked. RefreshGrid
        /// reads the boxes only under the same condition.
        /// </summary>
        private void checkBox_Date_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = checkBox_Date.Checked;
            maskedEditBox_Mabayn2.Enabled = checkBox_Date.Checked;
        }

        /// <summary>
        /// Rebuilds the WHERE clause from the current filter controls and reloads the grid. It is
        /// called by the search button and also after every edit path in MyEditSanad, so the list
        /// reflects changes made in the dialogs it opens.
        /// </summary>
        private void RefreshGrid()
        {
            // Both Shamsi texts are converted to DateTime, and the first ten characters of each
            // value's ToString() become a quoted SQL literal. Those ten characters follow the
            // default DateTime string format of the current culture. Both ends of the range are
            // inclusive.
            if (checkBox_Date.Checked)
                WhereSanadDateSqlDataGrid = " AND ( dbo.Sanad.SanadDate>='" + (m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text)).ToString().Substring(0, 10) + "')  AND ( dbo.Sanad.SanadDate<='" + (m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text)).ToString().Substring(0, 10) + "') ";
            else
                WhereSanadDateSqlDataGrid = "";

            // An empty text box adds no text condition. Otherwise the text is passed through
            // SafeFarsiStr, each single quote is doubled, and the result is wrapped in %
            // wildcards, so a line matches if it contains the text anywhere. For example, typing
            // ab'c produces Like '%ab''c%' once SafeFarsiStr has run.
            if (textBox_CommentLine.Text.Length > 0)
            {
                // Index 0 matches against each detail row's CommentLine, and any other index
                // matches against the header's Comment.
                if (comboBox_CommentType.SelectedIndex == 0)
                    WhereCommentLineSqlDataGrid = " AND (dbo.SanadDetail.CommentLine  Like '%" + SafeFarsiStr(textBox_CommentLine.Text).Replace("'", "''") + "%') ";
                else
                    WhereCommentLineSqlDataGrid = " AND (dbo.Sanad.Comment  Like '%" + SafeFarsiStr(textBox_CommentLine.Text).Replace("'", "''") + "%') ";
            }
            else
                WhereCommentLineSqlDataGrid = "";

            // Bed or Bes is compared with the whole-number amount from numericEditBox_BedBesPrice,
            // using the operator that comboBox_BedBesConditionType selects.
            if (checkBox_BedBes.Checked)
            {
                string TempBedBesCondition="";
                if (comboBox_BedOrBes.SelectedIndex == 0)
                    TempBedBesCondition = "dbo.SanadDetail.Bed";
                else
                    TempBedBesCondition = "dbo.SanadDetail.Bes";

                // Index 0 gives "=", 1 gives ">=", 2 gives "<=" and 3 gives "<>". Any other index
                // leaves the field's previous value in place. For example, Bes with index 1 and an
                // amount of 5000 gives " AND (dbo.SanadDetail.Bes>=5000)".
                switch (comboBox_BedBesConditionType.SelectedIndex)
                {
                    case 0:
                        WhereSanadBedBesSqlDataGrid = " AND (" + TempBedBesCondition + "=" + Convert.ToDecimal(numericEditBox_BedBesPrice.Value) + ")";
                        break;
                    case 1:
                        WhereSanadBedBesSqlDataGrid = " AND (" + TempBedBesCondition + ">=" + Convert.ToDecimal(numericEditBox_BedBesPrice.Value) + ")";
                        break;
                    case 2:
                        // Only the "<=" branch adds a second test that the amount is greater than
                        // 0. Without it, a row would match on the side it does not use, since that
                        // side's zero is less than or equal to any nonnegative amount.
                        WhereSanadBedBesSqlDataGrid = " AND (" + TempBedBesCondition + "<=" + Convert.ToDecimal(numericEditBox_BedBesPrice.Value) + ") AND (" + TempBedBesCondition + "> 0 ) ";
                        break;
                    case 3:
                        WhereSanadBedBesSqlDataGrid = " AND (" + TempBedBesCondition + "<>" + Convert.ToDecimal(numericEditBox_BedBesPrice.Value) + ")";
                        break;
                }
            }
            else
                WhereSanadBedBesSqlDataGrid = "";

            // Unlike the other fragments this one is a local, so it starts empty on every search.
            // If the checkbox is checked but the combo box has no selection, no account condition
            // is added at all.
            string WhereTafziliTest="";
            if (checkBox_SpesialHesab.Checked)
            {
                if (radioButton_Kol.Checked)
                {
                    // At Kol level the whole SarfaslCode is compared with Col_Code, and Moien_Code
                    // and Tafzili_Code must be empty. This matches only rows posted directly at
                    // that level, not rows under its sub-accounts.
                    if (comboBox_Sarfasl.SelectedValue != null)
                    {
                        SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                        WhereTafziliTest = " AND (dbo.SanadDetail.Col_Code ='" + TempSarfaslData.SarfaslCode + "') AND (dbo.SanadDetail.Moien_Code = '') AND (dbo.SanadDetail.Tafzili_Code = '')";
                    }
                }
                else if (radioButton_Moein.Checked)
                {
                    if (comboBox_Sarfasl.SelectedValue != null)
                    {
                        SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                        // At Moien level the code is split by position: the first three characters
                        // give Col_Code and the next four give Moien_Code. For example, "1234567"
                        // gives '123' and '4567'. A code shorter than seven characters makes
                        // Substring throw.
                        WhereTafziliTest = " AND (dbo.SanadDetail.Col_Code ='" + TempSarfaslData.SarfaslCode.Substring(0, 3) + "') AND (dbo.SanadDetail.Moien_Code = '" + TempSarfaslData.SarfaslCode.Substring(3, 4) + "') AND (dbo.SanadDetail.Tafzili_Code = '')";
                    }
                }
                else if (radioButton_Tafzili.Checked)
                {
                    if (comboBox_Sarfasl.SelectedValue != null)
                    {
                        SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                        // At Tafzili level the code splits into 3, 4 and 4 characters. For
                        // example, "12345678901" gives Col_Code '123', Moien_Code '4567' and
                        // Tafzili_Code '8901'. The code needs at least eleven characters or
                        // Substring throws.
                        WhereTafziliTest = " AND (dbo.SanadDetail.Col_Code ='" + TempSarfaslData.SarfaslCode.Substring(0, 3) + "') AND (dbo.SanadDetail.Moien_Code = '" + TempSarfaslData.SarfaslCode.Substring(3, 4) + "') AND (dbo.SanadDetail.Tafzili_Code = '" + TempSarfaslData.SarfaslCode.Substring(7, 4) + "')";
                    }
                }
            }

            // The fragments are always joined in the same order. With only the text filter set to
            // "x" (index 0), the clause becomes " where (1=1) AND (dbo.SanadDetail.CommentLine
            // Like '%x%') ". Rebinding DataSource regenerates the grid columns, and the formatting
            // handler, which works by position, is applied to them again.
            WhereSqlDataGrid = " where (1=1)" + WhereSanadDateSqlDataGrid + WhereCommentLineSqlDataGrid + WhereSanadBedBesSqlDataGrid+WhereTafziliTest ;
            dataGridView1.DataSource = m_SanadDA.SearchSanadByCommentLineDTO(WhereSqlDataGrid);
        }
        
        private void button_Search_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// Saves the window's position and size for the current user under the same four keys that
        /// SearchSanadByCommentLineList_Load reads back.
        /// </summary>
        private void SearchSanadByCommentLineList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineListFormWidth", this.Width);
        }

        /// <summary>
        /// The splitter distance is reset to 310 after every resize, so the filter panel keeps the
        /// same width whatever the window size. This replaces the designer's value of 342 the first
        /// time the form is resized.
        /// </summary>
        private void SearchSanadByCommentLineList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 310;
        }

        /// <summary>
        /// Saves a column's new width every time it changes, under "SearchSanadByCommentLineList"
        /// plus the column name. These are the keys the constructor searches for when it restores
        /// widths.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SearchSanadByCommentLineList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
             
        /// <summary>
        /// Opens the selected Sanad in SanadAdvancedForm as a modal dialog. Nothing happens when
        /// there is no current row. It also returns silently unless the user has the PrintAsnad
        /// right or is a SuperVisor.
        /// </summary>
        private void PrintSanad_Click(object sender, EventArgs e)
        {
            if (!(dataGridView1.CurrentRow == null))
            {
                if (!HomePage.CurrentUser_Data.PrintAsnad && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                // The row's SanadId cell is the only value taken from the grid. The full record is
                // fetched fresh with GetById, so the dialog gets current data rather than the row
                // as it looked when the search ran.
                int SanadId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);
                SanadDATA TempSanadData = m_SanadDA.GetById(SanadId);

                Telbelor.WinUI.Forms.AdvancedPrintForm.SanadAdvancedForm TempSanadAdvancedForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.SanadAdvancedForm(TempSanadData);
                TempSanadAdvancedForm.ShowDialog();
            }
        }
        
        private void EditSanad_Click(object sender, EventArgs e)
        {
            MyEditSanad();
        }

        /// <summary>
        /// Opens the selected Sanad for editing. It first runs a fixed series of guards, and any of
        /// them can end the method, either silently or with a message. Then it chooses an editor:
        /// InvoiceForm when SaveFromInvoice is set, AutoMaliForm filled per SanadType when
        /// SaveFromAuto is set, CheckList for SanadType 30, and ManualSanadForm otherwise. The
        /// order of the guards matters, because later checks use TempSanadData, which is only
        /// loaded after the Room_Customer check.
        /// </summary>
        private void MyEditSanad()
        {
            if (!(dataGridView1.CurrentRow == null))
            {
                // When the database name held by SplashForm contains "_" anywhere after its first
                // character, the method returns without any message.
                if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                    return;

                // A negative day allowance blocks editing only when the user also lacks EditAsnad
                // and is not a SuperVisor. If any one of those three conditions fails, the method
                // goes on to the later checks.
                int TedadRozEjaze = HomePage.CurrentUser_Data.DayForEdittingSanad;
                if (!HomePage.CurrentUser_Data.EditAsnad && !HomePage.CurrentUser_Data.SuperVisor && TedadRozEjaze < 0)
                    return;

                int SanadId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);
                Room_CustomerDA T_Room_CustomerDA = new Room_CustomerDA();
                // A Sanad recorded as some Room_Customer row's PishPardakhtSanadId cannot be
                // edited here. The message shows the first matching row's reception number and
                // room number, and the grid is refreshed before the method returns.
                System.Collections.Generic.IList<Room_CustomerDTO> T_Room_CustomerDTO = T_Room_CustomerDA.FindDTO(" WHERE (dbo.Room_Customer.PishPardakhtSanadId='" + SanadId + "')");
                if (T_Room_CustomerDTO.Count > 0)
                {
                    Room_CustomerDATA T_Room_CustomerData;
                    T_Room_CustomerData = T_Room_CustomerDA.GetById(T_Room_CustomerDTO[0].Room_CustomerId);
                    MessageBox.Show("این سند مربوط به پذیرش اتاق می باشد \n\n شماره پذیرش = " + T_Room_CustomerData.PazireshNumber + "\n شماره اتاق = " + T_Room_CustomerData.RoomNumber.ToString() + "\n\nلذا جهت اصلاح این سند به قسمت پذیرش مهمان بروید و با اصلاح پذیرش این سند نیز اصلاح خواهد شد", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                SanadDATA TempSanadData;
                TempSanadData = m_SanadDA.GetById(SanadId);
                // GetById returns null when the Sanad no longer exists. The user is told it was
                // deleted by another user, and the grid is reloaded so the row disappears.
                if (TempSanadData == null)
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                // This rule applies only to a user who has EditAsnad, is not a SuperVisor and has
                // DontEditOtherAsnad set. Such a user cannot open a Sanad whose UserId differs
                // from their own. The method returns without a message.
                if (HomePage.CurrentUser_Data.EditAsnad && !HomePage.CurrentUser_Data.SuperVisor && HomePage.CurrentUser_Data.DontEditOtherAsnad && HomePage.CurrentUser_Data.UserId != TempSanadData.UserId)
                {
                    return;
                }

                // Today's date is converted to a Shamsi string and back to DateTime, so the
                // comparison uses whatever date that round trip produces. For a non-SuperVisor,
                // editing is allowed while SanadDate plus the day allowance is not earlier than
                // that date. For example, a Sanad dated the 10th with an allowance of 3 can be
                // edited up to the 13th and is refused on the 14th.
                string DateBegin = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime TempDateForEditCalc = m_CommonDA.ShamsiToMiladi(DateBegin);
                if (!HomePage.CurrentUser_Data.SuperVisor)
                {
                    if (TempSanadData.SanadDate.AddDays(TedadRozEjaze) < TempDateForEditCalc)
                        return;
                }

                bool ADMIN = false;
                // ADMIN is true only when HomePage.TAG_ADMIN is exactly the string "1". It matters
                // only for the End_Save check that follows.
                if (HomePage.TAG_ADMIN == "1") ADMIN = true;

                // A Sanad with End_Save set is refused unless ADMIN is true, even for a
                // SuperVisor.
                if (TempSanadData.End_Save && !ADMIN)
                {
                    MessageBox.Show("سندهاي دائمي ، قابل اصلاح نمي باشند");
                    return;
                }

                // The invoice linked to this SanadId, if there is one, is loaded once here and
                // reused by the two type checks and the tax checks that follow. InvoiceType 'H'
                // and 'G' are refused with a message that shows the invoice number.
                InvoiceDA TempInvoiceDA = new InvoiceDA();
                InvoiceData TempInvoiceData = TempInvoiceDA.GetBySanadId(SanadId);
                if (TempInvoiceData != null)
                {
                    if (TempInvoiceData.InvoiceType == 'H')
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \nمی توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " + TempInvoiceData.InvoiceNumber.ToString() + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else if (TempInvoiceData.InvoiceType == 'G')
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \nمی توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " + TempInvoiceData.InvoiceNumber.ToString() + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                // These tax checks run only when an invoice is linked. The software setting
                // InsEditInvoiceAfterTahator chooses which test is used: 0 selects the date-range
                // test, and any other value selects the FindTahatorSanadId test.
                if (TempInvoiceData != null)
                {
                    //بررسی مزایای مالیاتی
                    TaxAdvantageDA T_TaxAdvantageDA = new TaxAdvantageDA();
                    int EditInv = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");

                    bool EditInvoice = true;
                    string PrintStr = "";
                    if (EditInv == 0)
                    {
                        // The invoice date is written as a culture-independent yyyyMMdd
                        // literal and compared against ToDate.
                        System.Collections.Generic.IList<TaxAdvantageDTO> T_TaxAdvantageDTO = T_TaxAdvantageDA.FindDTO(" WHERE   ('" + TempInvoiceData.InvoiceDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )");
                        // Any TaxAdvantage row whose ToDate is on or after the invoice date blocks
                        // the edit. The first row returned supplies the ToDate shown in Shamsi
                        // form in the message.
                        if (T_TaxAdvantageDTO.Count > 0)
                        {
                            Int64 TaxAdvantageId = T_TaxAdvantageDTO[0].TaxAdvantageId;
                            TaxAdvantageDATA T_TaxAdvantageDATA = T_TaxAdvantageDA.GetById(TaxAdvantageId);
                            string TempToDate = m_CommonDA.MiladiToShamsi(T_TaxAdvantageDATA.ToDate);
                            PrintStr = "مالیات و عوارض تا تاریخ  " + TempToDate + " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + PrintStr, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        // FindTahatorSanadId is asked about the invoice's own SanadId. A true
                        // result blocks the edit.
                        EditInvoice = !(T_TaxAdvantageDA.FindTahatorSanadId(TempInvoiceData.SanadId));
                        if (EditInvoice == false)
                        {
                            PrintStr = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + PrintStr, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }

                SefareshCakeDA T_SefareshCakeDA = new SefareshCakeDA();
                // Two SefareshCake lookups are made by SanadId. A positive id from either one
                // means another record owns this Sanad, so a message is shown and the method
                // returns before any editor opens.
                int SefareshCakeInvoiceId = T_SefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(SanadId);
                if (SefareshCakeInvoiceId > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                int SefareshCakeInvoiceIdAmaniOdat = T_SefareshCakeDA.FindSefareshCakeIdFromAmaniOdatSanadId(SanadId);
                if (SefareshCakeInvoiceIdAmaniOdat > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به سند عودت وجه کالای امانی می باشد \nلذا با حذف سند عودت کالای امانی و ثبت مجدد ، این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }


                // An invoice-generated Sanad is edited through its invoice. The invoice is loaded
                // again at this point, so one deleted since the earlier lookup is reported instead
                // of being opened. InvoiceForm is opened with mode argument 2, and the grid is
                // refreshed after the dialog closes.
                if (TempSanadData.SaveFromInvoice)
                {
                    InvoiceData TempInvoiceData1;
                    TempInvoiceData1 = TempInvoiceDA.GetBySanadId(SanadId);
                    if (TempInvoiceData1 == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }

                    InvoiceForm TempInvoiceForm = new InvoiceForm(TempInvoiceData1, 2);
                    TempInvoiceForm.ShowDialog();
                    RefreshGrid();
                    return;
                }

                // For an automatically generated Sanad, an AutomaliFormDATA is rebuilt from the
                // stored detail rows, checks and accounts, so AutoMaliForm opens with the same
                // values it would have held when the Sanad was created. Each case below extracts
                // different fields depending on SanadType. A SanadType with no matching case opens
                // no form, but the grid is still refreshed.
                if (TempSanadData.SaveFromAuto)
                {
                    SarfaslDA TempSarfaslDA = new SarfaslDA();
                    BankAccountsDA TempBankAccountsDA = new BankAccountsDA();
                    CheckDA TempCheckDA = new CheckDA();
                    SanadIndexDA TempSanadIndexDA = new SanadIndexDA();
                    SanadDetailDA TempSanadDetailDA = new SanadDetailDA();
                    AutomaliFormDATA TempAutomaliFormDATA = new AutomaliFormDATA();
                    CustomerDA TempCustomerDA = new CustomerDA();
                    MultiCardInSanadDA TempMultiCardInSanadDA = new MultiCardInSanadDA();

                    // These header fields are copied for every SanadType before the switch. The
                    // per-type fields are filled inside each case.
                    TempAutomaliFormDATA.SanadId = TempSanadData.SanadId;
                    TempAutomaliFormDATA.SanadType = TempSanadData.SanadType;
                    TempAutomaliFormDATA.SanadDate = TempSanadData.SanadDate;
                    TempAutomaliFormDATA.Comment = TempSanadData.Comment;
                    TempAutomaliFormDATA.VasetehId = TempSanadData.VasetehId;
                    // The Bon account comes from the SarfaslIdForBon software setting and is read
                    // only in cases 4, 5 and 9. When the setting is 0 or less, TheSarfaslForBon is
                    // never loaded, and every later Bon test checks SarfaslIdForBon > 0 first, so
                    // that missing account is never dereferenced.
                    int SarfaslIdForBon = 0;
                    switch (TempSanadData.SanadType)
                    {
                        // Case 1 takes every check linked through SanadIndex (FindCheckId with 0),
                        // sums their prices into MCheck, and sets MNaghd to the total Bed of all
                        // detail rows minus MCheck.
                        case 1:
                            // نقل سند دريافت
                            IList<int> theCheckList_AutoInInSate = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            // The price is read back from theCheck at index TempII. That element
                            // is the check just added only because theCheck starts empty in the
                            // new AutomaliFormDATA. If anything were added to the list before this
                            // loop, the wrong prices would be summed.
                            for (int TempII = 0; TempII < theCheckList_AutoInInSate.Count; TempII++)
                            {
                                TempAutomaliFormDATA.theCheck.Add(TempCheckDA.GetById(theCheckList_AutoInInSate[TempII]));
                                CheckDATA TempCheckData = TempCheckDA.GetById(theCheckList_AutoInInSate[TempII]);
                                TempAutomaliFormDATA.MCheck += TempAutomaliFormDATA.theCheck[TempII].Price;
                            }
                            decimal TempSumBedDetailSate11 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                TempSumBedDetailSate11 += TempSanadData.SanadDetails[TempII].Bed;
                            }
                            // Example: detail rows whose Bed totals 10000 and two checks of 3000
                            // and 2000 give MCheck 5000 and MNaghd 5000.
                            TempAutomaliFormDATA.MNaghd = TempSumBedDetailSate11 - TempAutomaliFormDATA.MCheck;

                            // The rows are fetched ordered by SanadDetailId, so positions [0] and
                            // [1] are the first two rows by id. Row [1] supplies the from-account
                            // and row [0] the to-account, both looked up by Col_Code plus
                            // Moien_Code. A Sanad with fewer than two rows makes this indexing
                            // throw.
                            IList<SanadDetailDTO> SanadDetailDTOInSate1 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            TempAutomaliFormDATA.theFromBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate1[1].Col_Code + SanadDetailDTOInSate1[1].Moien_Code);
                            TempAutomaliFormDATA.theToBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate1[0].Col_Code + SanadDetailDTOInSate1[0].Moien_Code);

                            // Every row whose Col_Code is "101" is looked up by its full Col,
                            // Moien and Tafzili code. The loop does not break, so when several
                            // rows match, the last one sets CaschId and theCasch.
                            for (int TempII = 0; TempII < SanadDetailDTOInSate1.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate1[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData1 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate1[TempII].Col_Code + SanadDetailDTOInSate1[TempII].Moien_Code + SanadDetailDTOInSate1[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData1.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData1;
                                }
                            }

                            // The card list saved with the Sanad is attached before AutoMaliForm
                            // is opened as a modal dialog.
                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);

                            AutoMaliForm TempAutoMaliForm = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm.ShowDialog();
                            break;

                        // Case 2 has no checks. MNaghd is simply the total Bed of all rows, and
                        // the from-account comes from the first row by SanadDetailId.
                        case 2:
                            // ثابت سند دريافت
                            decimal TempSumBedDetailSate22 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                TempSumBedDetailSate22 += TempSanadData.SanadDetails[TempII].Bed;
                            }
                            TempAutomaliFormDATA.MNaghd = TempSumBedDetailSate22;

                            IList<SanadDetailDTO> SanadDetailDTOInSate2 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            TempAutomaliFormDATA.theFromBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate2[0].Col_Code + SanadDetailDTOInSate2[0].Moien_Code);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate2.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate2[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData2 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate2[TempII].Col_Code + SanadDetailDTOInSate2[TempII].Moien_Code + SanadDetailDTOInSate2[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData2.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData2;
                                }
                            }

                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm2 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm2.ShowDialog();
                            break;

                        // Case 3 computes checks and MNaghd the same way as case 1, with the total
                        // Bed minus the check prices. It sets only the from-account, taken from
                        // the second row by SanadDetailId.
                        case 3:
                            // نقل سند پرداخت
                            IList<int> theCheckList_AutoOutOutSate = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            for (int TempII = 0; TempII < theCheckList_AutoOutOutSate.Count; TempII++)
                            {
                                TempAutomaliFormDATA.theCheck.Add(TempCheckDA.GetById(theCheckList_AutoOutOutSate[TempII]));
                                CheckDATA TempCheckData = TempCheckDA.GetById(theCheckList_AutoOutOutSate[TempII]);
                                TempAutomaliFormDATA.MCheck += TempAutomaliFormDATA.theCheck[TempII].Price;
                            }

                            decimal TempSumBedDetailSate33 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                TempSumBedDetailSate33 += TempSanadData.SanadDetails[TempII].Bed;
                            }
                            TempAutomaliFormDATA.MNaghd = TempSumBedDetailSate33 - TempAutomaliFormDATA.MCheck;

                            IList<SanadDetailDTO> SanadDetailDTOInSate3 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            TempAutomaliFormDATA.theFromBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate3[1].Col_Code + SanadDetailDTOInSate3[1].Moien_Code);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate3.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate3[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData3 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate3[TempII].Col_Code + SanadDetailDTOInSate3[TempII].Moien_Code + SanadDetailDTOInSate3[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData3.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData3;
                                }
                            }

                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm3 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm3.ShowDialog();
                            break;

                        // Case 4 reads Bed amounts by Col_Code. MNaghd comes from the "101" row,
                        // MCart adds up every "102" row, MDiscount comes from the "601" row, and
                        // Bon comes from the row that matches the Bon account's Col_Code. A "103"
                        // or "401" row supplies the customer through the matching Bedehkaran or
                        // Bestankaran lookup.
                        case 4:
                            // نقل سند فروش
                            IList<int> theCheckList_AutoOutSate4 = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            // The Bon setting is read inside each case that uses it. In cases that
                            // never read it, SarfaslIdForBon keeps its starting value of 0.
                            SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (SarfaslIdForBon > 0)
                                TempAutomaliFormDATA.TheSarfaslForBon = TempSarfaslDA.GetById(SarfaslIdForBon);
                            for (int TempII = 0; TempII < theCheckList_AutoOutSate4.Count; TempII++)
                            {
                                CheckDATA TempCheckData = TempCheckDA.GetById(theCheckList_AutoOutSate4[TempII]);
                                TempAutomaliFormDATA.theCheck.Add(TempCheckData);
                                TempAutomaliFormDATA.MCheck += TempCheckData.Price;
                            }
                            decimal TempSumBedDetailSate44 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                // The SarfaslIdForBon > 0 test comes first so that the &&
                                // short-circuits. Without it, TheSarfaslForBon.Col_Code would be
                                // read when no Bon account was loaded.
                                if (SarfaslIdForBon > 0 && TempSanadData.SanadDetails[TempII].Col_Code == TempAutomaliFormDATA.TheSarfaslForBon.Col_Code)
                                    TempAutomaliFormDATA.Bon = TempSanadData.SanadDetails[TempII].Bed;
                                // MNaghd, MDiscount and Bon are plain assignments, so the last
                                // matching row wins, while MCart uses += and adds up every "102"
                                // row. Example: two "102" rows with Bed 400 and 600 give MCart
                                // 1000, while two "101" rows with 300 and 700 give MNaghd 700.
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "101")
                                    TempAutomaliFormDATA.MNaghd = TempSanadData.SanadDetails[TempII].Bed;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "102")
                                    TempAutomaliFormDATA.MCart += TempSanadData.SanadDetails[TempII].Bed;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "601")
                                    TempAutomaliFormDATA.MDiscount = TempSanadData.SanadDetails[TempII].Bed;
                                // When both a "103" row and a "401" row are present, whichever
                                // comes later in SanadDetails sets theCustomer.
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "103")
                                    TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBedehkaran(TempSanadData.SanadDetails[TempII].Col_Code, TempSanadData.SanadDetails[TempII].Moien_Code, TempSanadData.SanadDetails[TempII].Tafzili_Code);
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "401")
                                    TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBestankaran(TempSanadData.SanadDetails[TempII].Col_Code, TempSanadData.SanadDetails[TempII].Moien_Code, TempSanadData.SanadDetails[TempII].Tafzili_Code);
                            }
                            // The computed total is kept in a local and is not passed to
                            // AutoMaliForm.
                            TempSumBedDetailSate44 = TempAutomaliFormDATA.MNaghd + TempAutomaliFormDATA.MCart + TempAutomaliFormDATA.MCheck + TempAutomaliFormDATA.MDiscount + TempAutomaliFormDATA.Bon;

                            IList<SanadDetailDTO> SanadDetailDTOInSate4 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            for (int TempII = 0; TempII < SanadDetailDTOInSate4.Count; TempII++)
                            {
                                // Unlike most cases, the loops here stop at the first "101" row
                                // and the first "102" row. The "102" row's full code is used to
                                // look up the BankAccounts record that becomes TheBankAccountPos.
                                if (SanadDetailDTOInSate4[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData4 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate4[TempII].Col_Code + SanadDetailDTOInSate4[TempII].Moien_Code + SanadDetailDTOInSate4[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData4.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData4;
                                    break;
                                }
                            }
                            for (int TempII = 0; TempII < SanadDetailDTOInSate4.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate4[TempII].Col_Code == "102")
                                {
                                    BankAccountsDATA TempBankAccountsData4 = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate4[TempII].Col_Code + SanadDetailDTOInSate4[TempII].Moien_Code + SanadDetailDTOInSate4[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.BankAccountPosId = TempBankAccountsData4.AccountId;
                                    TempAutomaliFormDATA.TheBankAccountPos = TempBankAccountsData4;
                                    break;
                                }
                            }

                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm4 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm4.ShowDialog();
                            break;

                        // Case 5 reads Bes rather than Bed, and takes the discount from Col_Code
                        // "701" instead of "601". Its checks are split by KharjSanadId: checks
                        // with 0 go to theCheck and MCheck, and all others go to theCheckKharji
                        // and CheckKharji.
                        case 5:
                            // نقل سند خريد
                            IList<int> theCheckList_AutoOutOutSate5 = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (SarfaslIdForBon > 0)
                                TempAutomaliFormDATA.TheSarfaslForBon = TempSarfaslDA.GetById(SarfaslIdForBon);
                            for (int TempII = 0; TempII < theCheckList_AutoOutOutSate5.Count; TempII++)
                            {
                                CheckDATA TempCheckData5 = TempCheckDA.GetById(theCheckList_AutoOutOutSate5[TempII]);
                                // Example: checks of 1000 with KharjSanadId 0 and 500 with a
                                // nonzero KharjSanadId give MCheck 1000 and CheckKharji 500.
                                if (TempCheckData5.KharjSanadId == 0)
                                {
                                    TempAutomaliFormDATA.theCheck.Add(TempCheckData5);
                                    TempAutomaliFormDATA.MCheck += TempCheckData5.Price;
                                }
                                else
                                {
                                    TempAutomaliFormDATA.theCheckKharji.Add(TempCheckData5);
                                    TempAutomaliFormDATA.CheckKharji += TempCheckData5.Price;
                                }
                            }

                            decimal TempSumBedDetailSate55 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                // The Bon test uses the same short-circuit order as case 4, and
                                // the assignment rules are also the same: a plain assignment where
                                // the last row wins for MNaghd, MDiscount and Bon, and += for
                                // MCart.
                                if (SarfaslIdForBon > 0 && TempSanadData.SanadDetails[TempII].Col_Code == TempAutomaliFormDATA.TheSarfaslForBon.Col_Code)
                                    TempAutomaliFormDATA.Bon = TempSanadData.SanadDetails[TempII].Bes;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "101")
                                    TempAutomaliFormDATA.MNaghd = TempSanadData.SanadDetails[TempII].Bes;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "102")
                                    TempAutomaliFormDATA.MCart += TempSanadData.SanadDetails[TempII].Bes;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "701")
                                    TempAutomaliFormDATA.MDiscount = TempSanadData.SanadDetails[TempII].Bes;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "103")
                                    TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBedehkaran(TempSanadData.SanadDetails[TempII].Col_Code, TempSanadData.SanadDetails[TempII].Moien_Code, TempSanadData.SanadDetails[TempII].Tafzili_Code);
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "401")
                                    TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBestankaran(TempSanadData.SanadDetails[TempII].Col_Code, TempSanadData.SanadDetails[TempII].Moien_Code, TempSanadData.SanadDetails[TempII].Tafzili_Code);
                            }
                            TempSumBedDetailSate55 = TempAutomaliFormDATA.MNaghd + TempAutomaliFormDATA.MCart + TempAutomaliFormDATA.MCheck + TempAutomaliFormDATA.CheckKharji + TempAutomaliFormDATA.MDiscount + TempAutomaliFormDATA.Bon;

                            // This query has no ORDER BY, but the loops below search by Col_Code
                            // and do not use row positions. The last "101" row sets the cash
                            // account, and the first "102" row sets the bank account.
                            IList<SanadDetailDTO> SanadDetailDTOInSate5 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate5.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate5[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData5 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate5[TempII].Col_Code + SanadDetailDTOInSate5[TempII].Moien_Code + SanadDetailDTOInSate5[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData5.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData5;
                                }
                            }
                            for (int TempII = 0; TempII < SanadDetailDTOInSate5.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate5[TempII].Col_Code == "102")
                                {
                                    BankAccountsDATA TempBankAccountsData5 = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate5[TempII].Col_Code + SanadDetailDTOInSate5[TempII].Moien_Code + SanadDetailDTOInSate5[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.BankAccountPosId = TempBankAccountsData5.AccountId;
                                    TempAutomaliFormDATA.TheBankAccountPos = TempBankAccountsData5;
                                    break;
                                }
                            }

                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm5 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm5.ShowDialog();
                            break;

                        // Case 6 totals Bed over every row, and that total ends up in MNaghd. The
                        // customer comes from a "103" or "401" row, whichever comes later.
                        case 6:

                            // ثابت سند پرداخت
                            decimal TempSumBedDetailSate66 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "102")
                                    TempAutomaliFormDATA.MNaghd = TempSanadData.SanadDetails[TempII].Bed;
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "103")
                                    TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBedehkaran(TempSanadData.SanadDetails[TempII].Col_Code, TempSanadData.SanadDetails[TempII].Moien_Code, TempSanadData.SanadDetails[TempII].Tafzili_Code);
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "401")
                                    TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBestankaran(TempSanadData.SanadDetails[TempII].Col_Code, TempSanadData.SanadDetails[TempII].Moien_Code, TempSanadData.SanadDetails[TempII].Tafzili_Code);
                                TempSumBedDetailSate66 += TempSanadData.SanadDetails[TempII].Bed;
                            }
                            // This assignment runs after the loop, so the final MNaghd is always
                            // the total Bed, whatever value the "102" rows assigned inside the
                            // loop.
                            TempAutomaliFormDATA.MNaghd = TempSumBedDetailSate66;

                            IList<SanadDetailDTO> SanadDetailDTOInSate6 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            // The to-account comes from row [0] of a query with no ORDER BY, so it
                            // is whichever row the database returns first.
                            TempAutomaliFormDATA.theToBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate6[0].Col_Code + SanadDetailDTOInSate6[0].Moien_Code);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate6.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate6[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData6 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate6[TempII].Col_Code + SanadDetailDTOInSate6[TempII].Moien_Code + SanadDetailDTOInSate6[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData6.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData6;
                                }
                            }
                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm6 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm6.ShowDialog();
                            break;
                        // Case 7 splits its checks by KharjSanadId, as case 5 does. MNaghd and
                        // MCart each take the Bes of the first matching row only, because both
                        // loops break. The from-account and MHazinehId come from SanadDetails[0].
                        case 7:
                            // هزینه صندوق
                            IList<int> theCheckList_AutoOutOutSate7 = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            for (int TempII = 0; TempII < theCheckList_AutoOutOutSate7.Count; TempII++)
                            {
                                CheckDATA TempCheckData7 = TempCheckDA.GetById(theCheckList_AutoOutOutSate7[TempII]);
                                if (TempCheckData7.KharjSanadId == 0)
                                {
                                    TempAutomaliFormDATA.theCheck.Add(TempCheckData7);
                                    TempAutomaliFormDATA.MCheck += TempCheckData7.Price;
                                }
                                else
                                {
                                    TempAutomaliFormDATA.theCheckKharji.Add(TempCheckData7);
                                    TempAutomaliFormDATA.CheckKharji += TempCheckData7.Price;
                                }
                            }
                            decimal TempSumBedDetailSate77 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                // Because of the break, only the first "101" row counts. In the
                                // same way, += in the next loop adds just the first "102" row's
                                // Bes to MCart, which starts at zero.
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "101")
                                {
                                    TempAutomaliFormDATA.MNaghd = TempSanadData.SanadDetails[TempII].Bes;
                                    break;
                                }
                            }
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "102")
                                {
                                    TempAutomaliFormDATA.MCart += TempSanadData.SanadDetails[TempII].Bes;
                                    break;
                                }
                            }
                            // SanadDetails[0] is expected to be the row that identifies the source
                            // account. An empty detail list makes this indexing throw.
                            TempAutomaliFormDATA.theFromSarfasl = TempSarfaslDA.GetSarfaslByCode(TempSanadData.SanadDetails[0].Col_Code + TempSanadData.SanadDetails[0].Moien_Code + TempSanadData.SanadDetails[0].Tafzili_Code);
                            TempSumBedDetailSate77 = TempAutomaliFormDATA.MNaghd + TempAutomaliFormDATA.MCart + TempAutomaliFormDATA.MCheck + TempAutomaliFormDATA.CheckKharji;

                            IList<SanadDetailDTO> SanadDetailDTOInSate7 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate7.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate7[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData7 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate7[TempII].Col_Code + SanadDetailDTOInSate7[TempII].Moien_Code + SanadDetailDTOInSate7[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData7.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData7;
                                }
                            }
                            for (int TempII = 0; TempII < SanadDetailDTOInSate7.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate7[TempII].Col_Code == "102")
                                {
                                    BankAccountsDATA TempBankAccountsData7 = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate7[TempII].Col_Code + SanadDetailDTOInSate7[TempII].Moien_Code + SanadDetailDTOInSate7[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.BankAccountPosId = TempBankAccountsData7.AccountId;
                                    TempAutomaliFormDATA.TheBankAccountPos = TempBankAccountsData7;
                                }
                            }
                            // The expense centre is taken from the first detail row only.
                            TempAutomaliFormDATA.MHazinehId = TempSanadData.SanadDetails[0].ExpenseCenterId;
                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm7 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm7.ShowDialog();
                            break;
                        // Case 8 sums all linked checks without splitting them, using the same
                        // index-based read as case 1. MNaghd takes the Bed of the last "101" row,
                        // and MCart the Bed of the first "102" row.
                        case 8:
                            // دريافت وجه از مشتريان
                            IList<int> theCheckList_AutoOutOutSate8 = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            for (int TempII = 0; TempII < theCheckList_AutoOutOutSate8.Count; TempII++)
                            {
                                TempAutomaliFormDATA.theCheck.Add(TempCheckDA.GetById(theCheckList_AutoOutOutSate8[TempII]));
                                CheckDATA TempCheckData = TempCheckDA.GetById(theCheckList_AutoOutOutSate8[TempII]);
                                TempAutomaliFormDATA.MCheck += TempAutomaliFormDATA.theCheck[TempII].Price;
                            }
                            decimal TempSumBedDetailSate88 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "101")
                                    TempAutomaliFormDATA.MNaghd = TempSanadData.SanadDetails[TempII].Bed;
                                // The from-account is the last row whose Col_Code is one of "601",
                                // "107", "404" or "701". If there is no such row, theFromSarfasl
                                // is left as the new object created it.
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "601" || TempSanadData.SanadDetails[TempII].Col_Code == "107" || TempSanadData.SanadDetails[TempII].Col_Code == "404" || TempSanadData.SanadDetails[TempII].Col_Code == "701")
                                    TempAutomaliFormDATA.theFromSarfasl = TempSarfaslDA.GetSarfaslByCode(TempSanadData.SanadDetails[TempII].Col_Code + TempSanadData.SanadDetails[TempII].Moien_Code + TempSanadData.SanadDetails[TempII].Tafzili_Code);
                            }
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "102")
                                {
                                    TempAutomaliFormDATA.MCart += TempSanadData.SanadDetails[TempII].Bed;
                                    break;
                                }
                            }
                            TempSumBedDetailSate88 = TempAutomaliFormDATA.MNaghd + TempAutomaliFormDATA.MCart + TempAutomaliFormDATA.MCheck;

                            IList<SanadDetailDTO> SanadDetailDTOInSate8 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate8.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate8[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData8 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate8[TempII].Col_Code + SanadDetailDTOInSate8[TempII].Moien_Code + SanadDetailDTOInSate8[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData8.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData8;
                                }
                            }
                            for (int TempII = 0; TempII < SanadDetailDTOInSate8.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate8[TempII].Col_Code == "102")
                                {
                                    BankAccountsDATA TempBankAccountsData8 = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate8[TempII].Col_Code + SanadDetailDTOInSate8[TempII].Moien_Code + SanadDetailDTOInSate8[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.BankAccountPosId = TempBankAccountsData8.AccountId;
                                    TempAutomaliFormDATA.TheBankAccountPos = TempBankAccountsData8;
                                }
                            }
                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm8 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm8.ShowDialog();
                            break;

                        // Case 9 follows case 7: Bes amounts, checks split by KharjSanadId, MNaghd
                        // from the first "101" row, MCart from the first "102" row, and the
                        // from-account from SanadDetails[0]. It adds Bon from the first row whose
                        // Col_Code matches the configured Bon account.
                        case 9:
                            IList<int> theCheckList_AutoOutOutSate9 = TempSanadIndexDA.FindCheckId(TempSanadData.SanadId, 0);
                            SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (SarfaslIdForBon > 0)
                                TempAutomaliFormDATA.TheSarfaslForBon = TempSarfaslDA.GetById(SarfaslIdForBon);
                            for (int TempII = 0; TempII < theCheckList_AutoOutOutSate9.Count; TempII++)
                            {
                                CheckDATA TempCheckData9 = TempCheckDA.GetById(theCheckList_AutoOutOutSate9[TempII]);
                                if (TempCheckData9.KharjSanadId == 0)
                                {
                                    TempAutomaliFormDATA.theCheck.Add(TempCheckData9);
                                    TempAutomaliFormDATA.MCheck += TempCheckData9.Price;
                                }
                                else
                                {
                                    TempAutomaliFormDATA.theCheckKharji.Add(TempCheckData9);
                                    TempAutomaliFormDATA.CheckKharji += TempCheckData9.Price;
                                }
                            }
                            decimal TempSumBedDetailSate99 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "101")
                                {
                                    TempAutomaliFormDATA.MNaghd = TempSanadData.SanadDetails[TempII].Bes;
                                    break;
                                }
                            }
                            // Unlike cases 4 and 5, the Bon loop runs only when a Bon account is
                            // configured, and it stops at the first matching row.
                            if (SarfaslIdForBon > 0)
                            {
                                for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                                {
                                    if (TempSanadData.SanadDetails[TempII].Col_Code == TempAutomaliFormDATA.TheSarfaslForBon.Col_Code)
                                    {
                                        TempAutomaliFormDATA.Bon = TempSanadData.SanadDetails[TempII].Bes;
                                        break;
                                    }
                                }
                            }
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                if (TempSanadData.SanadDetails[TempII].Col_Code == "102")
                                {
                                    TempAutomaliFormDATA.MCart += TempSanadData.SanadDetails[TempII].Bes;
                                    break;
                                }
                            }
                            TempAutomaliFormDATA.theFromSarfasl = TempSarfaslDA.GetSarfaslByCode(TempSanadData.SanadDetails[0].Col_Code + TempSanadData.SanadDetails[0].Moien_Code + TempSanadData.SanadDetails[0].Tafzili_Code);
                            TempSumBedDetailSate99 = TempAutomaliFormDATA.MNaghd + TempAutomaliFormDATA.MCart + TempAutomaliFormDATA.MCheck + TempAutomaliFormDATA.CheckKharji + TempAutomaliFormDATA.Bon;

                            IList<SanadDetailDTO> SanadDetailDTOInSate9 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            for (int TempII = 0; TempII < SanadDetailDTOInSate9.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate9[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData9 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate9[TempII].Col_Code + SanadDetailDTOInSate9[TempII].Moien_Code + SanadDetailDTOInSate9[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData9.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData9;
                                }
                            }
                            for (int TempII = 0; TempII < SanadDetailDTOInSate9.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate9[TempII].Col_Code == "102")
                                {
                                    BankAccountsDATA TempBankAccountsData9 = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate9[TempII].Col_Code + SanadDetailDTOInSate9[TempII].Moien_Code + SanadDetailDTOInSate9[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.BankAccountPosId = TempBankAccountsData9.AccountId;
                                    TempAutomaliFormDATA.TheBankAccountPos = TempBankAccountsData9;
                                }
                            }
                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm9 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm9.ShowDialog();
                            break;

                        // Case 10 sets MNaghd to the total Bed of all rows. It takes the source
                        // Sarfasl from SanadDetails[0], and the from-bank account from row [1] of
                        // the query result, which has no ORDER BY. At least two rows are needed.
                        case 10:
                            decimal TempSumBedDetailSate1010 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                TempSumBedDetailSate1010 += TempSanadData.SanadDetails[TempII].Bed;
                            }
                            TempAutomaliFormDATA.MNaghd = TempSumBedDetailSate1010;

                            IList<SanadDetailDTO> SanadDetailDTOInSate10 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            TempAutomaliFormDATA.theFromSarfasl = TempSarfaslDA.GetSarfaslByCode(TempSanadData.SanadDetails[0].Col_Code + TempSanadData.SanadDetails[0].Moien_Code + TempSanadData.SanadDetails[0].Tafzili_Code);
                            TempAutomaliFormDATA.theFromBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate10[1].Col_Code + SanadDetailDTOInSate10[1].Moien_Code);

                            for (int TempII = 0; TempII < SanadDetailDTOInSate10.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate10[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData6 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate10[TempII].Col_Code + SanadDetailDTOInSate10[TempII].Moien_Code + SanadDetailDTOInSate10[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData6.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData6;
                                }
                            }

                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm10 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm10.ShowDialog();
                            break;

                        // Case 12 also sets MNaghd to the total Bed and takes the from-bank
                        // account from row [1]. theCustomer is set only when row [0] has Col_Code
                        // "103" or "401". Any other code leaves it unset.
                        case 12:
                            // تغییر در ثابت بانکی
                            decimal TempSumBedDetailSate1212 = 0;
                            for (int TempII = 0; TempII < TempSanadData.SanadDetails.Count; TempII++)
                            {
                                TempSumBedDetailSate1212 += TempSanadData.SanadDetails[TempII].Bed;
                            }
                            TempAutomaliFormDATA.MNaghd = TempSumBedDetailSate1212;

                            IList<SanadDetailDTO> SanadDetailDTOInSate12 = TempSanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + TempSanadData.SanadId);
                            TempAutomaliFormDATA.theFromBankAccount = TempBankAccountsDA.GetBySarfaslCode(SanadDetailDTOInSate12[1].Col_Code + SanadDetailDTOInSate12[1].Moien_Code);
                            if (SanadDetailDTOInSate12[0].Col_Code == "103")
                                TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBedehkaran(SanadDetailDTOInSate12[0].Col_Code, SanadDetailDTOInSate12[0].Moien_Code, SanadDetailDTOInSate12[0].Tafzili_Code);
                            else if (SanadDetailDTOInSate12[0].Col_Code == "401")
                                TempAutomaliFormDATA.theCustomer = TempCustomerDA.GetByColMoienTafziliBestankaran(SanadDetailDTOInSate12[0].Col_Code, SanadDetailDTOInSate12[0].Moien_Code, SanadDetailDTOInSate12[0].Tafzili_Code);

                            for (int TempII = 0; TempII < SanadDetailDTOInSate12.Count; TempII++)
                            {
                                if (SanadDetailDTOInSate12[TempII].Col_Code == "101")
                                {
                                    SarfaslDATA TempSarfaslData12 = TempSarfaslDA.GetSarfaslByCode(SanadDetailDTOInSate12[TempII].Col_Code + SanadDetailDTOInSate12[TempII].Moien_Code + SanadDetailDTOInSate12[TempII].Tafzili_Code);
                                    TempAutomaliFormDATA.CaschId = TempSarfaslData12.SarfaslId;
                                    TempAutomaliFormDATA.theCasch = TempSarfaslData12;
                                }
                            }

                            TempAutomaliFormDATA.TheMultiCardInSanad = TempMultiCardInSanadDA.GetMultiCardInSanadList(TempSanadData.SanadId);
                            AutoMaliForm TempAutoMaliForm12 = new AutoMaliForm(TempAutomaliFormDATA);
                            TempAutoMaliForm12.ShowDialog();
                            break;
                    }
                    // The grid is reloaded once the AutoMaliForm dialog closes, or straight away
                    // when no case matched. The method then returns, so the code below only
                    // handles Sanads that were not generated automatically.
                    RefreshGrid();
                    return;
                }

                try
                {
                    // For TAG_CODE values "10", "11", "20" and "21" a message is shown, but the
                    // method does not return, so the checks below still run. Any exception thrown
                    // while the message is shown is caught and ignored.
                    switch (HomePage.TAG_CODE)
                    {
                        case "10":
                        case "11":
                        case "20":
                        case "21":
                            MsgBox.ShowMessage(0, "کاربر گرامی : \nنسخه نرم افزار شما قادر به اصلاح این سند نمی باشد ، لطفا نرم افزار خود را از طریق تماس با شرکت و یا نمایندگی معتبر ، ارتقا دهید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception)
                {
                }


                // SanadType 20 is refused with a message. No editor opens and the grid is not
                // refreshed.
                if (TempSanadData.SanadType == 20)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به بیعانه سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // For SanadType 30, only the check list is edited. CheckList opens with the
                // Sanad's date and its TheCheckOut checks. On OK, the date and checks chosen in
                // the dialog are copied back and the group is saved with
                // UpdateCheckInOutGroupList. The grid is refreshed whether the dialog returned OK
                // or not.
                if (TempSanadData.SanadType == 30)
                {
                    AutomaliFormDATA TempAutomaliFormDATA = new AutomaliFormDATA();
                    TempAutomaliFormDATA.SanadType = 30;
                    TempAutomaliFormDATA.SanadDate = TempSanadData.SanadDate;
                    TempAutomaliFormDATA.theCheck = TempSanadData.TheCheckOut;

                    CheckList theCheckList = new CheckList(TempAutomaliFormDATA, false);
                    if (theCheckList.ShowDialog() == DialogResult.OK)
                    {
                        TempAutomaliFormDATA.SanadDate = theCheckList._SanadDate;
                        TempSanadData.SanadDate = theCheckList._SanadDate;
                        TempAutomaliFormDATA.theCheck = theCheckList.AutoMali_Data.theCheck;

                        // Saving requires at least one check. With an empty list the user is told
                        // that no check was recorded, and nothing is written.
                        if (TempAutomaliFormDATA.theCheck.Count > 0)
                        {
                            string PrintChequeNumber = "شماره چكهاي پرداختي ";
                            int II = 0;
                            // The check numbers are joined with the three-character separator " و
                            // ", and the final three characters are then cut off. Example: checks
                            // 111 and 222 give the prefix, then "111 و 222 و ", and the cut leaves
                            // "111 و 222" before the suffix is added. The result replaces the
                            // Sanad's Comment.
                            for (II = 0; II < TempAutomaliFormDATA.theCheck.Count; II++)
                            {
                                PrintChequeNumber += TempAutomaliFormDATA.theCheck[II].CheckNumber;
                                PrintChequeNumber += " و ";
                            }
                            if (II > 0)
                            {
                                PrintChequeNumber = PrintChequeNumber.Substring(0, PrintChequeNumber.Length - 3);
                                PrintChequeNumber += " مي باشد";
                            }
                            else
                                PrintChequeNumber = "";

                            TempSanadData.Comment = PrintChequeNumber;
                            TempSanadData.SanadType = 30;
                            // The stored Sanad is read again just before saving. If it was deleted
                            // while the dialog was open, saving stops. Its stored date is also
                            // needed below to decide whether the Sanad must be renumbered.
                            SanadDATA TempDailySanadData = m_SanadDA.GetById(TempSanadData.SanadId);

                            if (TempDailySanadData == null)
                            {
                                MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            bool ChangeModeOk = false;
                            // A new date earlier than the date DateOfFirstDaemiSanad returns is
                            // refused with a message. When ChangeModeOk comes back true, the
                            // method returns without saving and without a message.
                            DateTime TempDateForChangeMode = m_SanadDA.DateOfFirstDaemiSanad(ref ChangeModeOk);
                            if (TempSanadData.SanadDate < TempDateForChangeMode)
                            {
                                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                return;
                            }
                            if (ChangeModeOk)
                                return;

                            TempSanadData.SanadTime = m_CommonDA.CurrentTimeLong();
                            int TempSanadNumber1 = TempSanadData.SanadNumber1;
                            int TempSanadNumber2 = TempSanadData.SanadNumber2;
                            // SanadNumber1 and SanadNumber2 are recalculated only when the date
                            // was changed in the dialog. Calc_Sanad1_Sanad2_ForEdit receives the
                            // new date and the stored date and returns the new numbers through its
                            // ref arguments. With the date unchanged, the existing numbers are
                            // kept.
                            if (TempSanadData.SanadDate != TempDailySanadData.SanadDate)
                            {
                                m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(TempSanadData.SanadDate, TempDailySanadData.SanadDate, ref TempSanadNumber1, ref TempSanadNumber2);
                                TempSanadData.SanadNumber1 = TempSanadNumber1;
                                TempSanadData.SanadNumber2 = TempSanadNumber2;
                            }
                            int Updating = 0;

                            CheckDA TempCheckDA = new CheckDA();
                            // Updating reports the save result: -1 means the Sanad had been
                            // deleted, another nonzero value means someone else changed it first,
                            // and 0 means success, which shows no message.
                            TempCheckDA.UpdateCheckInOutGroupList(TempSanadData, TempAutomaliFormDATA.theCheck, out Updating);

                            if (Updating == -1)
                            {
                                MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (Updating != 0)
                            {
                                MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }
                        else
                        {
                            MessageBox.Show("چکی ثبت نشده است");
                        }
                    }

                    RefreshGrid();
                    return;
                }

                // Any Sanad not handled by an earlier branch opens in ManualSanadForm. Unlike the
                // other editor paths, the grid is not refreshed after this dialog closes.
                ManualSanadForm TempForm = new ManualSanadForm(TempSanadData, false);

                TempForm.ShowDialog();
            }
        }

        /// <summary>
        /// Records whether the double-click was on the header row, which has index -1.
        /// dataGridView1_MouseDoubleClick reads the flag for the same double-click, so this handler
        /// has to run first for the header test to work.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            _TitleClick = false;
        }
        
        /// <summary>
        /// Formatting is chosen by column position, not by name. Position 2 gets MiladiToShamsi,
        /// and positions 8 and 9 get FixedMyNumber. If the DTO's column order changes, these
        /// indices have to change with it.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // The stored value is converted with Convert.ToDateTime and shown as a Shamsi
                // date. Only the displayed value changes; the bound data keeps the original
                // DateTime.
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Opens the edit and print menu only for a double-click on a data row, when there is a
        /// current row and _TitleClick is false. The menu's position is relative to the form, 100
        /// pixels below the point of the double-click.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!(dataGridView1.CurrentRow == null) && !this._TitleClick)
            {
                this.contextMenuStrip1.Show(this, e.X, e.Y + 100);
            }
        }

        /// <summary>
        /// Enables the three amount inputs together with their checkbox. When the filter is turned
        /// on, focus moves to the amount box so the user can type the amount straight away.
        /// </summary>
        private void checkBox_BedBes_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_BedBesConditionType.Enabled = checkBox_BedBes.Checked;
            comboBox_BedOrBes.Enabled = checkBox_BedBes.Checked;
            numericEditBox_BedBesPrice.Enabled = checkBox_BedBes.Checked;
            if (checkBox_BedBes.Checked) numericEditBox_BedBesPrice.Select();
        }

        /// <summary>
        /// Typed '-' and '+' are swallowed, so a sign cannot be entered from the keyboard. The
        /// amount used in RefreshGrid therefore starts from the unsigned default of 0.
        /// </summary>
        private void numericEditBox_BedBesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads the account list with Kol-level Sarfasl rows. CheckedChanged also fires on the
        /// radio button that is being cleared, so the Checked test makes sure only the newly
        /// selected level reloads the list. The new dataset is stored in _SearchDataset for the
        /// keystroke search.
        /// </summary>
        private void radioButton_Kol_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Kol.Checked)
            {
                System.Data.DataSet dstSarfasl;
                dstSarfasl = new System.Data.DataSet();
                // A row counts as Kol level when it has a Col_Code and both Moien_Code and
                // Tafzili_Code are empty. These are the same criteria the Kol branch of
                // RefreshGrid uses when it compares codes.
                dstSarfasl = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code='' and Tafzili_Code='' ");
                comboBox_Sarfasl.DataSource = dstSarfasl.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";

                if (comboBox_Sarfasl.SelectedValue != null)
                {
                    SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                    textBox_SarfaslCode.Text = TempSarfaslData.SarfaslCode;
                }
                else
                    textBox_SarfaslCode.Text = "";
                _SearchDataset = dstSarfasl;
                dstSarfasl = null;
            }
        }

        /// <summary>
        /// Reloads the list with Sarfasl rows that have Col_Code and Moien_Code but no
        /// Tafzili_Code. RefreshGrid splits these codes into parts of 3 and 4 characters.
        /// </summary>
        private void radioButton_Moein_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Moein.Checked)
            {
                System.Data.DataSet dstSarfasl;
                dstSarfasl = new System.Data.DataSet();
                dstSarfasl = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code<>'' and Tafzili_Code='' ");
                comboBox_Sarfasl.DataSource = dstSarfasl.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";

                if (comboBox_Sarfasl.SelectedValue != null)
                {
                    SarfaslDATA TempSarfaslData1 = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                    textBox_SarfaslCode.Text = TempSarfaslData1.SarfaslCode;
                }
                else
                    textBox_SarfaslCode.Text = "";
                _SearchDataset = dstSarfasl;
                dstSarfasl = null;
            }
        }

        /// <summary>
        /// Reloads the list with Sarfasl rows that have all three codes filled in. RefreshGrid
        /// splits these codes into parts of 3, 4 and 4 characters.
        /// </summary>
        private void radioButton_Tafzili_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tafzili.Checked)
            {
                SarfaslDATA TempSarfaslData = new SarfaslDATA();
                System.Data.DataSet dstSarfasl;
                dstSarfasl = new System.Data.DataSet();
                dstSarfasl = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code<>'' and Tafzili_Code<>'' ");
                comboBox_Sarfasl.DataSource = dstSarfasl.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";

                if (comboBox_Sarfasl.SelectedValue != null)
                {
                    TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                    textBox_SarfaslCode.Text = TempSarfaslData.SarfaslCode;
                }
                else
                    textBox_SarfaslCode.Text = "";
                _SearchDataset = dstSarfasl;
                dstSarfasl = null;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an item, not when SelectedValue
        /// is set in code. That is why every place that sets the list or the value also updates
        /// textBox_SarfaslCode itself.
        /// </summary>
        private void comboBox_Sarfasl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Sarfasl.SelectedValue != null)
            {
                SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                textBox_SarfaslCode.Text = TempSarfaslData.SarfaslCode;
            }
            else
                textBox_SarfaslCode.Text = "";
        }

        /// <summary>
        /// Every key typed into the combo box is swallowed. Enter (char 13) does nothing. Any other
        /// character opens DynamicSearchList, seeded with that character and the dataset of the
        /// current account level.
        /// </summary>
        private void comboBox_Sarfasl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                DynamicSearchList TempForm = new DynamicSearchList(e.KeyChar, _SearchDataset, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                if (TempForm.ShowDialog() == DialogResult.OK)
                {
                    if (TempForm._ret > 0)
                    {
                        // The dialog's _ret is used only when it is positive. Setting
                        // SelectedValue does not raise SelectionChangeCommitted, so the code text
                        // box is updated here. An id that is not in the bound table leaves
                        // SelectedValue null, and the box is cleared.
                        comboBox_Sarfasl.SelectedValue = TempForm._ret;
                        if (comboBox_Sarfasl.SelectedValue != null)
                        {
                            SarfaslDATA TempSarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                            textBox_SarfaslCode.Text = TempSarfaslData.SarfaslCode;
                        }
                        else
                            textBox_SarfaslCode.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Turning the account filter on always selects Kol level. If Kol was already checked, its
        /// CheckedChanged does not fire and the current list stays as it is.
        /// </summary>
        private void checkBox_SpesialHesab_CheckedChanged(object sender, EventArgs e)
        {
            uiGroupBox_NoeDaftar.Enabled = checkBox_SpesialHesab.Checked;
            if (checkBox_SpesialHesab.Checked)
                radioButton_Kol.Checked = true;
        }
    }
}

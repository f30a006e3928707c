/*
 * Shows last year's received ('F') or paid (any other type) bank checks in a grid and lets the
 * user add, edit, delete, print and search them. The constructor creates the data-access objects,
 * loads the grid and sets the headers. Load, and each action handler, then checks the current
 * user's permission flags, with SuperVisor overriding each one. Sort column, sort direction,
 * filter text and the grid reference are static fields, so they are shared by every instance and
 * carry over to the next list opened. Each reload rebuilds the SQL from the fixed base WHERE, the
 * static filter and "Order By " plus the column and direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class AvvaleDorehCheckList : BaseList1
    {
        /// <summary>
        /// Column name used in the ORDER BY clause, the LIKE filter, the search label and the
        /// prefix search; it changes to the clicked column's Name on each header click.
        /// </summary>
        public  static string ColumnSearch = "SarresidDate";
        /// <summary>
        /// Holds " ASC " or " DESC " with its spaces, so it can be appended directly, e.g. "Order
        /// By " + "SarresidDate" + " ASC " gives "Order By SarresidDate ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The three data-access fields are created only in the two-argument constructor.
        /// </summary>
        Telbelor.DA.CheckDA m_CheckDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// Extra condition appended after the base WHERE: a clause starting with " AND (" while a
        /// contains-filter is active, blank otherwise.
        /// </summary>
        public static string myWhereStr = " ";
        /// <summary>
        /// 'F' selects the received-check queries, CustomerSourceId and the CheckIn permission
        /// flags; any other value takes the paid branch, and only 'K' also gets a title and its
        /// columns hidden.
        /// </summary>
        char myType;
        /// <summary>
        /// False hides panel1 and picks the last-year title; true shows panel1 and picks the
        /// opening-checks title.
        /// </summary>
        bool EditAvvaleDoreh = false;   // برای تفکیک دو صورت اول دوره و لیست بقیه بودن
        /// <summary>
        /// Static, so it refers to the grid of the most recently constructed list; the arrow-key
        /// and prefix-search handlers work through it rather than through dataGridView1.
        /// </summary>
        public static DataGridView dv;

        /// <summary>
        /// Leaves the data-access fields null and the grid unbound, so the handlers that query or
        /// edit need the two-argument constructor.
        /// </summary>
        public AvvaleDorehCheckList()
        {
            InitializeComponent();
        }
        public AvvaleDorehCheckList(bool Edit_AvvaleDoreh, char Checktype)
        {
            InitializeComponent();
            m_CheckDA = new Telbelor.DA.CheckDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CheckNumbersDA = new Telbelor.DA.CheckNumbersDA();
            tabControl1.TabPages[0].Text = "ليست چكها";
            myType = Checktype;
            this.EditAvvaleDoreh = Edit_AvvaleDoreh;
            if (Checktype == 'F')
            {
                // The first load already applies whatever static filter and sort an earlier list
                // left behind.
                dataGridView1.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
            }
            else
            {
                dataGridView1.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
            }

            // Each named column must exist in the bound list, because the indexer returns null for
            // an unknown name and setting HeaderText on it throws.
            dataGridView1.Columns["BackNumber"].HeaderText = "پشت نمره";
            dataGridView1.Columns["SodoorDate"].HeaderText = "تاريخ صدور";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            dataGridView1.Columns["BranchName"].HeaderText = "نام شعبه";
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چك";
            dataGridView1.Columns["AccountNumber"].HeaderText = "شماره حساب";
            dataGridView1.Columns["SarresidDate"].HeaderText = "تاريخ سررسيد";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ چك";
            // N0 shows whole numbers with group separators, e.g. 1234567 displays as 1,234,567
            // under a comma-grouping culture.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
            // The label shows the direction word that matches the static sort mode, which may come
            // from an earlier list.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            if (!this.EditAvvaleDoreh)
            {
                panel1.Visible = false;
            }
            else
            {
                panel1.Visible = true;
            }
            if (Checktype == 'F')
            {
                if (!this.EditAvvaleDoreh)
                {
                    this.Text = "ليست اسناد بانكي گرفته شده سال قبل";
                }
                else
                {
                    this.Text = "افزودن چكهاي دريافتي اول دوره";
                }
                // CheckId and BankId are hidden but still bound; Edit and Delete read CheckId from
                // the current row.
                dataGridView1.Columns["CheckId"].Visible = false;
                dataGridView1.Columns["BankId"].Visible = false;
            }
            else if (Checktype == 'K')
            {
                if (!this.EditAvvaleDoreh)
                {
                    this.Text = "ليست اسناد بانكي داده شده سال قبل";
                }
                else
                {
                    this.Text = "افزودن چكهاي پرداختي اول دوره";
                }
                dataGridView1.Columns["CheckId"].Visible = false;
                dataGridView1.Columns["BankId"].Visible = false;
                // BackNumber is hidden only for paid checks.
                dataGridView1.Columns["BackNumber"].Visible = false;
            }

            // Shows the header of the current search column; this throws if ColumnSearch names a
            // column absent from the grid.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Focus();
            // Published last, after the grid is bound and configured.
            dv = this.dataGridView1;
        }

        /// <summary>
        /// Passes the text through SafeFarsiStr, then doubles each single quote so it can sit
        /// inside a quoted SQL literal, e.g. O'Neil becomes O''Neil; a null result from
        /// SafeFarsiStr is returned as null.
        /// </summary>
        private string SafeSqlText(string text)
        {
            string safe = SafeFarsiStr(text);
            return safe == null ? safe : safe.Replace("'", "''");
        }

        private void AvvaleDorehCheckList_Load(object sender, EventArgs e)
        {
            // The second grid is not used by this list.
            dataGridView2.Visible = false;
            // A user without view permission who is not SuperVisor gets the form closed; Close
            // does not return early, so the button flags below are still set.
            if (this.myType == 'F')
            {
                if (!HomePage.CurrentUser_Data.OldYearCheckInFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.Close();
                }
                New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewOldYearCheckInFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditOldYearCheckInFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteOldYearCheckInFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                Print_toolStripButton.Enabled = (HomePage.CurrentUser_Data.PrintOldYearCheckInFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
            }
            else
            {
                if (!HomePage.CurrentUser_Data.OldYearCheckOutFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.Close();
                }
                New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewOldYearCheckOutFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditOldYearCheckOutFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteOldYearCheckOutFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                Print_toolStripButton.Enabled = (HomePage.CurrentUser_Data.PrintOldYearCheckOutFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
            }
            // The Sayer button and its separator are hidden for every user.
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        /// <summary>
        /// Each header click flips the direction whichever column is clicked, so moving from
        /// SarresidDate ascending to Price gives Price descending.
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
            // The column Name, not its header text, is what goes into the SQL.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the LIKE filter is rebuilt for the new column from the current
            // textbox text; in starts-with mode the filter is cleared and the whole list is
            // reloaded.
            if (radioButton_Contain.Checked)
            {
                if (myType == 'F')
                {
                    // CustomerName gets a subquery on the Customer table that matches on FirstName
                    // or LastName instead of a direct LIKE on that name.
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " AND ((Customer.FirstName =  (SELECT     FirstName    FROM         Customer AS Customer_1     WHERE     ([Check].CustomerSourceId = CustomerId) AND  (FirstName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))) OR  (Customer.LastName =  (SELECT     LastName    FROM         Customer AS Customer_2     WHERE     ([Check].CustomerSourceId = CustomerId) AND  (LastName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))))";
                    }
                    dataGridView1.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
                else
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " AND ((Customer.FirstName =  (SELECT     FirstName    FROM         Customer AS Customer_1     WHERE     ([Check].CustomerDestId = CustomerId) AND  (FirstName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))) OR  (Customer.LastName =  (SELECT     LastName    FROM         Customer AS Customer_2     WHERE     ([Check].CustomerDestId = CustomerId) AND  (LastName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))))";
                    }
                    dataGridView1.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }

            }
            else
            {
                myWhereStr = "  ";
                if (myType == 'F')
                {
                    dataGridView1.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
            }
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus goes back to the starts-with box so typing continues the prefix search.
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Works by column position, so columns 2 and 9 must stay the two date columns; a null
            // value passed to Convert.ToDateTime gives DateTime.MinValue before conversion.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 9)   //تاریخ مدخل و تاریخ سررسید
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Checks the New permission for the current type, then opens the entry form modally and
        /// moves focus back to the grid.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (myType == 'F')
            {
                if (!HomePage.CurrentUser_Data.NewOldYearCheckInFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.NewOldYearCheckOutFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            AvvaleDoreCheckInOutForm NEW = new AvvaleDoreCheckInOutForm(myType);
            NEW.ShowDialog();
            dataGridView1.Select();
        }

        /// <summary>
        /// Callers make sure a current row exists; this checks the Edit permission, loads the check
        /// by its hidden CheckId and opens it in the entry form modally.
        /// </summary>
        void Edit()
        {
            if (myType == 'F')
            {
                if (!HomePage.CurrentUser_Data.EditOldYearCheckInFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.EditOldYearCheckOutFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            int Code;

            Code = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
            CheckDATA item = m_CheckDA.GetById(Code);
            AvvaleDoreCheckInOutForm NEW = new AvvaleDoreCheckInOutForm(item, myType);
            NEW.ShowDialog();
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                this.Edit();
            }
        }

        /// <summary>
        /// Needs a current row and the Delete permission for this type; nothing happens unless the
        /// user confirms with OK.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (myType == 'F')
                {
                    if (!HomePage.CurrentUser_Data.DeleteOldYearCheckInFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    {
                        return;
                    }
                }
                else
                {
                    if (!HomePage.CurrentUser_Data.DeleteOldYearCheckOutFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    {
                        return;
                    }
                }
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "dd", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    int I, Code;
                    // The row index is saved before reloading so the selection can return to the
                    // same place afterwards.
                    I = dataGridView1.CurrentRow.Index;
                    Code = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                    CheckDATA item = m_CheckDA.GetById(Code);
                    // A null result means the check no longer exists in the database; the list is
                    // reloaded and nothing is deleted.
                    if (item == null)
                    {
                        MessageBox.Show("چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        if (myType == 'F')
                        {
                            IList<CheckDTO> checks = m_CheckDA.FindDTODaryaft(" WHERE   (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                            dataGridView1.DataSource = checks;
                        }
                        else if (myType == 'K')
                        {
                            IList<CheckDTO> checks = m_CheckDA.FindDTOPardakht(" WHERE  (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                            dataGridView1.DataSource = checks;
                        }
                        return;
                    }
                    m_CheckDA.Delete(Code);
                    if (myType == 'F')
                    {
                        IList<CheckDTO> checks = m_CheckDA.FindDTODaryaft(" WHERE   (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                        dataGridView1.DataSource = checks;

                    }
                    else if (myType == 'K')
                    {

                        // For paid checks, after the delete the issuing account's check number has
                        // its SanadId set back to 0.
                        m_CheckNumbersDA.UpdateSanadId(item.AccountIdSource, item.CheckNumber, 0);
                        IList<CheckDTO> checks = m_CheckDA.FindDTOPardakht(" WHERE  (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                        dataGridView1.DataSource = checks;
                    }
                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }
                    int c = dataGridView1.RowCount;
                    if (c != 0)
                    {
                        if (I == c)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[I - 1].Cells["SodoorDate"];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[I].Cells["SodoorDate"];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the Print permission for this type, then opens the received or paid print form
        /// modally.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (myType == 'F')
            {
                if (!HomePage.CurrentUser_Data.PrintOldYearCheckInFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.PrintOldYearCheckOutFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            if (myType == 'F')
            {
                Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCheckInAdvancedPrintForm NEW = new Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCheckInAdvancedPrintForm();
                NEW.ShowDialog();
            }
            else
            {
                Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCheckOutAdvancedPrintForm NEW = new Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCheckOutAdvancedPrintForm();
                NEW.ShowDialog();

            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, so double-clicking a header does not open Edit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                this.Edit();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        private void Page_Init(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks every key as handled; Down and Up move one row within bounds and stay on the
        /// search column.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && (dv.CurrentRow.Index > 0))
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[AvvaleDorehCheckList.ColumnSearch];
                }
            }
            // Enter is passed on only while uiButton1 is visible, by focusing it and sending an
            // Enter keystroke.
            if (e.KeyCode == Keys.Return && uiButton1.Visible)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Scans from the top and selects the first row whose search-column text starts with the
        /// trimmed input, scrolling it to the top; null cells are skipped, and no match leaves the
        /// selection unchanged.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value != null && dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }

        }

        /// <summary>
        /// Runs on both check and uncheck but acts only when starts-with becomes checked: it clears
        /// the filter, reloads, then repeats the prefix search for the current text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = "  ";
                if (myType == 'F')
                {
                    dataGridView1.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
                for (int i = 0; i < dv.RowCount; i++)
                {
                    if (dv.Rows[i].Cells[ColumnSearch].Value != null && dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                    {
                        dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                        dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// An empty contains box does nothing and leaves the current filter in place; otherwise it
        /// builds the same filter as the header click and reloads.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (myType == 'F')
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " AND ((Customer.FirstName =  (SELECT     FirstName    FROM         Customer AS Customer_1     WHERE     ([Check].CustomerSourceId = CustomerId) AND  (FirstName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))) OR  (Customer.LastName =  (SELECT     LastName    FROM         Customer AS Customer_2     WHERE     ([Check].CustomerSourceId = CustomerId) AND  (LastName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))))";
                    }
                    dataGridView1.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
                else
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " AND ((Customer.FirstName =  (SELECT     FirstName    FROM         Customer AS Customer_1     WHERE     ([Check].CustomerDestId = CustomerId) AND  (FirstName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))) OR  (Customer.LastName =  (SELECT     LastName    FROM         Customer AS Customer_2     WHERE     ([Check].CustomerDestId = CustomerId) AND  (LastName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))))";
                    }
                    dataGridView1.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// Every resize puts the splitter back at 291 pixels.
        /// </summary>
        private void AvvaleDorehCheckList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Enter with non-empty text builds the contains filter and reloads the list, the same as
        /// the find button.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                if (myType == 'F')
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " AND ((Customer.FirstName =  (SELECT     FirstName    FROM         Customer AS Customer_1     WHERE     ([Check].CustomerSourceId = CustomerId) AND  (FirstName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))) OR  (Customer.LastName =  (SELECT     LastName    FROM         Customer AS Customer_2     WHERE     ([Check].CustomerSourceId = CustomerId) AND  (LastName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))))";
                    }
                    dataGridView1.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
                else
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeSqlText(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        myWhereStr = " AND ((Customer.FirstName =  (SELECT     FirstName    FROM         Customer AS Customer_1     WHERE     ([Check].CustomerDestId = CustomerId) AND  (FirstName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))) OR  (Customer.LastName =  (SELECT     LastName    FROM         Customer AS Customer_2     WHERE     ([Check].CustomerDestId = CustomerId) AND  (LastName LIKE '%" + SafeSqlText(textBox_Contain.Text) + "%'))))";
                    }
                    dataGridView1.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", myWhereStr, "Order By " + ColumnSearch + _SortMode);
                }
            }
        }

        private void AvvaleDorehCheckList_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}

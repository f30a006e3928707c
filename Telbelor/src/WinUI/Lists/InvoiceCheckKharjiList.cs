/*
 * Lets the user pick checks from a grid, keeps running totals, and hands the choice back to the
 * caller. The three-argument constructor loads rows through CheckDA: FindKharjiDTO when NewMode is
 * set, optionally filtered by the due date in maskedEditBox1, or FindKharjiDTOForEdit for SanadId
 * otherwise. After every load it ticks IsSelect on rows whose CheckId is in the caller's
 * myCheckKharjiData. uiButton1 then rebuilds that same list in place. ColumnSearch is shared
 * state: it sets the sort order of every query and picks which column the three search boxes scan.
 * DoRass sends the selected prices and due dates to RaaseCheckForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceCheckKharjiList : BaseList1
    {

        /// <summary>
        /// Created only in the three-argument constructor; it supplies the grid rows and, in
        /// uiButton1_Click, the full check records by id.
        /// </summary>
        private CheckDA m_CheckDA;
        /// <summary>
        /// The caller's list, used in two ways: its CheckIds pre-tick rows after each load, and
        /// uiButton1_Click clears and refills it. The caller sees the result through its own
        /// reference.
        /// </summary>
        public IList<CheckDATA> myCheckKharjiData;
        /// <summary>
        /// Sum of the Price cells of the selected rows, set only when uiButton1 is clicked.
        /// </summary>
        public decimal SumFCheckKharji;
        /// <summary>
        /// True loads candidate checks, with a date filter in maskedEditBox1_TextChanged; false
        /// loads through FindKharjiDTOForEdit with SanadId and ignores the date.
        /// </summary>
        private bool NewMode;
        private int SanadId;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Appended after " Order By " in every load query and used as the cell name by the search
        /// KeyDown handlers. Header clicks change it.
        /// </summary>
        private string ColumnSearch = "Price";

        /// <summary>
        /// Builds only the controls; m_CommonDA, m_CheckDA and myCheckKharjiData stay null, and the
        /// constructor's grid loading and totals do not run.
        /// </summary>
        public InvoiceCheckKharjiList()
        {
            InitializeComponent();
        }

        public InvoiceCheckKharjiList(int Invoice_SanadId, IList<CheckDATA> myKharjiData, bool _NewMode)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            SanadId = Invoice_SanadId;
            myCheckKharjiData = myKharjiData;
            NewMode = _NewMode;
            this.Text = "خرج اسناد بانكي";
            tabControl1.TabPages[0].Text = "ليست چكها";
            m_CheckDA = new CheckDA();
            label_SearchText.Text = "انتخاب چك براي ";
            label_SearchValue.Text = "خرج تا تاريخ ";
            label_NoeSortText.Visible = false;
            label_NoeSortValue.Visible = false;
            textBox_StartWith.Visible = false;
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox2.Text = maskedEditBox1.Text;
            // radioButton2 starts unchecked in the designer, so this raises
            // radioButton2_CheckedChanged. That disables the date box and loads the grid, before
            // the explicit load just below.
            radioButton2.Checked = true;
            if (NewMode)
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + this.ColumnSearch);
            }
            else
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(SanadId, " Order By " + this.ColumnSearch);
            }
            // These column names must exist on the bound DTO; a missing name throws here, before
            // the form is shown.
            dataGridView1.Columns["CheckId"].Visible = false;
            dataGridView1.Columns["BackNumber"].HeaderText = "پ نمره";
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چك";
            dataGridView1.Columns["CustomerId"].Visible = false;
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ";
            dataGridView1.Columns["SarresidDate"].HeaderText = "تاريخ سررسيد";
            dataGridView1.Columns["BankId"].Visible = false;
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView1.Columns["KharjiDate"].Visible = false;
            dataGridView1.ReadOnly = false;
            dataGridView1.Columns["BackNumber"].ReadOnly = true;
            dataGridView1.Columns["CheckNumber"].ReadOnly = true;
            dataGridView1.Columns["CustomerName"].ReadOnly = true;
            dataGridView1.Columns["Price"].ReadOnly = true;
            dataGridView1.Columns["SarresidDate"].ReadOnly = true;
            dataGridView1.Columns["BankName"].ReadOnly = true;
            dataGridView1.Columns["IsSelect"].ReadOnly = false;

            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";

            // Every pair of chosen check and grid row is compared. For example, if the list holds
            // CheckIds 7 and 12, the rows with those ids are ticked, and ids not in the grid are
            // skipped.
            for (int i = 0; i < myCheckKharjiData.Count; i++)
            {
                for (int j = 0; j < dataGridView1.RowCount; j++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == myCheckKharjiData[i].CheckId)
                    {
                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                    }
                }
            }

            // These totals count every row, not just the selected ones. Rows of 1,000,000,
            // 2,500,000 and 500,000 give 4,000,000 and a count of 3. They are set only here; the
            // selected-row totals come from dataGridView1_CellValueChanged.
            decimal sum = 0;

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
            }
            numericEditBox_PriceKol.Value = sum;
            numericEditBox_FewKol.Value = dataGridView1.RowCount;
        }

        /// <summary>
        /// Hides the base list's second grid, its toolstrip, the sort-type group and one toolbar
        /// button, and shrinks the form by the toolstrip's height.
        /// </summary>
        private void InvoiceCheckKharjiList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            toolStrip1.Visible = false;

            this.Height -= toolStrip1.Height;
            uiGroupBox_SearchType.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The search label follows ColumnSearch, so at first it shows the Price column's
            // header.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            maskedEditBox2.Visible = false;
            textBox1.Visible = false;
            dataGridView1.Select();

            toolStripStatusLabel1.Text = "راهنمایی : با کلید SPACE میتوانید سطر مورد نظر را انتخاب نمایید .";

            // For these five TAG_CODE values, both ways to start DoRass are hidden and disabled.
            // The two click handlers also return early for the same codes.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    Print_toolStripButton.Visible = false;
                    Print_toolStripButton.Enabled = false;
                    button_Raas.Visible = false;
                    button_Raas.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Space toggles IsSelect on the current row. Convert.ToBoolean of a null cell gives false,
        /// so a cell that was never set becomes true. Setting e.Handled stops the grid's own Space
        /// handling.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                if (dataGridView1.CurrentRow != null)
                {
                    dataGridView1.CurrentRow.Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.CurrentRow.Cells["IsSelect"].Value);
                    SendKeys.Send("{ENTER}");
                }
            }

        }

        /// <summary>
        /// Recomputes the selected totals over all rows on each change, instead of adjusting them.
        /// Two ticked rows of 300,000 and 200,000 give 500,000 and 2. When the grid has no current
        /// row, the boxes keep their values.
        /// </summary>
        protected override void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                decimal sum = 0;
                int count = 0;
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                    {
                        sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                        count++;
                    }
                }
                numericEditBox_PriceEntekhabi.Value = sum;
                numericEditBox_FewEntekhabi.Value = count;
            }

        }

        /// <summary>
        /// With no rows the click is ignored. Otherwise ColumnSearch takes the clicked column's
        /// name before the IsSelect test, so it changes even for that column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
                if (ColumnSearch != "IsSelect")
                {
                    label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
                    // textBox1, numericEditBox1 and maskedEditBox2 sit at the same spot in the
                    // designer. Each branch shows exactly one of them, resets it and focuses it. A
                    // column not listed here leaves the editors as they were.
                    switch (ColumnSearch)
                    {
                        case "BackNumber":
                        case "Price":
                            maskedEditBox2.Visible = false;
                            textBox1.Visible = false;
                            numericEditBox1.Visible = true;
                            numericEditBox1.Value = 0;
                            numericEditBox1.Select();
                            break;
                        case "CheckNumber":
                        case "CustomerName":
                        case "BankName":
                            maskedEditBox2.Visible = false;
                            textBox1.Visible = true;
                            numericEditBox1.Visible = false;
                            textBox1.Text = "";
                            textBox1.Select();
                            break;
                        case "SarresidDate":
                            maskedEditBox2.Visible = true;
                            textBox1.Visible = false;
                            numericEditBox1.Visible = false;
                            maskedEditBox2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            maskedEditBox2.Select();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only cells at column index 6 or 10 are rewritten. Their value is converted to DateTime
        /// and shown as Shamsi text by m_CommonDA.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6 || e.ColumnIndex == 10)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Starts from an empty list, so unticked checks drop out. Each ticked row is fetched again
        /// through GetById by its CheckId. SumFCheckKharji adds up the grid's Price cells, not
        /// fields of the fetched records.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myCheckKharjiData.Clear();
            SumFCheckKharji = 0;

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    CheckDATA myCheck = new CheckDATA();
                    int CheckId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                    myCheck = m_CheckDA.GetById(CheckId);
                    SumFCheckKharji += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                    myCheckKharjiData.Add(myCheck);
                }
            }

        }

        private void maskedEditBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A date that ShamsiDateIsTrue rejects, such as a half-typed one, binds an empty list, so
        /// the grid shows no rows until the date is valid.
        /// </summary>
        private void maskedEditBox1_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text))
            {
                if (NewMode)
                {
                    // Only the date part of the converted DateTime is used as the date bound.
                    dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ", " Order By " + this.ColumnSearch);
                }
                else
                {
                    dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(SanadId, " Order By " + this.ColumnSearch);
                }
                // A reload rebuilds the rows, so ticks from myCheckKharjiData are applied again.
                // Ticks made on screen but not yet saved by uiButton1 are not kept.
                for (int i = 0; i < myCheckKharjiData.Count; i++)
                {
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == myCheckKharjiData[i].CheckId)
                        {
                            dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                        }
                    }
                }
            }
            else
            {
                IList<CheckKharjiDTO> checkkharji = new List<CheckKharjiDTO>();
                dataGridView1.DataSource = checkkharji;
            }
        }

        /// <summary>
        /// Runs both when radioButton2 becomes checked and when it becomes unchecked. Either way it
        /// loads all checks with no date filter and marks the saved selection again.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The date box is usable only while the all-checks option is off.
            maskedEditBox1.Enabled = !radioButton2.Checked;

            if (NewMode)
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + this.ColumnSearch);
            }
            else
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(SanadId, " Order By " + this.ColumnSearch);
            }

            for (int i = 0; i < myCheckKharjiData.Count; i++)
            {
                for (int j = 0; j < dataGridView1.RowCount; j++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == myCheckKharjiData[i].CheckId)
                    {
                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// In new mode it leaves the loading and re-marking to maskedEditBox1_TextChanged, then
        /// returns so the marking loop below does not run twice.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox1.Enabled = radioButton1.Checked;

            if (NewMode)
            {
                // The same load as typing a date: whatever is in maskedEditBox1 at the time; an
                // invalid date shows an empty list.
                maskedEditBox1_TextChanged(sender, e);
                return;
            }
            else
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(SanadId, " Order By " + this.ColumnSearch);
            }

            for (int i = 0; i < myCheckKharjiData.Count; i++)
            {
                for (int j = 0; j < dataGridView1.RowCount; j++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == myCheckKharjiData[i].CheckId)
                    {
                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                    }
                }
            }
        }

        private void InvoiceCheckKharjiList_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The print button starts the raas dialog instead of printing. It is blocked for the five
        /// TAG_CODE values and needs RaasCheck or SuperVisor on the current user; otherwise the
        /// click does nothing.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    return;
                default:
                    break;
            }
            if (HomePage.CurrentUser_Data.RaasCheck || HomePage.CurrentUser_Data.SuperVisor)
            {

                DoRass();
            }
        }

        /// <summary>
        /// Every resize puts the splitter back at a fixed 291 pixels, one more than the designer's
        /// 290.
        /// </summary>
        private void InvoiceCheckKharjiList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// The mask "0000/00/00" is 10 characters long, so a shorter text fails before the calendar
        /// check. e.Cancel keeps focus in the box until the date is accepted.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox2.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox2.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox2.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On Enter it selects the first row whose ColumnSearch cell starts with the typed number
        /// and scrolls it to the top. Matching uses the raw cell value, not the "N0" display, so
        /// typing 15 matches both 1500 and 150000.
        /// </summary>
        private void numericEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(Convert.ToString(numericEditBox1.Value).Trim()))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[this.ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The Shamsi text is converted to a DateTime, and the first 10 characters of its
        /// current-culture ToString() are matched against the start of each cell's ToString().
        /// </summary>
        private void maskedEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(m_CommonDA.ShamsiToMiladi(maskedEditBox2.Text).ToString().Substring(0, 10)))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[this.ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Uses String.StartsWith with the current culture, so the match is case-sensitive; an
        /// empty box matches the first row.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(textBox1.Text.Trim()))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[this.ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one RaasDTO per ticked row, with its price and its due date as Shamsi text, and
        /// shows them in a modal RaaseCheckForm. With nothing ticked, the form receives an empty
        /// list.
        /// </summary>
        private void DoRass()
        {
            IList<RaasDTO> mylist = new List<RaasDTO>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    RaasDTO myRaas = new RaasDTO();
                    myRaas.MyPrice = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                    myRaas.MyDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(dataGridView1.Rows[i].Cells["SarresidDate"].Value));
                    mylist.Add(myRaas);
                }

            }
            Forms.RaaseCheckForm frm = new Forms.RaaseCheckForm(mylist);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same TAG_CODE and permission checks as Print_toolStripButton_Click, so the button and
        /// the toolbar button behave alike.
        /// </summary>
        private void button_Raas_Click(object sender, EventArgs e)
        {
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    return;
                default:
                    break;
            }
            if (HomePage.CurrentUser_Data.RaasCheck || HomePage.CurrentUser_Data.SuperVisor)
            {

                DoRass();
            }

        }

    }
}

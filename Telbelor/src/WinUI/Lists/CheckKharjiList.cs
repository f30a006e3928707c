/*
 * Shows a grid of checks with a tickable IsSelect column and writes the ticked checks back into
 * the document data object the form was built with. Each of the two data-taking constructors loads
 * the grid through CheckDA, using FindKharjiDTO in new mode or FindKharjiDTOForEdit with the
 * document's SanadId otherwise. It then re-ticks every row whose CheckId already appears in that
 * object's check list. The date box and two radio buttons re-run the same query, with or without a
 * SarresidDate upper bound, ordered by ColumnSearch; a column-header click changes ColumnSearch,
 * picks a search box and reloads. uiButton1 rebuilds the object's check list from the grid, the
 * Raas button or print button hands the ticked prices and dates to RaaseCheckForm, and window
 * position and size are stored per user through SetupNetDA between closing and the next load.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Lists
{
    public partial class CheckKharjiList : BaseList1
    {
        /// <summary>
        /// Name of the grid column used both as the ORDER BY column in every query and as the cell
        /// that the three search boxes compare against. It starts as Price and is replaced on each
        /// column-header click. Because it is pasted into the query text, it must be a grid column
        /// name that is also valid in the query.
        /// </summary>
        private string ColumnSearch = "Price";
        /// <summary>
        /// سازنده بدون ورودی
        /// </summary>
        public CheckKharjiList()
        {
            // Only InitializeComponent and two data-access objects are set up here. m_CheckDA,
            // AutoMaliData and MySanad_Data stay null, and no rows are loaded.
            InitializeComponent();
            m_CommonDA = new CommonDA();

            m_SetupNetDA = new SetupNetDA();
        }

        /// <summary>
        /// داده های سند جاری
        /// </summary>
        public AutomaliFormDATA AutoMaliData;

        /// <summary>
        /// داده های سند جاری
        /// </summary>
        public SanadDATA MySanad_Data;

        /// <summary>
        /// تارخ جستجو
        /// </summary>
        public static DateTime SearchDate;
        /// <summary>
        /// True selects FindKharjiDTO with no document id; false selects FindKharjiDTOForEdit with
        /// the current document's SanadId. Every reload in this class branches on it.
        /// </summary>
        bool NewMode;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        CheckDA m_CheckDA;

        /// <summary>
        /// سازنده برای اتومالي
        /// </summary>
        /// <param name="Automali_Data"></param>
        /// <param name="_NewMode"></param>
        public CheckKharjiList(AutomaliFormDATA Automali_Data, bool _NewMode)
        {
            // InitializeComponent must run first because every following line touches designer
            // controls.
            InitializeComponent();
            AutoMaliData = Automali_Data;
            m_CommonDA = new CommonDA();

            m_SetupNetDA = new SetupNetDA();
            NewMode = _NewMode;
            this.Text = "خرج اسناد بانكي";
            tabControl1.TabPages[0].Text = "ليست چكها";
            // m_CheckDA, AutoMaliData and NewMode are all assigned before the date text is set
            // below, because maskedEditBox1_TextChanged reads all three to run its query.
            m_CheckDA = new CheckDA();
            textBox_StartWith.Visible = false;
            // The document date is shown in Shamsi form and copied into the second date box. Both
            // are in the 0000/00/00 mask, which the length-10 checks in the Validating handlers
            // rely on.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(AutoMaliData.SanadDate);
            maskedEditBox2.Text = maskedEditBox1.Text;
            // radioButton2 starts unchecked in the designer, so this raises
            // radioButton2_CheckedChanged. That handler disables the date box and loads the
            // unfiltered list, before the explicit load below replaces it.
            radioButton2.Checked = true;
            if (NewMode)
            {
                // An empty condition means no SarresidDate bound; ColumnSearch is still Price
                // here, so rows come ordered by price.
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + ColumnSearch);
            }
            else
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(AutoMaliData.SanadId, " Order By " + ColumnSearch);
            }

            // Columns are looked up by DTO property name. A name that is not present returns null
            // from the indexer, and the property access throws, so these names must match the DTO
            // returned by CheckDA. CheckId stays hidden but is read for every selection match.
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

            // The grid as a whole is made editable so that IsSelect can be ticked; every other
            // visible column is then locked individually.
            dataGridView1.ReadOnly = false;

            dataGridView1.Columns["BackNumber"].ReadOnly = true;
            dataGridView1.Columns["CheckNumber"].ReadOnly = true;
            dataGridView1.Columns["CustomerName"].ReadOnly = true;
            dataGridView1.Columns["Price"].ReadOnly = true;
            dataGridView1.Columns["SarresidDate"].ReadOnly = true;
            dataGridView1.Columns["BankName"].ReadOnly = true;
            dataGridView1.Columns["IsSelect"].ReadOnly = false;

            // N0 shows the price with group separators and no decimals. For example, 1234567.8
            // displays as 1,234,568 in a culture that uses commas.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";

            // Re-ticks the rows already chosen in the document by comparing CheckId against every
            // list entry (rows × entries comparisons). Duplicate ids just set true again, and list
            // entries with no matching row are ignored.
            for (int i = 0; i < Automali_Data.theCheckKharji.Count; i++)
            {
                for (int j = 0; j < dataGridView1.RowCount; j++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) ==
                        Automali_Data.theCheckKharji[i].CheckId)
                    {
                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                    }
                }
            }

            // Sums Price over every loaded row, ticked or not. Rows of 100, 200 and 300 give 600
            // and a count of 3. Only the constructors set these two boxes, so later reloads leave
            // them as they were.
            decimal KolPrice = 0;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                KolPrice += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
            }

            numericEditBox_PriceKol.Value = KolPrice;
            numericEditBox_FewKol.Value = dataGridView1.RowCount;

        }

        /// <summary>
        /// سازنده برای ماليتداولي
        /// </summary>
        /// <param name="MySanad"></param>
        /// <param name="_NewMode"></param>
        public CheckKharjiList(SanadDATA MySanad , bool _NewMode)
        {
            // Same steps as the AutomaliFormDATA constructor, but reads MySanad_Data and its
            // TheCheckKharji list. MySanad_Data is assigned before the date text is set, because
            // the TextChanged handler reads it when AutoMaliData is null.
            InitializeComponent();
            MySanad_Data = MySanad;
            m_CommonDA = new CommonDA();

            m_SetupNetDA = new SetupNetDA();
            NewMode = _NewMode;
            this.Text = "خرج اسناد بانكي";
            tabControl1.TabPages[0].Text = "ليست چكها";
            m_CheckDA = new CheckDA();

            textBox_StartWith.Visible = false;

            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(MySanad_Data.SanadDate);
            maskedEditBox2.Text = maskedEditBox1.Text;
            radioButton2.Checked = true;

            if (NewMode)
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + ColumnSearch);
            }
            else
            {
                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(MySanad_Data.SanadId, " Order By " + ColumnSearch);
            }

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

            for (int i = 0; i < MySanad_Data.TheCheckKharji.Count; i++)
            {
                for (int j = 0; j < dataGridView1.RowCount; j++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) ==
                        MySanad_Data.TheCheckKharji[i].CheckId)
                    {
                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                    }
                }
            }

            decimal KolPrice = 0;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                KolPrice += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
            }

            numericEditBox_PriceKol.Value = KolPrice;
            numericEditBox_FewKol.Value = dataGridView1.RowCount;
        }
 
        /// <summary>
        /// Hides the base list's second grid, toolbar, search-type group and sort labels. The form
        /// height is reduced by the toolbar's height, but only when no saved size is applied below.
        /// </summary>
        private void CheckKharjiList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            uiGroupBox_SearchType.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            label_NoeSortText.Visible = false;
            label_NoeSortValue.Visible = false;

            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // The search label shows the header text of the current ColumnSearch column. This
            // lookup relies on the constructor having bound the grid before Load.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;


            // Only the numeric search box stays visible, which matches the default ColumnSearch of
            // Price.
            maskedEditBox2.Visible = false;
            textBox1.Visible = false;
            dataGridView1.Select();

            toolStripStatusLabel1.Text = "راهنمایی : با کلید SPACE میتوانید سطر مورد نظر را انتخاب نمایید .";

            // Position and size are read per user under four fixed names, the same names
            // CheckKharjiList_FormClosed writes.
            int l = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormLeft");
            int t = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormWidth");

            // The stored values are applied only when both height and width are positive.
            // Otherwise the designer size, less the toolbar, is kept, and the stored left and top
            // are ignored as well.
            if (h > 0 && w > 0)
            {
                this.Left = l;
                this.Top = t;
                this.Height = h;
                this.Width = w;
            }

            // For these TAG_CODE values the print and Raas buttons are hidden and disabled. Both
            // click handlers repeat the same check, so the actions stay blocked even if a handler
            // is reached another way.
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
            }
        }

        /// <summary>
        /// زماني که يک کليد در ليست فشرده ميشود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles IsSelect on the current row. Setting e.Handled stops the grid's own
            // Space handling. Convert.ToBoolean turns a null cell into false, so an empty cell
            // becomes ticked.
            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                if (dataGridView1.CurrentRow != null)
                {
                    dataGridView1.CurrentRow.Cells["IsSelect"].Value =

                     !Convert.ToBoolean(dataGridView1.CurrentRow.Cells["IsSelect"].Value);

                    // An Enter keystroke is queued to the focused control. In a DataGridView,
                    // Enter moves to the next row, so repeated Space presses tick down the list.
                    SendKeys.Send("{ENTER}");
                }
            }

        }

        /// <summary>
        /// Recomputes the ticked totals by scanning every row rather than adjusting for the one
        /// cell that changed. Ticked rows of 100 and 250 with an unticked 400 give 350 and 2.
        /// Nothing is updated while the grid has no current row.
        /// </summary>
        protected override void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                decimal Price = 0;
                int few = 0;
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                    {
                        Price += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                        few++;
                    }

                }

                numericEditBox_PriceEntekhabi.Value = Price;
                numericEditBox_FewEntekhabi.Value = few;
            }
        }
        /// <summary>
        /// ColumnSearch is assigned before the IsSelect test, so after a click on the IsSelect
        /// header, later reloads and searches use IsSelect even though this handler does nothing
        /// more.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

                if (ColumnSearch != "IsSelect")
                {
                    label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

                    // Picks the search input by column: numeric for BackNumber and Price, free
                    // text for CheckNumber, CustomerName and BankName, and a date box preset to
                    // today for SarresidDate. Any other column leaves the inputs as they were.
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

                    // The grid is reloaded in the new order, keeping the date bound when
                    // radioButton1 is checked. Ticks are restored only from the document's saved
                    // list, so ticks made in the grid but not yet saved by uiButton1 are not
                    // restored.
                    if (radioButton1.Checked)
                    {
                        if (AutoMaliData != null)
                        {
                            if (NewMode)
                            {
                                // The date literal is the converted DateTime's date in the
                                // invariant yyyyMMdd form. FindKharjiDTO takes the condition and
                                // the ORDER BY as separate arguments.
                                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" +
                                    m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                   "')", "  Order By " + ColumnSearch);
                            }
                            else
                            {
                                // In edit mode, the date condition and the ORDER BY clause travel
                                // together in the single text argument after SanadId.
                                dataGridView1.DataSource =
                                    m_CheckDA.FindKharjiDTOForEdit(
                                        AutoMaliData.SanadId, " AND (SarresidDate<='" +
                                     m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                    "') Order By " + ColumnSearch);
                            }

                            // Same CheckId matching as in the constructor, against the freshly
                            // bound rows.
                            for (int i = 0; i < AutoMaliData.theCheckKharji.Count; i++)
                            {
                                for (int j = 0; j < dataGridView1.RowCount; j++)
                                {
                                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) ==
                                        AutoMaliData.theCheckKharji[i].CheckId)
                                    {
                                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (NewMode)
                            {
                                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" +
                                    m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                   "')", "  Order By " + ColumnSearch);
                            }
                            else
                            {
                                dataGridView1.DataSource =
                                    m_CheckDA.FindKharjiDTOForEdit(
                                        MySanad_Data.SanadId, " AND (SarresidDate<='" +
                                        m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                        "') Order By " + ColumnSearch);
                            }

                            for (int i = 0; i < MySanad_Data.TheCheckKharji.Count; i++)
                            {
                                for (int j = 0; j < dataGridView1.RowCount; j++)
                                {
                                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) ==
                                        MySanad_Data.TheCheckKharji[i].CheckId)
                                    {
                                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without the date option, the reload has no SarresidDate bound; only the
                        // order changes.
                        if (AutoMaliData != null)
                        {
                            if (NewMode)
                            {
                                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + ColumnSearch);
                            }
                            else
                            {
                                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(AutoMaliData.SanadId,
                                    " Order By " + ColumnSearch);
                            }


                            for (int i = 0; i < AutoMaliData.theCheckKharji.Count; i++)
                            {
                                for (int j = 0; j < dataGridView1.RowCount; j++)
                                {
                                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) ==
                                        AutoMaliData.theCheckKharji[i].CheckId)
                                    {
                                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (NewMode)
                            {
                                dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + ColumnSearch);
                            }
                            else
                            {
                                dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(MySanad_Data.SanadId,
                                    " Order By " + ColumnSearch);
                            }


                            for (int i = 0; i < MySanad_Data.TheCheckKharji.Count; i++)
                            {
                                for (int j = 0; j < dataGridView1.RowCount; j++)
                                {
                                    if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) ==
                                        MySanad_Data.TheCheckKharji[i].CheckId)
                                    {
                                        dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                                    }
                                }
                            }
                        }


                    }
                }
            }
        }
        /// <summary>
        /// Column position 6, not a column name, is shown as a Shamsi date, so this depends on the
        /// column order the data source produces. A null value converts to DateTime.MinValue before
        /// formatting.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }

        }

        /// <summary>
        /// Runs on every text change, whichever radio button is checked. Each time the box holds a
        /// valid Shamsi date, the list is re-queried with SarresidDate up to that day, given as
        /// eight digits of year, month and day.
        /// </summary>
        private void maskedEditBox1_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text))
            {
                if (AutoMaliData != null)
                {
                    if (NewMode)
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "')", "  Order By " + ColumnSearch);
                    }
                    else
                    {
                        dataGridView1.DataSource =
                            m_CheckDA.FindKharjiDTOForEdit(AutoMaliData.SanadId,
                                        " AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "') Order By " + ColumnSearch);
                    }

                    for (int i = 0; i < AutoMaliData.theCheckKharji.Count; i++)
                    {
                        for (int j = 0; j < dataGridView1.RowCount; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == AutoMaliData.theCheckKharji[i].CheckId)
                            {
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                            }
                        }
                    }
                }
                else
                {
                    if (NewMode)
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "')", "  Order By " + ColumnSearch);
                    }
                    else
                    {
                        dataGridView1.DataSource =
                            m_CheckDA.FindKharjiDTOForEdit(MySanad_Data.SanadId,
                                        " AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "') Order By " + ColumnSearch);
                    }

                    for (int i = 0; i < MySanad_Data.TheCheckKharji.Count; i++)
                    {
                        for (int j = 0; j < dataGridView1.RowCount; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == MySanad_Data.TheCheckKharji[i].CheckId)
                            {
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                            }
                        }
                    }
                }

            }
            else
            {
                // While the text is not a valid date, for example partway through typing, an empty
                // list is bound so no rows show.
                IList<CheckKharjiDTO> theTmpCheck = new List<CheckKharjiDTO>();
                dataGridView1.DataSource = theTmpCheck;
            }
        }

        /// <summary>
        /// Empty; the designer subscribes it to KeyPress, so removing this method also needs that
        /// subscription removed.
        /// </summary>
        private void maskedEditBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler subscribed by the designer to KeyDown.
        /// </summary>
        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the document's check list from the rows currently in the grid, so saved checks
        /// outside the current date filter are dropped. One GetById call is made per row.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The date box is converted and kept in the static SearchDate even when radioButton2
            // is checked.
            SearchDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            if (AutoMaliData != null)
            {
                // The stored total and list are cleared first, so the loop below defines them
                // completely.
                AutoMaliData.CheckKharji = 0;
                AutoMaliData.theCheckKharji.Clear();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    int CheckId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                    CheckDATA TmpCheckData = m_CheckDA.GetById(CheckId);
                    // A row is kept if ticked or if its check has a positive BargashtSanadId. With
                    // ticked A at 100, unticked B at 50 with BargashtSanadId set, and unticked C
                    // at 70, the list becomes A and B, the total 150, a message is shown for B,
                    // and only A gets KharjiDate set.
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) || TmpCheckData.BargashtSanadId > 0)
                    {
                        if (TmpCheckData.BargashtSanadId > 0 && !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                        {
                            MessageBox.Show("چك شماره " + TmpCheckData.CheckNumber + " برگشتي ميباشد ، لذا از ليست چكهاي خرجي نميتوانيد خارج كنيد ");
                        }
                        else
                        {
                            TmpCheckData.KharjiDate = DateTime.Now;
                        }

                        // The grid's Price, not the fetched record, is what is added to the total.
                        AutoMaliData.CheckKharji += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                        AutoMaliData.theCheckKharji.Add(TmpCheckData);
                    }

                }
            }
            else
            {
                // Same rules as above for SanadDATA, except that no total is kept on this object.
                MySanad_Data.TheCheckKharji.Clear();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    int CheckId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                    CheckDATA TmpCheckData = m_CheckDA.GetById(CheckId);
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) || TmpCheckData.BargashtSanadId > 0)
                    {
                        if (TmpCheckData.BargashtSanadId > 0 && !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                        {
                            MessageBox.Show("چك شماره " + TmpCheckData.CheckNumber + " برگشتي ميباشد ، لذا از ليست چكهاي خرجي نميتوانيد خارج كنيد ");
                        }
                        else
                        {
                            TmpCheckData.KharjiDate = DateTime.Now;
                        }

                        MySanad_Data.TheCheckKharji.Add(TmpCheckData);
                    }

                }
            }
        }

        /// <summary>
        /// Enables the date box only while the bounded option is chosen. Unchecking this button
        /// does nothing else, because radioButton1's handler then does the filtered reload.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox1.Enabled = !radioButton2.Checked;
            if (radioButton2.Checked)
            {
                if (AutoMaliData != null)
                {
                    if (NewMode)
                    {
                        // An unbounded reload in the current order, followed by the usual
                        // re-ticking from the saved list.
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + ColumnSearch);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(AutoMaliData.SanadId,
                            " Order By " + ColumnSearch);
                    }

                    for (int i = 0; i < AutoMaliData.theCheckKharji.Count; i++)
                    {
                        for (int j = 0; j < dataGridView1.RowCount; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == AutoMaliData.theCheckKharji[i].CheckId)
                            {
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                            }
                        }
                    }
                }
                else
                {
                    if (NewMode)
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTO("", " Order By " + ColumnSearch);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTOForEdit(MySanad_Data.SanadId,
                            " Order By " + ColumnSearch);
                    }


                    for (int i = 0; i < MySanad_Data.TheCheckKharji.Count; i++)
                    {
                        for (int j = 0; j < dataGridView1.RowCount; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == MySanad_Data.TheCheckKharji[i].CheckId)
                            {
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The bounded reload uses whatever is in the date box at the moment of the switch,
        /// converted to the eight-digit year-month-day form.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox1.Enabled = radioButton1.Checked;
            if (radioButton1.Checked)
            {
                if (AutoMaliData != null)
                {
                    if (NewMode)
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "')", "  Order By " + ColumnSearch);
                    }
                    else
                    {
                        dataGridView1.DataSource =
                            m_CheckDA.FindKharjiDTOForEdit(AutoMaliData.SanadId,
                                " AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "') Order By " + ColumnSearch);
                    }

              
                    // Re-ticks saved checks among the rows that fall inside the date bound.
                    for (int i = 0; i < AutoMaliData.theCheckKharji.Count; i++)
                    {
                        for (int j = 0; j < dataGridView1.RowCount; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == AutoMaliData.theCheckKharji[i].CheckId)
                            {
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                            }
                        }
                    }
                }
                else
                {
                    if (NewMode)
                    {
                        dataGridView1.DataSource = m_CheckDA.FindKharjiDTO(" AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "')", "  Order By " + ColumnSearch);
                    }
                    else
                    {
                        dataGridView1.DataSource =
                            m_CheckDA.FindKharjiDTOForEdit(MySanad_Data.SanadId,
                                " AND (SarresidDate<='" +
                          m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                         "') Order By " + ColumnSearch);
                    }


                    for (int i = 0; i < MySanad_Data.TheCheckKharji.Count; i++)
                    {
                        for (int j = 0; j < dataGridView1.RowCount; j++)
                        {
                            if (Convert.ToInt32(dataGridView1.Rows[j].Cells["CheckId"].Value) == MySanad_Data.TheCheckKharji[i].CheckId)
                            {
                                dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty handler subscribed by the designer to Validated.
        /// </summary>
        private void maskedEditBox1_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A date is rejected unless it is exactly 10 characters, the length of the 0000/00/00
        /// mask, and ShamsiDateIsTrue accepts it. Setting Cancel keeps focus in the box until a
        /// valid date is entered.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;

            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Resizing the form would move the splitter, so it is put back at 291, the designer value,
        /// keeping the left search panel at a fixed width.
        /// </summary>
        private void CheckKharjiList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Same length-10 and ShamsiDateIsTrue rule as maskedEditBox1_Validating, for the date
        /// search box.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox2.Select();
                e.Cancel = true;

            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Empty handler subscribed by the designer to KeyPress.
        /// </summary>
        private void numericEditBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the first row, in the current sort order, whose ColumnSearch cell text
        /// starts with the entered number's text. Entering 12 matches 120 or 1250; the match
        /// becomes the current cell and is scrolled to the top.
        /// </summary>
        private void numericEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(numericEditBox1.Value.ToString().Trim()))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Empty click handler.
        /// </summary>
        private void ShomarehMenu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter jumps to the first row in grid order whose date cell matches; break stops at the
        /// first match.
        /// </summary>
        private void maskedEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // The Shamsi input is converted and cut to 10 characters. It is then compared
                    // with the start of the cell's DateTime string.
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(
                        m_CommonDA.ShamsiToMiladi(maskedEditBox2.Text).ToString().Substring(0, 10)))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enter jumps to the first row whose ColumnSearch cell text starts with the trimmed input
        /// after SafeFarsiStr. String.StartsWith(string) compares case-sensitively using the
        /// current culture.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(
                        SafeFarsiStr(textBox1.Text.Trim())))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Writes the same four per-user names that CheckKharjiList_Load reads, so the next opening
        /// restores this position and size.
        /// </summary>
        private void CheckKharjiList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckKharjiListFormWidth", Width);
        }

        /// <summary>
        /// A blocked TAG_CODE returns silently. Otherwise DoRass runs only if the user has the
        /// RaasCheck flag or SuperVisor; if neither is set, nothing happens and no message is
        /// shown.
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
            }
            if (HomePage.CurrentUser_Data.RaasCheck || HomePage.CurrentUser_Data.SuperVisor)
            {
                DoRass();
            }
        }

        /// <summary>
        /// Builds one RaasDTO per ticked row, in grid order, with the row's price and its
        /// SarresidDate converted to Shamsi text. The dialog opens modally even when no row is
        /// ticked, receiving an empty list.
        /// </summary>
        private void DoRass()
        {

            IList<RaasDTO> theRaasCheckData = new List<RaasDTO>();
            //چكهاي انتخاب شده
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    RaasDTO CheckRKharjiData = new RaasDTO();
                    CheckRKharjiData.MyPrice = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                    CheckRKharjiData.MyDate = m_CommonDA.MiladiToShamsi
                                              (Convert.ToDateTime
                                              (dataGridView1.Rows[i].Cells["SarresidDate"].Value));
                    theRaasCheckData.Add(CheckRKharjiData);
                }
            }

            RaaseCheckForm theRaasCheckForm = new RaaseCheckForm(theRaasCheckData);
            theRaasCheckForm.ShowDialog();
        }

        /// <summary>
        /// Overrides the base print action: under the same TAG_CODE and permission checks as
        /// button_Raas_Click, it opens the RaaseCheckForm dialog instead.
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
            }
            if (HomePage.CurrentUser_Data.RaasCheck || HomePage.CurrentUser_Data.SuperVisor)
            {
                DoRass();
            }

        }

        /// <summary>
        /// Empty handler subscribed by the designer to the form's KeyDown.
        /// </summary>
        private void CheckKharjiList_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}

/*
 * Builds the statistical report window. The constructor and Load handler create the data-access
 * objects, set default Shamsi date ranges, fill the group combo boxes and style the grids; after
 * that, each tab fills its grid when it is shown. The invoice grid is driven by string fields that
 * hold SQL fragments: radio and date handlers rewrite one fragment, then re-run
 * InvoiceDA.FindAmarDTO with the where, type and date parts joined, plus a separate sort order.
 * Show-once flags make a tab check its default radio, and so load its grid, only on the first
 * visit, while the two monthly tabs reload on every visit. The monthly sales grid gets twelve
 * per-month figures from several queries, works out net sales for each month, and names the best
 * and worst months in two labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using System.Data.Common;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using PcPosClassLibrary;
namespace Telbelor.WinUI.Forms
{
    public partial class AmariReportForm : BaseForm1
    {
        #region Constructer
        /// <summary>
        /// The DA objects are created before any radio button is checked, because checking a radio
        /// can run a handler that queries through m_InvoiceDA or m_CustomerDA.
        /// </summary>
        public AmariReportForm()
        {
            InitializeComponent();
            // Removes the page by its key, so that tab is not offered; its date boxes below are
            // still filled and its case in tabControl1_Selected stays.
            tabControl1.TabPages.Remove(tabControl1.TabPages["tabPage_VasetehCustomer"]); 
            m_InvoiceDA = new InvoiceDA();
            m_Product_AnbarDA  = new Telbelor.DA.Product_AnbarDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_MainDA = new DA.ProductMainGroupDA();
            m_SubDA = new DA.ProductSubGroupDA();

            // The main and sub group combos start disabled whatever the radio state is.
            radioButton_InvoiceUPF.Checked = true;
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;
//###################################################################
            //*****Invoice
            maskedEditBox_AmarInvoiceDateTo.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Keeps the first eight characters of the 10-character yyyy/mm/dd text and appends
            // "01", so "1402/05/17" gives "1402/05/01", the first day of the current month.
            maskedEditBox_AmarInvoiceDateFrom.Text = maskedEditBox_AmarInvoiceDateTo.Text.Substring(0, 8) + "01";
            //*****Product
            maskedEditBox_AmarProductDateTo.Text = maskedEditBox_AmarInvoiceDateTo.Text;
            maskedEditBox_AmarProductDateFrom.Text = maskedEditBox_AmarInvoiceDateFrom.Text;
            //*****Vaseteh
            maskedEditBox_AmarVasetehDateTo.Text = maskedEditBox_AmarInvoiceDateTo.Text;
            maskedEditBox_AmarVasetehDateFrom.Text = maskedEditBox_AmarInvoiceDateFrom.Text;
            maskedEditBox_AmarVasetehCustomerDateTo.Text = maskedEditBox_AmarInvoiceDateTo.Text;
            maskedEditBox_AmarVasetehCustomerDateFrom.Text = maskedEditBox_AmarInvoiceDateFrom.Text;
 //###################################################################
            dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            // Column lookups are by name and must match the DTO's property names; an unknown name
            // returns null and the property access throws NullReferenceException.
            dataGridView_AmarInvoice.Columns["CustomerId"].Visible = false;
            dataGridView_AmarInvoice.Columns["CustomerCode"].HeaderText = "کد";
            dataGridView_AmarInvoice.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView_AmarInvoice.Columns["TotalPrice"].HeaderText = "جمع فاکتورها";
            dataGridView_AmarInvoice.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView_AmarInvoice.Columns["FCheck"].HeaderText = "چک";
            dataGridView_AmarInvoice.Columns["FCart"].HeaderText = "کارت";
            dataGridView_AmarInvoice.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView_AmarInvoice.Columns["TotalDiscount"].HeaderText = "کسورات";
            dataGridView_AmarInvoice.Columns["TotalCharge"].HeaderText = "اضافات";
 //###################################################################
            System.Data.DataSet ds = new System.Data.DataSet();
            // The DataSet returned must contain a table named ProductMainGroup; the key and
            // display columns are bound by name.
            ds = m_MainDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            ds = null;
            // SelectedValue is null when the main group table is empty, and then the sub group
            // combo stays unbound.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds1.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds1 = null;
            }
            // These are set last so that their date-range handlers, where attached, see the DA
            // objects and date boxes already set; for the invoice tab this clears the date clause
            // and reloads the grid.
            radioButton_AmarInvoiceAllDate.Checked = true;
            radioButton_AmarProductAllDate.Checked = true;
            radioButton_AmarVasetehAllDate.Checked = true;
            radioButton_AmarVasetehCustomerAllDate.Checked = true;
            // Marks the invoice tab as already initialized. tabControl1_Selected reads this same
            // flag.
            InvoiceTabShow = true;
        }
        #endregion
        #region String Variable
        /// <summary>
        /// SQL fragments that are concatenated into the report queries. Each handler replaces one
        /// fragment and leaves the rest, so the filters accumulate across handlers.
        /// </summary>
        private string _AmarInvoiceSortOrder = " ASC ";
        private string _AmarInvoiceDateLimit = "";
        /// <summary>
        /// The initial type is F only. The UPF and DownF handlers replace it with F or R.
        /// </summary>
        private string _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'F') ";
        /// <summary>
        /// The always-true (1=1) lets every later fragment begin with AND whether or not any filter
        /// is present.
        /// </summary>
        private string _AmarInvoiceWhereSTR = " Where (1=1) ";
        /// <summary>
        /// Holds a whole WHERE clause that the customer radio handlers set; it is empty until one
        /// of them runs.
        /// </summary>
        private string _AmarCustomerWhereSTR = "";
        /// <summary>
        /// Unlike the invoice and Vaseteh sort fields, this one carries the column name as well as
        /// the direction.
        /// </summary>
        private string _AmarProductSortOrder = " SumSubTotalPrice ASC ";
        private string _AmarProductDateLimit = "";
        private string _AmarCustomerLimit = "";
        private string _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F') ";
        private string _AmarProductWhereSTR = " Where (1=1) ";
        private string _AmarProductMainGroupLimit = "";
        private string _AmarProductSubGroupLimit = "";
        private string _AmarVasetehSortOrder = " ASC ";
        private string _AmarVasetehDateLimit = "";
        private string _AmarInvoiceVasetehType = " AND (dbo.Invoice.InvoiceType = 'F') ";
        /// <summary>
        /// The Vaseteh base condition already filters on Customer.Vaseteh = 1, so its extra
        /// fragments also start with AND.
        /// </summary>
        private string _AmarVasetehWhereSTR = " Where  (dbo.Customer.Vaseteh = 1) ";
        #endregion
        #region فاکتور
        /// <summary>
        /// Runs after the constructor. It handles only the presentation setup of the monthly grids,
        /// the year pickers and the row colours.
        /// </summary>
        private void AmariReportForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form height shrinks by the hidden toolbar's height so that no empty strip is
            // left.
            this.Height -= toolStrip1.Height;
            // N0 shows thousands separators and no decimal digits. It changes only the display;
            // the cell values stay decimal.
            dataGridView_Ayyam.Columns["SubForosh"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["BargashtazForosh"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["EzafatForosh"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["EzafatBarForosh"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["EzafatForoshKhales"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["KosoratForosh"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["KosoratBarForosh"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["KosoratForoshKhales"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["VasetehPorsant"].DefaultCellStyle.Format = "N0";
            dataGridView_Ayyam.Columns["ForoshKhales"].DefaultCellStyle.Format = "N0"; 
            // The first four characters of the yyyy/mm/dd Shamsi date are the year, so
            // "1402/05/17" gives 1402. If the value changes and
            // integerUpDown_YearAmar_ValueChanged is attached, this already runs
            // DataGridAyyamRefresh.
            integerUpDown_YearAmar.Value = Convert.ToInt32(m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0,4));

            dataGridView_KharidAyyam.Columns["SubKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["BargashtazKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["EzafatKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["EzafatBarKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["EzafatKharidKhales"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["KosoratKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["KosoratBarKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["KosoratKharidKhales"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["VasetehPorsantKharid"].DefaultCellStyle.Format = "N0";
            dataGridView_KharidAyyam.Columns["KharidKhales"].DefaultCellStyle.Format = "N0"; 
            integerUpDown_YearAmarKharid.Value = Convert.ToInt32(m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 4));


            // One style object is applied to six grids. ApplyStyle copies its set properties into
            // each grid's own alternating style.
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            alternatingStyle.BackColor = Color.LightSteelBlue;
            alternatingStyle.ForeColor = Color.Black;
            dataGridView_AmarInvoice.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingStyle);
            dataGridView_AmarProduct.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingStyle);
            dataGridView_AmarVaseteh.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingStyle);
            dataGridView_Ayyam.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingStyle);
            dataGridView_Customer.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingStyle);
            dataGridView_AmarVasetehCustomer.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingStyle);
            comboBox_Customer.Enabled = false;
        }
        /// <summary>
        /// This runs both when All Date becomes checked and when it becomes unchecked. The date
        /// boxes are enabled only in the second case.
        /// </summary>
        private void radioButton_AmarInvoiceAllDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_AmarInvoiceDateFrom.Enabled = !radioButton_AmarInvoiceAllDate.Checked;
            maskedEditBox_AmarInvoiceDateTo.Enabled = !radioButton_AmarInvoiceAllDate.Checked;
            // The clause is built from the box texts at the moment of the toggle and written into
            // the SQL as quoted literals. Later edits in the boxes do not rebuild it here.
            if (radioButton_AmarInvoiceAllDate.Checked)
                _AmarInvoiceDateLimit = "";
            else
                _AmarInvoiceDateLimit = " AND  (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarInvoiceDateFrom.Text).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarInvoiceDateTo.Text).ToString().Substring(0, 10) + "')";
            // Reloads with the current type and sort fragments, so the chosen invoice type and
            // direction are kept.
            dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            
        }
        /// <summary>
        /// Accepts only a 10-character text such as "1402/05/01" that ShamsiDateIsTrue also
        /// accepts.
        /// </summary>
        private void maskedEditBox_AmarInvoiceDateFrom_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_AmarInvoiceDateFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarInvoiceDateFrom.Select();
                // Cancelling the event keeps the focus in the box, so the user cannot leave it
                // while the date is wrong.
                e.Cancel = true;
            }
            else 
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarInvoiceDateFrom.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_AmarInvoiceDateFrom.Select();
                    e.Cancel = true;
                } 
            }
        }
        /// <summary>
        /// Same check for the end date. Neither handler compares From with To; with From after To,
        /// the &gt;= and &lt;= pair matches no rows.
        /// </summary>
        private void maskedEditBox_AmarInvoiceDateTo_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_AmarInvoiceDateTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarInvoiceDateTo.Select();
                e.Cancel = true;
            }
            else 
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarInvoiceDateTo.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_AmarInvoiceDateTo.Select();
                    e.Cancel = true;
                } 
            }
            
        }
        /// <summary>
        /// The indexes 3 to 9 are column positions, so a change in the DTO's property order changes
        /// which columns get FixedMyNumber. A null Value would throw NullReferenceException at
        /// ToString.
        /// </summary>
        private void dataGridView_AmarInvoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4 ||e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        /// <summary>
        /// The UP handlers sort DESC and the Down handlers sort ASC. Each handler acts only on the
        /// radio that becomes checked, because CheckedChanged also fires on the one losing its
        /// check.
        /// </summary>
        private void radioButton_InvoiceUPF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceUPF.Checked == true)
            {
                // F and R are taken together, unlike the other pairs, which each filter on a
                // single type code.
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                _AmarInvoiceSortOrder = " DESC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        /// <summary>
        /// Same F-or-R filter as UPF, ascending.
        /// </summary>
        private void radioButton_InvoiceDownF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceDownF.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                _AmarInvoiceSortOrder = " ASC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        /// <summary>
        /// The K pair filters on type K only.
        /// </summary>
        private void radioButton_InvoiceUPK_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceUPK.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                _AmarInvoiceSortOrder = " DESC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        private void radioButton_InvoiceDownK_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceDownK.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                _AmarInvoiceSortOrder = " ASC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        /// <summary>
        /// The Y pair filters on type Y only.
        /// </summary>
        private void radioButton_InvoiceUPY_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceUPY.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                _AmarInvoiceSortOrder = " DESC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        private void radioButton_InvoiceDownY_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceDownY.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                _AmarInvoiceSortOrder = " ASC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }

        /// <summary>
        /// The X pair filters on type X only.
        /// </summary>
        private void radioButton_InvoiceUPX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceUPX.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                _AmarInvoiceSortOrder = " DESC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }
        private void radioButton_InvoiceDownX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_InvoiceDownX.Checked == true)
            {
                _AmarInvoiceType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                _AmarInvoiceSortOrder = " ASC ";
                dataGridView_AmarInvoice.DataSource = m_InvoiceDA.FindAmarDTO(_AmarInvoiceWhereSTR + _AmarInvoiceType + _AmarInvoiceDateLimit, _AmarInvoiceSortOrder);
            }
        }
        /// <summary>
        /// Closes the report window.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region طرف حساب
        /// <summary>
        /// Loads only while the customer tab is selected, so toggling the radio from elsewhere does
        /// not query.
        /// </summary>
        private void radioButton_CustomerBed_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_CustomerBed.Checked == true && tabControl1.SelectedTab==tabPage_Customer)
            {
                // Keeps only rows with a positive Mandeh. The Bes handler keeps the negative rows,
                // so a zero balance shows under neither.
                _AmarCustomerWhereSTR = " WHERE  (Mandeh > 0) ";
                dataGridView_Customer.DataSource = m_CustomerDA.FindAmarDTO(_AmarCustomerWhereSTR);
                dataGridView_Customer.Columns["CustomerName"].HeaderText = "نام طرف حساب";
                dataGridView_Customer.Columns["Sum_Mandeh"].HeaderText = "جمع مبلغ کل";
            }
        }

        /// <summary>
        /// Mirror of the Bed handler with Mandeh &lt; 0.
        /// </summary>
        private void radioButton_CustomerBes_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_CustomerBes.Checked == true && tabControl1.SelectedTab == tabPage_Customer)
            {
                _AmarCustomerWhereSTR = " WHERE  (Mandeh < 0) ";
                dataGridView_Customer.DataSource = m_CustomerDA.FindAmarDTO(_AmarCustomerWhereSTR);
                dataGridView_Customer.Columns["CustomerName"].HeaderText = "نام طرف حساب";
                dataGridView_Customer.Columns["Sum_Mandeh"].HeaderText = "جمع مبلغ کل";
            }
        }
        /// <summary>
        /// Switches on the page's Name. SelectedTab already points at the new page here, which the
        /// customer radio guards rely on.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            switch (e.TabPage.Name)
            {
                case "tabPage_Invoice":
                    InvoiceTabShow = true;
                    break;
                case "tabPage_Customer":
                    // The first visit only: checking the default radio is what triggers the load.
                    // The Checked setter raises CheckedChanged only when the value actually
                    // changes, so this loads only if the radio was unchecked before.
                    if (!CustTabShow)
                    {
                        radioButton_CustomerBed.Checked = true;
                        CustTabShow = true;
                    }
                    break;

                // The monthly tabs are rebuilt on every visit, so they always reflect the current
                // year picker.
                case "tabPage_Ayyam":
                    DataGridAyyamRefresh();
                    break;

                case "tabPage_Kharid":
                    DataGridAyyamKharidRefresh();
                    break;
                case "tabPage_Product":
                    if (!ProductTabShow)
                    {
                        radioButton_ProductUPF.Checked = true;
                        ProductTabShow = true;
                    }
                    break;
                case "tabPage_Vaseteh":
                    if (!VasetehTabShow)
                    {
                        radioButton_VasetehUPF.Checked = true;
                        VasetehTabShow = true;
                    }
                    break;
                // The constructor removes this page from the control, so this case runs only if
                // the page is added back.
                case "tabPage_VasetehCustomer":
                    if (!VasetehCustomerTabShow)
                    {
                        radioButton_VasetehCustomerUpFew.Checked = true;
                        VasetehCustomerTabShow = true;
                    }
                    break;                 
            }
        }
        /// <summary>
        /// Column 1 is positional, as in the invoice grid; a null Value would throw at ToString.
        /// </summary>
        private void dataGridView_Customer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        #endregion
        #region فروش
        /// <summary>
        /// Draws a month label over each row after it is painted, so row i shows the i-th month of
        /// the Persian solar year, starting with row 0.
        /// </summary>
        private void dataGridView_Ayyam_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string MonthName = "";
            // Rows beyond index 11 get an empty string and draw nothing.
            switch (e.RowIndex)
            { 
                case 0: 
                    MonthName = "فروردین";
                    break;
                case 1: 
                    MonthName = "اردیبهشت";
                    break;
                case 2: 
                    MonthName = "خرداد";
                    break;
                case 3: 
                    MonthName = "تیر";
                    break;
                case 4: 
                    MonthName = "مرداد";
                    break; 
                case 5: 
                    MonthName = "شهریور";
                    break; 
                case 6: 
                    MonthName = "مهر";
                    break;
                case 7: 
                    MonthName = "آبان";
                    break; 
                case 8: 
                    MonthName = "آذر";
                    break; 
                case 9: 
                    MonthName = "دی";
                    break;
                case 10: 
                    MonthName = "بهمن";
                    break; 
                case 11: 
                    MonthName = "اسفند";
                    break;
            }
            using (System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(dataGridView_Ayyam.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The label is drawn 30 pixels right of the row's left edge, in the row header
                // text colour and the grid's cell font.
                e.Graphics.DrawString(MonthName, dataGridView_Ayyam.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// A year change rebuilds the monthly sales grid at once.
        /// </summary>
        private void integerUpDown_YearAmar_ValueChanged(object sender, EventArgs e)
        {
            DataGridAyyamRefresh();
        }
        /// <summary>
        /// Rebuilds all twelve month rows from scratch and recomputes the best and worst month
        /// labels.
        /// </summary>
        private void DataGridAyyamRefresh()
        {
            label_PorForoshtarinMah.Text = "";
            label_KamForoshtarinMah.Text = "";
            // Rows must be cleared before the loop below, because it adds rows and then addresses
            // them as Rows[i] from 0.
            dataGridView_Ayyam.Rows.Clear();
            
            // Each list is read at indexes 0 to 11, so every call must return at least twelve
            // entries, or the loop throws ArgumentOutOfRangeException. The F and Y type codes are
            // paired per figure.
            IList<decimal> SubForosh = m_InvoiceDA.SubForsohValue("F", "dbo.Invoice.SubTotalPrice + dbo.Invoice.SumMaliat + dbo.Invoice.SumAvarez",""   , integerUpDown_YearAmar.Value, false);
            IList<decimal> BargashtazForosh = m_InvoiceDA.SubForsohValue("Y", "dbo.Invoice.SubTotalPrice + dbo.Invoice.SumMaliat + dbo.Invoice.SumAvarez", "", integerUpDown_YearAmar.Value, false);
            IList<decimal> EzafatForosh = m_InvoiceDA.SubForsohValue("F", "dbo.Invoice.TotalCharge", "", integerUpDown_YearAmar.Value, false);
            IList<decimal> EzafatBarForosh = m_InvoiceDA.SubForsohValue("Y", "dbo.Invoice.TotalCharge", "", integerUpDown_YearAmar.Value, false);
            IList<decimal> KosoratForosh = m_InvoiceDA.SubForsohValue("F", "dbo.Invoice.TotalDiscount", "", integerUpDown_YearAmar.Value, false);
            IList<decimal> KosoratBarForosh = m_InvoiceDA.SubForsohValue("Y", "dbo.Invoice.TotalDiscount", "", integerUpDown_YearAmar.Value, false);
            // Unlike the others, this call passes an empty type code, a second expression and true
            // for the last argument.
            IList<decimal> VasetehPorsant = m_InvoiceDA.SubForsohValue("", "dbo.InvoiceVaseteh.Value_Porsant", "dbo.InvoiceItem.Porsant", integerUpDown_YearAmar.Value, true);
            IList<decimal> FroshKhales = new List<decimal>();

            // Fixed at twelve iterations, one per month, matching the labels painted in
            // RowPostPaint.
            for (int i = 0; i < 12; i++)
            {
                dataGridView_Ayyam.Rows.Add();
                dataGridView_Ayyam.Rows[i].Cells["SubForosh"].Value = SubForosh[i];
                dataGridView_Ayyam.Rows[i].Cells["BargashtazForosh"].Value =BargashtazForosh[i];
                dataGridView_Ayyam.Rows[i].Cells["EzafatForosh"].Value =EzafatForosh [i];
                dataGridView_Ayyam.Rows[i].Cells["EzafatBarForosh"].Value =EzafatBarForosh[i];
                // Net additions are the F additions minus the Y additions for the month.
                dataGridView_Ayyam.Rows[i].Cells["EzafatForoshKhales"].Value = EzafatForosh[i] - EzafatBarForosh[i];
                dataGridView_Ayyam.Rows[i].Cells["KosoratForosh"].Value =KosoratForosh[i];
                dataGridView_Ayyam.Rows[i].Cells["KosoratBarForosh"].Value =KosoratBarForosh[i];
                dataGridView_Ayyam.Rows[i].Cells["KosoratForoshKhales"].Value = KosoratForosh[i] - KosoratBarForosh[i];
                dataGridView_Ayyam.Rows[i].Cells["VasetehPorsant"].Value = VasetehPorsant[i];
                // Net sales = sales + net additions − Y totals − net deductions − commission.
                // Example: 1000 + (50 − 10) − 100 − (30 − 5) − 20 = 895.
                dataGridView_Ayyam.Rows[i].Cells["ForoshKhales"].Value = SubForosh[i] + (EzafatForosh[i] - EzafatBarForosh[i]) - BargashtazForosh[i] - (KosoratForosh[i] - KosoratBarForosh[i]) - VasetehPorsant[i];
                // The same formula is stored in FroshKhales so that Max and Min can be taken
                // without reading the cells back.
                FroshKhales.Add(SubForosh[i] + (EzafatForosh[i] - EzafatBarForosh[i]) - BargashtazForosh[i] - (KosoratForosh[i] - KosoratBarForosh[i]) - VasetehPorsant[i]);
            }
            //***************************************************

            decimal Max = FroshKhales.Max();
            // A maximum of zero leaves the best-month label empty, for example in a year with no
            // invoices.
            if (Max != 0)
            {
                for (int i = 0; i < 12; i++)
                {
                    // Compares against the stored cell value, so every month tied at the maximum
                    // is listed.
                    if (Convert.ToDecimal(dataGridView_Ayyam.Rows[i].Cells["ForoshKhales"].Value) == Max)
                    {
                        switch (i)
                        {
                            case 0:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "فروردین ,";
                                break;
                            case 1:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "اردیبهشت ,";
                                break;
                            case 2:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "خرداد ,";
                                break;
                            case 3:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "تیر ,";
                                break;
                            case 4:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "مرداد ,";
                                break;
                            case 5:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "شهریور ,";
                                break;
                            case 6:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "مهر ,";
                                break;
                            case 7:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "آبان ,";
                                break;
                            case 8:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "آذر ,";
                                break;
                            case 9:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "دی ,";
                                break;
                            case 10:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "بهمن ,";
                                break;
                            case 11:
                                label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text + "اسفند ,";
                                break;
                        }

                    }
                }
                // Each name is appended with " ,", and this removes the last two characters, so
                // "مهر ,آبان ," becomes "مهر ,آبان".
                if (label_PorForoshtarinMah.Text.IndexOf(',') > 0)
                    label_PorForoshtarinMah.Text = label_PorForoshtarinMah.Text.Substring(0, label_PorForoshtarinMah.Text.Length - 2);
            }

            // Unlike Max, Min has no zero guard: in an all-zero year every month equals the
            // minimum, and all twelve names are listed.
            decimal Min = FroshKhales.Min();
            for (int i = 0; i < 12; i++)
            {
                if (Convert.ToDecimal(dataGridView_Ayyam.Rows[i].Cells["ForoshKhales"].Value) == Min)
                {
                    switch (i)
                    {
                        case 0:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "فروردین ,";
                            break;
                        case 1:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "اردیبهشت ,";
                            break;
                        case 2:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "خرداد ,";
                            break;
                        case 3:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "تیر ,";
                            break;
                        case 4:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "مرداد ,";
                            break;
                        case 5:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "شهریور ,";
                            break;
                        case 6:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "مهر ,";
                            break;
                        case 7:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "آبان ,";
                            break;
                        case 8:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "آذر ,";
                            break;
                        case 9:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "دی ,";
                            break;
                        case 10:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "بهمن ,";
                            break;
                        case 11:
                            label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text + "اسفند ,";
                            break;
                    }
                }
            }
            // Same trailing " ," trim as for the best-month label.
            if (label_KamForoshtarinMah.Text.IndexOf(',') > 0)
                label_KamForoshtarinMah.Text = label_KamForoshtarinMah.Text.Substring(0, label_KamForoshtarinMah.Text.Length - 2);
        } 
        #endregion
    }
}

/*
 * Displays a list of InvoiceTajmieeDATA totals supplied by the caller in a read-only grid, and
 * passes the same list to a print form. The constructor binds the list and sets up the columns.
 * Load and FormClosed read and write the window's position and size as per-user integer settings
 * through SetupNetDA, under four InvoiceTajmieeListForm keys, so the next opening restores them.
 * CellFormatting changes only the displayed text, not the bound values. The print button copies
 * the items into a typed dataset and opens the report form with that dataset and the start and end
 * strings kept from the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceTajmieeList : BaseList1
    {
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// The caller's list, kept by reference; the grid binding and the print button both read
        /// this same instance.
        /// </summary>
        private IList<InvoiceTajmieeDATA> _InvoiceTajmieeList;
        /// <summary>
        /// Passed unchanged to the print form and never parsed here.
        /// </summary>
        private String _StartDate;
        private String _EndDate;

        public InvoiceTajmieeList(IList<InvoiceTajmieeDATA> InvoiceTajmieeList, String StartDate, String EndDate)

        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            _InvoiceTajmieeList = InvoiceTajmieeList;
            _StartDate = StartDate;
            _EndDate = EndDate;
            Text = "گزارش تجمیعی فاکتورها";
            tabControl1.TabPages[0].Text = "ليست گزارش";
            // The columns looked up by name below must exist after this binding, or the indexer
            // returns null and setting HeaderText throws.
            dataGridView1.DataSource = InvoiceTajmieeList;
            // The inherited second grid, side panel and toolbar are turned off, so this report
            // shows only the one grid.
            dataGridView2.Visible = false;
            splitContainer1.Panel1Collapsed = true;
            toolStrip1.Visible = false;
            toolStrip1.Enabled = false;
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ فاكتور";
            dataGridView1.Columns["SumFNaghd"].HeaderText = "جمع نقد";
            dataGridView1.Columns["SumFcart"].HeaderText = "جمع کارت";
            dataGridView1.Columns["SumFCheck"].HeaderText = "جمه چک";
            dataGridView1.Columns["SumFNesieh"].HeaderText = "جمع نسیه";
            dataGridView1.Columns["SumBon"].HeaderText = "جمع بُن";
            dataGridView1.Columns["SumSubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView1.Columns["SumTotalDiscount"].HeaderText = "جمع کسورات";
            dataGridView1.Columns["SumTotalCharge"].HeaderText = "جمع اضافات";
            dataGridView1.Columns["SumTotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["SumTotalProduct"].HeaderText = "جمع تعداد اقلام";
            dataGridView1.Columns["SumMaliat"].HeaderText = "جمع مالیات";
            dataGridView1.Columns["SumAvarez"].HeaderText = "جمع عوارض";
            // SumBon stays visible only when SplashForm._Kit contains "bon"; IndexOf returns -1
            // when the substring is absent, and that hides the column.
            if (SplashForm._Kit.IndexOf("bon") < 0)
            {
                dataGridView1.Columns["SumBon"].Visible = false;
            }
        }

        private void InvoiceTajmieeList_Load(object sender, EventArgs e)
        {
            // Each value is a per-user integer setting read by name; the four keys match the ones
            // FormClosed writes.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormWidth");
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer size and the default position are kept.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
        }

        private void InvoiceTajmieeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // RestoreBounds is used for both maximized and minimized windows, so the stored values
            // describe the normal window rather than the full-screen or taskbar state.
            var bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeListFormWidth", bounds.Width);
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 holds the invoice date by position; its value is converted to DateTime and
            // passed to MiladiToShamsi, and any exception, such as an unparsable string, shows an
            // empty cell instead of failing during painting.
            if (e.ColumnIndex == 0)
            {

                try
                {
                    e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));

                }
                catch (Exception)
                {
                    e.Value = "";
                }

            }
            else
            {
                // Every other column is treated as a number and reformatted from its string form
                // through FixedMyNumber.
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The typed dataset's InvoiceTajmieeDT table receives one new row per list item, with
            // the thirteen fields copied by name.
            InvoiceTajmiee_DataSet _MyDataSet = new InvoiceTajmiee_DataSet();

            for (int i = 0; i < _InvoiceTajmieeList.Count; i++)
            {

                DataRow row = _MyDataSet.Tables["InvoiceTajmieeDT"].NewRow();
                row["InvoiceDate"] = _InvoiceTajmieeList[i].InvoiceDate;
                row["SumFNaghd"] = _InvoiceTajmieeList[i].SumFNaghd;
                row["SumFcart"] = _InvoiceTajmieeList[i].SumFcart;
                row["SumFCheck"] = _InvoiceTajmieeList[i].SumFCheck;
                row["SumFNesieh"] = _InvoiceTajmieeList[i].SumFNesieh;
                row["SumBon"] = _InvoiceTajmieeList[i].SumBon;
                row["SumSubTotalPrice"] = _InvoiceTajmieeList[i].SumSubTotalPrice;
                row["SumTotalDiscount"] = _InvoiceTajmieeList[i].SumTotalDiscount;
                row["SumTotalCharge"] = _InvoiceTajmieeList[i].SumTotalCharge;
                row["SumTotalPrice"] = _InvoiceTajmieeList[i].SumTotalPrice;
                row["SumTotalProduct"] = _InvoiceTajmieeList[i].SumTotalProduct;
                row["SumMaliat"] = _InvoiceTajmieeList[i].SumMaliat;
                row["SumAvarez"] = _InvoiceTajmieeList[i].SumAvarez;
                _MyDataSet.Tables["InvoiceTajmieeDT"].Rows.Add(row);
            }

            // ShowDialog blocks until the report window is closed; an empty list still opens the
            // report, with an empty table.
            InvoiceTajmieeAdvancedPrintForm _CrystalReportViewer = new InvoiceTajmieeAdvancedPrintForm(_MyDataSet, _StartDate, _EndDate);
            _CrystalReportViewer.ShowDialog();
        }
    }
}

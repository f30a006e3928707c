/*
 * Lists invoices of type 'R' in a grid, filtered by shift and by a date condition, and lets the
 * user create, edit, delete, print and settle them. Each action is gated by its own flag on
 * HomePage.CurrentUser_Data or by SuperVisor. The WHERE text is built from two static pieces, a
 * type-and-shift clause and a date clause, joined into WhereSqlDataGrid. Every reload passes that
 * text to InvoiceDA.FindDTO with " Order by ", ColumnSearch and _SortMode appended. ColumnSearch,
 * set by clicking a column header, is both the sort column and the column the prefix and contains
 * searches read. Entering a row loads its items into dataGridView2, and single-invoice actions
 * re-read the invoice with GetById first, reloading the grid when it has gone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;

using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;


using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;

using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Overrides the virtual handlers of BaseList1 and uses controls it inherits from it, such as
    /// dataGridView1, dataGridView2, tabControl1, textBox_StartWith and the toolbar buttons.
    /// </summary>
    public class RestInvoiceList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// IsStandardModel decides which editor opens for new and edited invoices: InvoiceForm when
        /// true, or CustomRestInvoiceForm, which needs a concrete shift, when false. The
        /// constructor builds the initial filter from today's date and the selected shift and loads
        /// the grid. It sets up the columns only after that load, because the named columns exist
        /// only once DataSource is set.
        /// </summary>
        public RestInvoiceList(bool IsStandardModel):base()
        {
            InitializeComponent();
            
            this.Text = "فاكتورها";
            tabControl1.TabPages[0].Text = "ليست فاكتورها";
            _IsStandardModel=IsStandardModel;
            panel1.Visible = false;
            // The four data-access objects are created before anything queries, because the shift
            // list and the grid load follow at once.
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            m_RestShiftDA = new RestShiftDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            DataSet ds = new DataSet();
            // FindAllShift(" ") returns a DataSet with a RestShift table. An extra row with
            // ShiftId -1 is appended as the choice that applies no shift filter.
            ds = m_RestShiftDA.FindAllShift(" ");
            DataRow dr = ds.Tables["RestShift"].NewRow();
            dr["ShiftId"] = -1;
            dr["ShiftName"] = "همه شیفتها";
            ds.Tables["RestShift"].Rows.Add(dr);
            // The -1 row was added last, so binding selects the first real shift when any exist;
            // -1 is selected only when the query returned no rows.
            comboBox_Shift.DataSource = ds.Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            ds = null;

            // All five date boxes start at today's date as returned by MiladiToShamsi, so
            // whichever date mode the user picks already holds a value that passes validation.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // The box text goes back through ShamsiToMiladi and is turned into text. Only the part
            // before the first space is kept, which leaves out the time-of-day text so the
            // comparison uses the date alone.
            string _InvoiceTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string _InvoiceTime1 = _InvoiceTime.Substring(0, _InvoiceTime.IndexOf(' '));



            // The default date clause is equality with today, matching radioButton_Mosavi being
            // checked a few lines below.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + _InvoiceTime1 + "') ";

            // -1 filters by type only. Any other value also restricts ShiftId; for example, shift
            // 3 gives " ( dbo.Invoice.InvoiceType='R') AND ( dbo.Invoice.ShiftId='3') ".
            if (System.Convert.ToInt32(comboBox_Shift.SelectedValue) == -1)
            {
                WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='R') ";
            }
            else
            {
                WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='R') AND ( dbo.Invoice.ShiftId='" + System.Convert.ToInt32(comboBox_Shift.SelectedValue) + "') "; ;
            }

            // The type clause comes first and the date clause is joined with AND. Every handler
            // that changes either piece rebuilds the text in this same shape.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            // Setting Checked raises radioButton_Mosavi_CheckedChanged, which enables the Mosavi
            // box and button. The inputs of the other modes are disabled here so that only one
            // date mode can be edited.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            // On a first run the query ends in " Order by InvoiceId ASC ", since ColumnSearch and
            // _SortMode start at those values. Both fields are static, so an earlier instance may
            // already have changed them.
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            // uiButton1 is enabled from the row count of this first load.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // The sort label reflects _SortMode, which may already read DESC if another instance
            // toggled it.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            //پنهان کردن ستونهای اول ستون
            dataGridView1.Columns["CustomerId"].Visible = false;
            // The id columns are hidden but stay bound so that handlers can still read them; for
            // example, نمایشسندToolStripMenuItem_Click reads SanadId from the current row.
            dataGridView1.Columns["StatusId"].Visible = false;
            dataGridView1.Columns["SanadId"].Visible = false;
            dataGridView1.Columns["UserId"].Visible = false;

            dataGridView1.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView1.Columns["InvoiceId"].HeaderText = "شماره ثابت فاكتور";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";



            dataGridView1.Columns["InvoiceType"].Width = 90;
            dataGridView1.Columns["InvoiceNumber"].Width = 60;
            dataGridView1.Columns["InvoiceDate"].Width = 80;
            dataGridView1.Columns["FullName"].Width = 150;
            dataGridView1.Columns["SanadNumber"].Width = 60;
            // N0 shows TotalPrice with group separators and no decimals; for example, 1234567.8
            // appears as 1,234,568.
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            // dv is static, so it holds the grid of the most recently constructed instance.
            // textBox_StartWith_KeyDown and radioButton_StartWith_CheckedChanged move the
            // selection through it.
            dv = dataGridView1;

            // The label matches the default ColumnSearch of InvoiceId. Header clicks later replace
            // both together.
            label_SearchValue.Text = "شماره ثابت فاكتور";

            // Focus starts in the prefix box, so typing at once drives
            // textBox_StartWith_TextChanged.
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Runs after the constructor, so the grid is already loaded. It closes the form when the
        /// user has none of FKXYZInvoice, Restoran or SuperVisor. Otherwise it enables each toolbar
        /// and menu item from its own permission flag, with SuperVisor granting all of them.
        /// </summary>
        private void RestInvoiceList_Load(object sender, EventArgs e)
        {
            //Security                      
            if (!HomePage.CurrentUser_Data.FKXYZInvoice && !HomePage.CurrentUser_Data.Restoran && !HomePage.CurrentUser_Data.SuperVisor)
                this.Close();
            New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewRInvoice || HomePage.CurrentUser_Data.SuperVisor);
            Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditInvoice || HomePage.CurrentUser_Data.SuperVisor);
            Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteInvoice || HomePage.CurrentUser_Data.SuperVisor);
            Print_toolStripButton.Enabled = (HomePage.CurrentUser_Data.PrintInvoice || HomePage.CurrentUser_Data.SuperVisor);
            Sayer_toolStripButton.Enabled = (HomePage.CurrentUser_Data.SayerInvoice || HomePage.CurrentUser_Data.SuperVisor);
            ToolStripMenuItem_Sayer1.Enabled = (HomePage.CurrentUser_Data.MivitraInvoice || HomePage.CurrentUser_Data.SuperVisor);
            ToolStripMenuItem_Sayer2.Enabled = (HomePage.CurrentUser_Data.AshkhasInvoice || HomePage.CurrentUser_Data.SuperVisor);
            ToolStripMenuItem_Sayer3.Enabled = (HomePage.CurrentUser_Data.TasviyehInvoices || HomePage.CurrentUser_Data.SuperVisor);
            ToolStripMenuItem_Sayer4.Enabled = (HomePage.CurrentUser_Data.TasviyehOneInvoice || HomePage.CurrentUser_Data.SuperVisor);
            ToolStripMenuItem_Sayer5.Enabled = (HomePage.CurrentUser_Data.UndoTasviyehOneInvoice || HomePage.CurrentUser_Data.SuperVisor);
            ToolStripMenuItem_Sayer1.Text = "تهیه گزارش به صورت ستونی";
            ToolStripMenuItem_Sayer2.Text = "لیست فاکتور اشخاص ";
            ToolStripMenuItem_Sayer3.Text = "تسویه فاکتورها";
            ToolStripMenuItem_Sayer4.Text = "تسویه فاکتور جاری";
            ToolStripMenuItem_Sayer5.Text = "خروج از حالت تسویه فاکتور جاری";

            // When SplashForm.myDataBase has an underscore after its first character, the New,
            // Edit and Delete buttons, both edit menu items and the last three Sayer items are
            // hidden and disabled. New_toolStripButton_Click and Delete_toolStripButton_Click
            // repeat this test and return early.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                EslaheName.Visible = false; EslaheName.Enabled = false;
                EslaheKolli.Visible = false; EslaheKolli.Enabled = false;

                New_toolStripButton.Visible = false; New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false; Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false; Delete_toolStripButton.Enabled = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;


                ToolStripMenuItem_Sayer3.Visible = false; ToolStripMenuItem_Sayer4.Visible = false; ToolStripMenuItem_Sayer5.Visible = false;
                ToolStripMenuItem_Sayer3.Enabled = false; ToolStripMenuItem_Sayer4.Enabled = false; ToolStripMenuItem_Sayer5.Enabled = false;
            }
        }

        /// <summary>
        /// Rechecks the MivitraInvoice flag that enabled this item in RestInvoiceList_Load, then
        /// shows InvoiceMivitraReportForm modally. Any exception raised while the report form runs
        /// is shown as a message and does not propagate.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!HomePage.CurrentUser_Data.MivitraInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                
                InvoiceMivitraReportForm MivitraReportForm_Form = new InvoiceMivitraReportForm();
                MivitraReportForm_Form.ShowDialog ();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern with the AshkhasInvoice flag and InvoiceOfCustomersForm; errors
        /// end up in a message box.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HomePage.CurrentUser_Data.AshkhasInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;


                InvoiceOfCustomersForm InvoiceOfCustomers_Form = new InvoiceOfCustomersForm();
                InvoiceOfCustomers_Form.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern with the TasviyehInvoices flag and InvoicesTasviehForm, which
        /// works on many invoices rather than the current row.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!HomePage.CurrentUser_Data.TasviyehInvoices && !HomePage.CurrentUser_Data.SuperVisor) return;


                InvoicesTasviehForm InvoicesTasvieh_Form = new InvoicesTasviehForm();
                InvoicesTasvieh_Form.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Acts on the current row's invoice. It re-reads the invoice by id and, when the invoice
        /// is gone, shows a message and reloads the grid. It continues only when HasTasviehDate is
        /// true. After a Yes answer it calls UpdateTasvieh with the current time, and it does not
        /// reload the grid afterwards.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.TasviyehOneInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                int  _InvoiceId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);


                InvoiceData _invoice_Data;
                _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                if (_invoice_Data == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (!_invoice_Data.HasTasviehDate)
                {
                    MessageBox.Show("فاکتور مورد نظر بین فاکتورهای تسویه نشده ، یافت نشد");
                    return;
                }

                // MessageBoxOptions.RightAlign right-aligns the dialog text. Only Yes leads to the
                // update; No does nothing.
                if (MessageBox.Show("آیا فاکتور مورد نظر ، بعنوان فاکتور تسویه نشده اعلام شود ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    m_InvoiceDA.UpdateTasvieh(_InvoiceId,System.DateTime.Now );
                    MessageBox.Show("عملیات انجام شد");
                }
            }
        }

        /// <summary>
        /// Uses the opposite test from the handler above. It continues only when HasTasviehDate is
        /// false, and after a Yes answer it calls UpdateTasviehOut with just the id.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.UndoTasviyehOneInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                int _InvoiceId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);


                InvoiceData _invoice_Data;
                _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                if (_invoice_Data == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (_invoice_Data.HasTasviehDate)
                {
                    MessageBox.Show("فاکتور مورد نظر بین فاکتورهای تسویه شده ، یافت نشد");
                    return;
                }

                if (MessageBox.Show("آیا فاکتور مورد نظر ، از حالت تسویه خارج شود ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    m_InvoiceDA.UpdateTasviehOut(_InvoiceId);
                    MessageBox.Show("عملیات انجام شد");
                }
            }
        }

        #region رويدادهاي لیست
        #region رويدادهاي گريد
        /// <summary>
        /// Entering any data row (RowIndex 0 or more) runs a new query for that invoice's items by
        /// InvoiceId. The id passes through Convert.ToInt32, so only a number is concatenated into
        /// the WHERE text. Headers and hidden columns are set again after every DataSource
        /// assignment.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int _invoiceId = System.Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceId"].Value);
                dataGridView2.DataSource = m_InvoiceItemDA.FindDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + _invoiceId + ")");
                dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView2.Columns["ProductName"].HeaderText = "نام کالا"; dataGridView2.Columns["Few"].HeaderText = "تعداد"; dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                dataGridView2.Columns["Price"].HeaderText = "قیمت";
                dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
                dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
                dataGridView2.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
                dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
                dataGridView2.Columns["Avarez"].HeaderText = "عوارض";
                dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView2.Columns["Description"].HeaderText = "توضیحات";
                dataGridView2.Columns["UOM2Value"].Visible = false; dataGridView2.Columns["UOMName2"].Visible = false;
            }           
        }

        /// <summary>
        /// Columns are chosen by position, not by name. Indexes 5, 7 and 9 through 15 of the item
        /// grid go through FixedMyNumber, so the column order that InvoiceItemDA.FindDTO returns
        /// decides which values are reformatted.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 10 || e.ColumnIndex == 11 || e.ColumnIndex == 12 || e.ColumnIndex == 13 || e.ColumnIndex == 14 || e.ColumnIndex == 15)
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        /// <summary>
        /// Records whether the double-click hit the header row (RowIndex -1).
        /// dataGridView1_MouseDoubleClick reads _TitleClick so that a double-click on a header does
        /// not open the edit menu.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            else
            {
                _TitleClick = false;
            }
        }

        /// <summary>
        /// Opens contextMenuStrip2 for a double-click on a data row, subject to EditInvoice or
        /// SuperVisor. e.X and e.Y are relative to the grid, but the menu is placed relative to the
        /// form, and the fixed 100 moves it down by that many pixels.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && !_TitleClick)
            {
                if (!HomePage.CurrentUser_Data.EditInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;
                contextMenuStrip2.Show(this, e.X, e.Y + 100);

                
            }
        }

        /// <summary>
        /// Works by position, like the item grid. Column 7 is shown as a Shamsi date through
        /// MiladiToShamsi and column 9 goes through FixedMyNumber. Both follow the column order
        /// FindDTO returns, hidden columns included.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7)
                e.Value = m_CommonDA.MiladiToShamsi(System.Convert.ToDateTime(e.Value));
            else if (e.ColumnIndex == 9)
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());

        }

        /// <summary>
        /// Every header click flips _SortMode, even when a different column is clicked, so
        /// switching to another column also reverses the direction. ColumnSearch takes the column's
        /// Name, which becomes the ORDER BY target and the cell both searches read.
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
            // The label shows the header text of the new search column, while ColumnSearch holds
            // its name.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        #endregion
        #region رويدادهاي اصلي
        #region رويدادهاي تولباركس
        /// <summary>
        /// Both models require at least one customer with Kharid = 1 before an editor opens. The
        /// standard model opens InvoiceForm('R'). The other model opens CustomRestInvoiceForm for
        /// the selected shift and does nothing when ShiftId -1 is selected. The grid reloads after
        /// the dialog closes, whatever its result.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;

            if (_IsStandardModel)
            {
                if (!HomePage.CurrentUser_Data.NewRInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                CustomerDA customerDA = new CustomerDA();
                DataSet customerDataSet = new DataSet();
                customerDataSet = customerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                if (customerDataSet.Tables["Customer"].Rows.Count > 0)
                {
                    InvoiceForm invoice_Form = new InvoiceForm('R');
                    invoice_Form.ShowDialog();
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                }
                customerDataSet = null;
            }
            else
            {
                if (!HomePage.CurrentUser_Data.NewRInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                CustomerDA customerDA = new CustomerDA();
                DataSet customerDataSet = new DataSet();
                customerDataSet = customerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                if (customerDataSet.Tables["Customer"].Rows.Count > 0)
                {
                    // A null SelectedValue means the combo has no selected shift, and the user is
                    // told that no shift exists.
                    if (comboBox_Shift.SelectedValue != null)
                    {
                        if (System.Convert.ToInt32(comboBox_Shift.SelectedValue) != -1)
                        {
                            CustomRestInvoiceForm invoice_Form = new CustomRestInvoiceForm(System.Convert.ToInt32(comboBox_Shift.SelectedValue));
                            invoice_Form.ShowDialog();
                            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        }
                    }
                    else
                    {
                        MessageBox.Show("کابر گرامی ، شما در نرم افزار هیچ شیف کاری ندارید");
                    }
                }
                else
                {
                    MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                }
                customerDataSet = null;
            }
            
        }

        /// <summary>
        /// Editing goes through contextMenuStrip2, shown just below the toolbar and 80 pixels left
        /// of its right edge. Each menu item makes its own row and permission checks.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.EditInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;
            contextMenuStrip2.Show(toolStrip1, toolStrip1.Right - 80, toolStrip1.Top + toolStrip1.Height);          
        }

        /// <summary>
        /// Reads the invoice three times: before confirmation, after confirmation, and after
        /// scanning its checks. Each time it stops with a message and a grid reload when the
        /// invoice has meanwhile been removed, so Delete runs only on an invoice that still existed
        /// right before the call.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;

            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.DeleteInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;
                int _InvoiceId = 0;
                _InvoiceId = System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData _invoice_Data;
                _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                if (_invoice_Data == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                // MsgBox.ShowMessage shows a confirmation with custom button captions, and only
                // DialogResult.OK continues.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟"," ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)                  
                {
                    CheckDA checkDA = new CheckDA();
                    SanadIndexDA sanadIndexDA = new SanadIndexDA();


                    _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                    if (_invoice_Data == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        //بارگذاری گرید
                        dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    // FindCheckId returns the ids of checks linked to this invoice's sanad. Each
                    // check is loaded, and a nonzero KharjSanadId, BargashtSanadId or
                    // VosoolSanadId blocks deletion. The message names every set id of that check;
                    // for example, Kharj and Vosool both set names both. The loop returns at the
                    // first blocking check.
                    IList< int> _chec_id = sanadIndexDA.FindCheckId(_invoice_Data.SanadId, _invoice_Data.InvoiceId);
                    bool _se = true;
                    for (int i = 0; i < _chec_id.Count; i++)
                    {
                        CheckDATA checkDATA_Se = checkDA.GetById(_chec_id[i]);
                        string _mess = "بدليل داشتن ";
                        if (checkDATA_Se.KharjSanadId > 0)
                        {
                            _mess += " چك خرجي ";
                            _se = false;
                        }
                        if (checkDATA_Se.BargashtSanadId > 0)
                        {
                            _mess += " چك برگشتي ";
                            _se = false;
                        }
                        if (checkDATA_Se.VosoolSanadId > 0)
                        {
                            _mess += " چك وصول شده ";
                            _se = false;
                        }
                        _mess += " اين فاكتور ، قابل حذف نيست  ";
                        if (!_se)
                        {
                            MessageBox.Show(_mess);
                            return;
                        }

                    }

                    _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                    if (_invoice_Data == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        //بارگذاری گرید
                        dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    
                    // Delete is called with false as its second argument, and the grid then
                    // reloads with the current filter and sort.
                    m_InvoiceDA.Delete(_InvoiceId, false);

                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// Opens InvoiceAdvancedPrintForm with no invoice passed in, unlike
        /// نمایشفاکتورمربوطهToolStripMenuItem_Click, which passes the current one.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.PrintInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

            InvoiceAdvancedPrintForm InvoiceAdvancedPrint_Form = new InvoiceAdvancedPrintForm();
            InvoiceAdvancedPrint_Form.ShowDialog();

        }


        /// <summary>
        /// Up and Down move the grid selection by one row while focus stays in the search box,
        /// keeping the cell in ColumnSearch. The first and last rows stop the move. e.Handled is
        /// set for every key before any test.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                else if (e.KeyCode == Keys.Up && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            // Alt+F3 and Alt+F4 run the two branches of New_toolStripButton_Click: a standard
            // InvoiceForm, or a CustomRestInvoiceForm for the selected shift. The key picks the
            // branch, not _IsStandardModel.
            if (e.Alt)
            {
                if (e.KeyCode == Keys.F3)
                {
                    if (!HomePage.CurrentUser_Data.NewRInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                    CustomerDA customerDA = new CustomerDA();
                    DataSet customerDataSet = new DataSet();
                    customerDataSet = customerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                    if (customerDataSet.Tables["Customer"].Rows.Count > 0)
                    {
                        InvoiceForm invoice_Form = new InvoiceForm('R');
                        invoice_Form.ShowDialog();
                        dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    }
                    else
                    {
                        MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                    }
                    customerDataSet = null;
                    return;
                }
                else if (e.KeyCode == Keys.F4)
                {
                    if (!HomePage.CurrentUser_Data.NewRInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;


                    CustomerDA customerDA = new CustomerDA();
                    DataSet customerDataSet = new DataSet();
                    customerDataSet = customerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                    if (customerDataSet.Tables["Customer"].Rows.Count > 0)
                    {
                        if (comboBox_Shift.SelectedValue != null)
                        {
                            if (System.Convert.ToInt32(comboBox_Shift.SelectedValue) != -1)
                            {
                                CustomRestInvoiceForm invoice_Form = new CustomRestInvoiceForm(System.Convert.ToInt32(comboBox_Shift.SelectedValue));
                                invoice_Form.ShowDialog();
                                dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                            }
                        }
                        else
                        {
                            MessageBox.Show("کابر گرامی ، شما در نرم افزار هیچ شیف کاری ندارید");
                        }
                    }
                    else
                    {
                        MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                    }
                    customerDataSet = null;
                    
                }
                            
            }
        }
        /// <summary>
        /// Scans rows from the top and selects the first whose ColumnSearch text starts with the
        /// trimmed input after SafeFarsiStr, scrolling that row to the top. Empty input matches the
        /// first row, because every string starts with the empty string. With no match the
        /// selection stays unchanged. The rows are only positioned, never filtered.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Requires EditKolliInvoice or SuperVisor. It opens the editor chosen by _IsStandardModel
        /// with 2 as the second argument on the invoice just read, then reloads the grid with the
        /// current filter and sort.
        /// </summary>
        private void اصلاحكليفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.EditKolliInvoice && !HomePage.CurrentUser_Data.SuperVisor ) return;

                int _InvoiceId = 0;
                _InvoiceId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData _invoice_Data;
                _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                if (_invoice_Data == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (_IsStandardModel)
                {
                    InvoiceForm invoice_Form = new InvoiceForm(_invoice_Data, 2);
                    invoice_Form.ShowDialog();
                }
                else
                {
                    CustomRestInvoiceForm invoice_Form = new CustomRestInvoiceForm(_invoice_Data, 2);
                    invoice_Form.ShowDialog();

                }
                int _rowindex = dataGridView1.CurrentRow.Index;
                dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);



            }
        }

        /// <summary>
        /// Requires EditNameInvoice or SuperVisor. It refuses when a check in theFCheck has a
        /// VosoolSanadId and shows that sanad's number. Otherwise it opens the editor with 1 as the
        /// second argument, reloads, and selects the InvoiceNumber cell at the old row index. After
        /// the reload that is the same position, not necessarily the same invoice.
        /// </summary>
        private void اصلاحنامطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.EditNameInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                int _InvoiceId = 0;
                _InvoiceId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData _invoice_Data;
                _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);

                if (_invoice_Data == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                bool _se = true;
                // FCheck > 0 gates the scan of theFCheck. The break means only the first check
                // with a VosoolSanadId is reported.
                if (_invoice_Data.FCheck > 0)
                {

                    for (int i = 0; i < _invoice_Data.theFCheck.Count; i++)
                    {
                        if (_invoice_Data.theFCheck[i].VosoolSanadId > 0)
                        {
                            _se = false;
                            MessageBox.Show("در اين فاكتور ، چك وصول شده وجود دارد \n تغيير نام طرف حساب ، مجاز نيست ");
                            SanadDA sanadDA = new SanadDA();
                            SanadDATA sanadData = sanadDA.GetById(_invoice_Data.theFCheck[i].VosoolSanadId);
                            string _sanadNumber = "";
                            // G0 prints the number in its shortest general form. A nonzero
                            // SanadNumber2 is appended after a slash: SanadNumber1 45 with
                            // SanadNumber2 2 gives "45/2", and with SanadNumber2 0 gives "45".
                            if (sanadData.SanadNumber2 == 0) _sanadNumber = string.Format("{0:G0}", sanadData.SanadNumber1);
                            else _sanadNumber = string.Format("{0:G0}", sanadData.SanadNumber1) + "/" + string.Format("{0:G0}", sanadData.SanadNumber2);
                            MessageBox.Show(_sanadNumber + " = شماره سند چك وصول شده   ");
                            break;
                        }
                    }
                }

                if (_se)
                {
                    if (_IsStandardModel)
                    {
                        InvoiceForm invoice_Form = new InvoiceForm(_invoice_Data, 1);
                        invoice_Form.ShowDialog();
                    }
                    else
                    {
                        CustomRestInvoiceForm invoice_Form = new CustomRestInvoiceForm(_invoice_Data, 1);
                        invoice_Form.ShowDialog();
                    }
                    int _rowindex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    dataGridView1.CurrentCell = dataGridView1.Rows[_rowindex].Cells["InvoiceNumber"];

                }


            }
        }

        /// <summary>
        /// Rebuilds the type-and-shift clause and keeps the current date clause, leaving it out
        /// when button_Hame_Click emptied it. Conditions appended by button_Biyab_Click are
        /// dropped, because WhereSqlDataGrid is rebuilt from the two pieces.
        /// </summary>
        private void comboBox_Shift_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (System.Convert.ToInt32(comboBox_Shift.SelectedValue) == -1)
            {
                WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='R') ";
            }
            else
            {
                WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='R') AND ( dbo.Invoice.ShiftId='" + System.Convert.ToInt32(comboBox_Shift.SelectedValue) + "') "; ;
            }
             if (WhereInvoiceDateSqlDataGrid != "")
             {
                 WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
             }
             else
             {
                 WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid;
             }
             dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// The 0000/00/00 mask gives ten characters when complete, so any other length is rejected
        /// before ShamsiDateIsTrue checks the values. Setting e.Cancel keeps focus in the box until
        /// a valid date is entered.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_Mosavi.Select(); e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Applies the same ten-character and ShamsiDateIsTrue checks to the Kamtar box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_Kamtar.Select(); e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Applies the same checks to the Bishtar box.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_Bishtar.Select(); e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Applies the same checks to the first Mabayn box.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_Mabayn1.Select(); e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Applies the same checks to the second Mabayn box. Neither Mabayn handler compares the
        /// two boxes with each other.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_Mabayn2.Select(); e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Builds an equality filter on the converted date; date text D gives " (
        /// dbo.Invoice.InvoiceDate='D') ". Only the date clause changes, and the current
        /// type-and-shift clause is reused.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string _InvoiceTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string _InvoiceTime1 = _InvoiceTime.Substring(0, _InvoiceTime.IndexOf(' '));


            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + _InvoiceTime1 + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Builds a strict less-than filter, so invoices on the entered date itself are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string _InvoiceTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string _InvoiceTime1 = _InvoiceTime.Substring(0, _InvoiceTime.IndexOf(' '));


            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate<'" + _InvoiceTime1 + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Builds a strict greater-than filter, so invoices on the entered date itself are
        /// excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string _InvoiceTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string _InvoiceTime1 = _InvoiceTime.Substring(0, _InvoiceTime.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>'" + _InvoiceTime1 + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Converts both boxes and cuts each at its first space, in the same way as the other date
        /// buttons.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string _InvoiceTime1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            string _InvoiceTime11 = _InvoiceTime1.Substring(0, _InvoiceTime1.IndexOf(' '));
            string _InvoiceTime2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            string _InvoiceTime21 = _InvoiceTime2.Substring(0, _InvoiceTime2.IndexOf(' '));


            // Both ends are inclusive. If the first date is later than the second, no row can
            // satisfy both conditions and the grid comes back empty.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>='" + _InvoiceTime11 + "') " + " AND " + "( dbo.Invoice.InvoiceDate<='" + _InvoiceTime21 + "') ";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Clears the date clause, leaving only the type-and-shift clause. The empty string is what
        /// comboBox_Shift_SelectionChangeCommitted and radioButton_StartWith_CheckedChanged test
        /// for.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);


        }

        /// <summary>
        /// CheckedChanged fires both when this button gains the check and when it loses it to
        /// another in the group, so its inputs are enabled and disabled in step. Focus returns to
        /// the prefix box.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Keeps the Kamtar box and button enabled only while that mode is selected.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Keeps the Bishtar box and button enabled only while that mode is selected.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Keeps both Mabayn boxes and their button enabled only while that mode is selected.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This mode has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        

            textBox_StartWith.Focus();
        }


        /// <summary>
        /// Requires PrintOneInvoice or SuperVisor. It opens InvoiceAdvancedPrintForm for the
        /// invoice just read, or shows the removal message and reloads the grid.
        /// InitializeComponent gives this item Ctrl+P as its shortcut.
        /// </summary>
        private void نمایشفاکتورمربوطهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.PrintOneInvoice && !HomePage.CurrentUser_Data.SuperVisor ) return;

                int _InvoiceId = 0;
                _InvoiceId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData _invoice_Data;
                _invoice_Data = m_InvoiceDA.GetById(_InvoiceId);


                if (_invoice_Data != null)
                {
                    InvoiceAdvancedPrintForm invoiceAdvancedPrintForm_Form = new InvoiceAdvancedPrintForm(_invoice_Data);
                    invoiceAdvancedPrintForm_Form.ShowDialog();
                }
                else
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

            }
        }

        /// <summary>
        /// Reads SanadId from the hidden column of the current row and opens SanadAdvancedForm with
        /// the sanad loaded by SanadDA. A sanad that cannot be found gets the same message and
        /// reload as a missing invoice.
        /// </summary>
        private void نمایشسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.PrintSanadInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;


                SanadDA sanadDA1 = new SanadDA();
                int _sanadId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);

                SanadDATA sanadDATA1 = sanadDA1.GetById(_sanadId);
                if (sanadDATA1 != null)
                {
                    SanadAdvancedForm invoiceAdvancedPrintForm_Form = new SanadAdvancedForm(sanadDATA1);
                    invoiceAdvancedPrintForm_Form.ShowDialog();
                }
                else
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
            }
        }

        /// <summary>
        /// Appends a LIKE '%text%' condition on ColumnSearch to WhereSqlDataGrid and stores the
        /// result back, so each click narrows the list further. Two clicks with a and then b give
        /// "... AND (col Like '%a%') AND (col Like '%b%')". Single quotes are doubled for the SQL
        /// literal. Empty text does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                string _where = WhereSqlDataGrid;
                WhereSqlDataGrid = _where + " AND (" + ColumnSearch + " Like '%" +  SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Requires PrintResidInvoice or SuperVisor. It reads the invoice for its SanadId, fills
        /// ResidDT with that sanad's check rows, and passes the invoice, its theSanad and the
        /// dataset to ResidPrintFormCrystal.
        /// </summary>
        private void نمایشرسیدفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.PrintResidInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

                int _InvoiceId = 0;
                _InvoiceId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData _invoiceData2 = m_InvoiceDA.GetById(_InvoiceId);
                if (_invoiceData2 == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    //بارگذاری گرید
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }

                DataBaseDA bd = new DataBaseDA();
                SqlConnection conn = new SqlConnection();
                conn.ConnectionString = SplashForm.ConStr;
                SqlCommand com = new SqlCommand();
                // SanadIndex and Users are inner-joined, so index rows whose sanad has no matching
                // user drop out. Check and Banks are left-joined, so index rows without a check
                // come back with null check columns.
                com.CommandText = "SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber,  dbo.[Check].CheckNumber, dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].CheckId" +

                    "  FROM         dbo.Sanad INNER JOIN" +
                    "   dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN" +
                    "   dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                    "   dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN" +
                    "   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId" +

                    "   WHERE     (dbo.Sanad.SanadId = @SanadId)";
                // AddWithValue infers the parameter's SQL type from the runtime type of SanadId.
                com.Parameters.AddWithValue("@SanadId", _invoiceData2.SanadId);
                com.Connection = conn;
                conn.Open();
                // The connection is opened before Fill, and an adapter leaves an already open
                // connection open, so it is closed explicitly afterwards.
                SqlDataAdapter adp = new SqlDataAdapter(com);
                Resid_DataSet ds = new Resid_DataSet();
                adp.Fill(ds.Tables["ResidDT"]);
                conn.Close();
                ResidPrintFormCrystal ResidPrintForm_Form = new ResidPrintFormCrystal(_invoiceData2, _invoiceData2.theSanad, ds, true);
                ResidPrintForm_Form.ShowDialog();

            }
        }

        private void فاکتوررستورانرسمیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void فاکتوررستورانسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only when prefix mode becomes checked. It rebuilds WhereSqlDataGrid from the type
        /// and date clauses, which drops contains conditions, reloads the grid, and reruns the
        /// prefix positioning through dv. Unlike textBox_StartWith_TextChanged, it skips the search
        /// for empty text, so the selection stays as the reload left it.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid;
                }
                dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void comboBox_Shift_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter passes through. Any other character is swallowed and opens RestShiftList seeded
        /// with that character, and the shift list is bound again with the -1 row appended whatever
        /// the result.
        /// </summary>
        private void comboBox_Shift_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar =='\r')  return;

            e.Handled  = true;
            

            RestShiftList m_RestShiftList = new RestShiftList(e.KeyChar);
            if (m_RestShiftList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                ds = m_RestShiftDA.FindAllShift(" ");
                DataRow dr = ds.Tables["RestShift"].NewRow();
                dr["ShiftId"] = -1;
                dr["ShiftName"] = "همه شیفتها";
                ds.Tables["RestShift"].Rows.Add(dr);
                comboBox_Shift.DataSource = ds.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
                ds = null;
                // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
                // handler is called directly to rebuild the filter and reload the grid for the
                // chosen shift.
                comboBox_Shift.SelectedValue = m_RestShiftList.RestShift_Data.ShiftId;
                comboBox_Shift_SelectionChangeCommitted(comboBox_Shift, EventArgs.Empty);
            }
            else
            {
                DataSet ds = new DataSet();
                ds = m_RestShiftDA.FindAllShift(" ");
                DataRow dr = ds.Tables["RestShift"].NewRow();
                dr["ShiftId"] = -1;
                dr["ShiftName"] = "همه شیفتها";
                ds.Tables["RestShift"].Rows.Add(dr);
                comboBox_Shift.DataSource = ds.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
                ds = null;
            }               
            
        }

        /// <summary>
        /// Resets the splitter to 291, the distance set in InitializeComponent, after every resize,
        /// including the one caused by WindowState being Maximized.
        /// </summary>
        private void RestInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        #endregion
        #endregion

        #region Innitialize
        private IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private Button button_Hame;
        private Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;
        private ComboBox comboBox_Shift;
        private Label label1;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// The edit menu shown by Edit_toolStripButton_Click and by a double-click on a row.
        /// contextMenuStrip1 gets no items in InitializeComponent.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem EslaheName;
        private ToolStripMenuItem EslaheKolli;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem نمایشفاکتورمربوطهToolStripMenuItem;
        private ToolStripMenuItem نمایشرسیدفاکتورToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem نمایشسندToolStripMenuItem;



        /// <summary>
        /// Created once in the constructor and shared by all handlers of the instance.
        /// </summary>
        RestShiftDA m_RestShiftDA;
        InvoiceDA m_InvoiceDA;

        public static DataGridView dv;
        /// <summary>
        /// Column name used for ORDER BY and by both searches. It must exist in dataGridView1,
        /// since Cells is indexed by it, and must also be accepted by FindDTO's query in ORDER BY.
        /// </summary>
        public static string ColumnSearch = "InvoiceId";        
        /// <summary>
        /// The full WHERE text passed to FindDTO, built from the two clauses below plus any
        /// conditions from button_Biyab_Click. These five fields are static, so they are shared by
        /// all instances and keep their values between openings of the form.
        /// </summary>
        public static string WhereSqlDataGrid = "";
        public static string WhereInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// An empty string means no date restriction; button_Hame_Click sets it, and other handlers
        /// test for it.
        /// </summary>
        public static string WhereInvoiceDateSqlDataGrid = "";        
        /// <summary>
        /// Includes the surrounding spaces because it is concatenated straight after ColumnSearch.
        /// The comparisons elsewhere use the exact text " ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";// " ASC " " DESC " ;

        CommonDA m_CommonDA;
        /// <summary>
        /// Set by dataGridView1_CellDoubleClick and read by dataGridView1_MouseDoubleClick.
        /// </summary>
        bool _TitleClick = false;
        InvoiceItemDA m_InvoiceItemDA ;
        /// <summary>
        /// True selects InvoiceForm and false selects CustomRestInvoiceForm, both for new invoices
        /// and in the two edit menu handlers.
        /// </summary>
        private bool _IsStandardModel=true;


        /// <summary>
        /// Disposes the components container, which owns both context menus because they were
        /// created with it, before the base class cleans up.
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
        /// Lays out the form: it adds the date group, the shift combo and its label to
        /// splitContainer1.Panel1, builds the edit menu, and wires every handler here, including
        /// those on inherited controls. radioButton_StartWith.Checked is set before its
        /// CheckedChanged handler is attached, so that handler does not run before the data-access
        /// objects exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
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
            this.comboBox_Shift = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EslaheName = new System.Windows.Forms.ToolStripMenuItem();
            this.EslaheKolli = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.نمایشفاکتورمربوطهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشرسیدفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.نمایشسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 510);
            this.panel1.Size = new System.Drawing.Size(981, 48);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(120, 3);
            this.uiButton2.Size = new System.Drawing.Size(111, 36);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 4);
            this.uiButton1.Size = new System.Drawing.Size(107, 36);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Shift);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Size = new System.Drawing.Size(981, 451);
            this.splitContainer1.SplitterDistance = 291;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(15, 44);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(155, 48);
            this.label_SearchText.Size = new System.Drawing.Size(126, 16);
            this.label_SearchText.UseCompatibleTextRendering = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(673, 415);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(681, 447);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(15, 11);
            this.label_NoeSortValue.Size = new System.Drawing.Size(107, 29);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_NoeSortText.Location = new System.Drawing.Point(188, 15);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(15, 76);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(15, 238);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 11;
            this.uiGroupBox1.Text = "محدوده تاريخ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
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
            this.radioButton_Mabayn.Location = new System.Drawing.Point(184, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(172, 84);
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
            this.radioButton_Kamtar.Location = new System.Drawing.Point(180, 55);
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
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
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
            this.radioButton_Hame.Location = new System.Drawing.Point(190, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(173, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // comboBox_Shift
            // 
            this.comboBox_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shift.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Shift.FormattingEnabled = true;
            this.comboBox_Shift.Location = new System.Drawing.Point(36, 195);
            this.comboBox_Shift.Name = "comboBox_Shift";
            this.comboBox_Shift.Size = new System.Drawing.Size(180, 34);
            this.comboBox_Shift.TabIndex = 10;
            this.comboBox_Shift.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Shift_SelectionChangeCommitted);
            this.comboBox_Shift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Shift_KeyPress);
            this.comboBox_Shift.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Shift_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(229, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 31);
            this.label1.TabIndex = 12;
            this.label1.Text = "شیفت";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EslaheName,
            this.EslaheKolli,
            this.toolStripMenuItem2,
            this.نمایشفاکتورمربوطهToolStripMenuItem,
            this.نمایشرسیدفاکتورToolStripMenuItem,
            this.toolStripMenuItem3,
            this.نمایشسندToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(218, 126);
            // 
            // EslaheName
            // 
            this.EslaheName.Name = "EslaheName";
            this.EslaheName.Size = new System.Drawing.Size(217, 22);
            this.EslaheName.Text = "اصلاح نام طرف حساب ";
            this.EslaheName.Click += new System.EventHandler(this.اصلاحنامطرفحسابToolStripMenuItem_Click);
            // 
            // EslaheKolli
            // 
            this.EslaheKolli.Name = "EslaheKolli";
            this.EslaheKolli.Size = new System.Drawing.Size(217, 22);
            this.EslaheKolli.Text = "اصلاح كلي فاكتور";
            this.EslaheKolli.Click += new System.EventHandler(this.اصلاحكليفاكتورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(214, 6);
            // 
            // نمایشفاکتورمربوطهToolStripMenuItem
            // 
            this.نمایشفاکتورمربوطهToolStripMenuItem.Name = "نمایشفاکتورمربوطهToolStripMenuItem";
            this.نمایشفاکتورمربوطهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.نمایشفاکتورمربوطهToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.نمایشفاکتورمربوطهToolStripMenuItem.Text = "نمایش فاکتور مربوطه";
            this.نمایشفاکتورمربوطهToolStripMenuItem.Click += new System.EventHandler(this.نمایشفاکتورمربوطهToolStripMenuItem_Click);
            // 
            // نمایشرسیدفاکتورToolStripMenuItem
            // 
            this.نمایشرسیدفاکتورToolStripMenuItem.Name = "نمایشرسیدفاکتورToolStripMenuItem";
            this.نمایشرسیدفاکتورToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.نمایشرسیدفاکتورToolStripMenuItem.Text = "نمایش رسید فاکتور";
            this.نمایشرسیدفاکتورToolStripMenuItem.Click += new System.EventHandler(this.نمایشرسیدفاکتورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(214, 6);
            // 
            // نمایشسندToolStripMenuItem
            // 
            this.نمایشسندToolStripMenuItem.Name = "نمایشسندToolStripMenuItem";
            this.نمایشسندToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.نمایشسندToolStripMenuItem.Text = "نمایش سند";
            this.نمایشسندToolStripMenuItem.Click += new System.EventHandler(this.نمایشسندToolStripMenuItem_Click);
            // 
            // RestInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 580);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestInvoiceList";
            this.Text = "RestInvoiceList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RestInvoiceList_Load);
            this.Resize += new System.EventHandler(this.RestInvoiceList_Resize);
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
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

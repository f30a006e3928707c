/*
 * Shows a report grid of invoice items for one expense center, filtered by product group, subgroup
 * or product and by an optional date range. The constructor builds a SQL " AND ..." fragment from
 * its arguments. It then picks one of four ExpenseCenterDA queries using _Tajammoei and
 * _IsBargashti, binds the returned "ExpenseCenter" table to dataGridView1 and sets the Persian
 * headers. Load hides the toolbar, titles the form with the expense center's name and restores the
 * bounds saved for the current user, and FormClosed saves them again. The print button passes the
 * same filter fields on, so the printout matches the grid.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{

    public partial class MHazinehProductReportList : BaseList1
    {
        /// <summary>
        /// Data-access helpers created in the constructor: ExpenseCenterDA runs the report queries,
        /// CommonDA converts dates and numbers, and SetupNetDA stores per-user form bounds.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private ExpenseCenterDA m_ExpenseCenterDA;
        private CommonDA m_CommonDA;

        private bool _Tajammoei;
        private bool _IsBargashti;

        /// <summary>
        /// Filter values kept for uiButton1_Click. After the constructor, only the id that matches
        /// Flag keeps its passed value and the other two are zero.
        /// </summary>
        private int _ExpenseCenterId;
        private int _MainId;
        private int _SubId;
        private int _ProductId;
        private string _FromDate;
        private string _ToDate;

        /// <summary>
        /// Flag chooses the filter: 0 main group, 1 subgroup, 2 product, 3 none. Date1 and Date2
        /// are Shamsi date strings that are converted before they are put into the query.
        /// </summary>
        public MHazinehProductReportList(bool IsBargashti, int ExpenseCenterId, int MainId, int SubId, int ProductId, string Date1, string Date2, bool Tajammoei, int Flag)
        {
            this.InitializeComponent();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_ExpenseCenterDA = new ExpenseCenterDA();
            this.m_CommonDA = new CommonDA();

            this._IsBargashti = IsBargashti;
            this._ExpenseCenterId = ExpenseCenterId;
            this._MainId = MainId;
            this._SubId = SubId;
            this._ProductId = ProductId;
            this._FromDate = Date1;
            this._ToDate = Date2;
            this._Tajammoei = Tajammoei;
            //-----------
            string whereStr = "";


            // An ExpenseCenterId of zero or less adds no center condition, so rows from every
            // center are included. Each fragment starts with " AND " so that the DA query can
            // append it to its own condition.
            if ((ExpenseCenterId > 0))
            {
                whereStr = whereStr + " AND (dbo.InvoiceItem.ExpenseCenterId = " + this._ExpenseCenterId + ") ";
            }

            int i = Flag;


            // A Flag outside 0–3 matches no case, so no group condition is added and all three ids
            // are kept as passed.
            switch (i)
            {
                case 0: //از نظر گروه اصلی
                    whereStr = whereStr + " AND  ( dbo.ProductSubGroup.ProductMainGroupId = " + this._MainId + ") ";
                    // The unused ids are cleared so that the print form gets the single filter
                    // actually applied. For example, Flag 0 with MainId 4 and SubId 9 filters on
                    // main group 4 only and passes SubId 0 on.
                    this._SubId = 0;
                    this._ProductId = 0;
                    break;


                case 1://از نظر گروه فرعی
                    whereStr = whereStr + " AND  ( dbo.ProductSubGroup.ProductSubGroupId = " + this._SubId + ") ";
                    this._MainId = 0;
                    this._ProductId = 0;
                    break;

                case 2://از نظر کالا
                    whereStr = whereStr + " AND  (dbo.InvoiceItem.ProductId = " + this._ProductId + ") ";
                    this._MainId = 0;
                    this._SubId = 0;
                    break;

                case 3://همه کالاها
                    this._MainId = 0;
                    this._SubId = 0;
                    this._ProductId = 0;
                    break;
            }

            //--------------------
            if (this._FromDate != "" && this._ToDate != "")
            {
                // The date filter is added only when both dates are non-empty, so one blank date
                // turns the range off entirely. Each Shamsi date is converted with ShamsiToMiladi,
                // and the first 10 characters of the result's ToString become the SQL date
                // literal. This relies on that string starting with a 10-character date.
                whereStr = whereStr + " AND (dbo.Invoice.InvoiceDate >= '" + this.m_CommonDA.ShamsiToMiladi(this._FromDate).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + this.m_CommonDA.ShamsiToMiladi(this._ToDate).ToString().Substring(0, 10) + "')";
            }

            //اگر چند ردیف از یک کالا در اين مرکز هزينه باشد، تعداد آنها را جمع بزنیم
            if (this._Tajammoei == false)
            {
                // Four query variants (detailed or _Tajammoei, each with or without _IsBargashti)
                // all return their rows in a table named "ExpenseCenter", which is why one binding
                // line works for every branch.
                if (this._IsBargashti == false)
                {
                    System.Data.DataSet mydataset;
                    mydataset = m_ExpenseCenterDA.ProductListInExpenseCenterDataSet(whereStr);
                    this.dataGridView1.DataSource = mydataset.Tables["ExpenseCenter"];
                    mydataset = null;
                }
                else
                {
                    System.Data.DataSet mydataset;
                    mydataset = m_ExpenseCenterDA.ProductListInExpenseCenterBargashtiDataSet(whereStr);
                    this.dataGridView1.DataSource = mydataset.Tables["ExpenseCenter"];
                    mydataset = null;
                }
                //---------------------------------
                this.dataGridView1.Columns["ProductId"].Visible = false;

                // Only the detailed result has an InvoiceDate column, so it gets a header only in
                // this branch. Its presence shifts the later columns by one position compared with
                // the _Tajammoei result.
                this.dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ حواله";
                this.dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                this.dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                this.dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
                this.dataGridView1.Columns["Few"].HeaderText = "تعداد";
                this.dataGridView1.Columns["AvePurchasePrice"].HeaderText = "قیمت خرید";
                this.dataGridView1.Columns["TotalPrice"].HeaderText = "جمع";
            }
            else
            {
                if (this._IsBargashti == false)
                {
                    System.Data.DataSet mydataset;
                    mydataset = m_ExpenseCenterDA.ProductListTajammoeiInExpenseCenterDataSet(whereStr);
                    this.dataGridView1.DataSource = mydataset.Tables["ExpenseCenter"];
                    mydataset = null;
                }
                else
                {
                    System.Data.DataSet mydataset;
                    mydataset = m_ExpenseCenterDA.ProductListTajammoeiInExpenseCenterBargashtiDataSet(whereStr);
                    this.dataGridView1.DataSource = mydataset.Tables["ExpenseCenter"];
                    mydataset = null;
                }
                //---------------------------------
                this.dataGridView1.Columns["ProductId"].Visible = false;
                
                // The _Tajammoei result has no InvoiceDate column, so the header setup starts at
                // the group names.
                this.dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                this.dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                this.dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
                this.dataGridView1.Columns["Few"].HeaderText = "تعداد";
                this.dataGridView1.Columns["AvePurchasePrice"].HeaderText = "قیمت خرید";
                this.dataGridView1.Columns["TotalPrice"].HeaderText = "جمع";
            }
            //------------------------ Width
            this.dataGridView1.Columns["ProductMainGroupName"].Width = 150;
            // Widths are set after both branches because every variant returns these three
            // columns.
            this.dataGridView1.Columns["ProductSubGroupName"].Width = 150;
            this.dataGridView1.Columns["ProductName"].Width = 300;
        }

        private void MHazinehProductReportList_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden first and its height taken off the form. Saved bounds are
            // restored afterwards, so a saved height overrides this adjustment.
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;

            //---------------------
            this.tabControl1.TabPages[0].Text = "لیست مواد مصرفی";
            // The title appends the name that GetById returns for _ExpenseCenterId.
            this.Text = "گزارش مواد برای مدیر پیمان - مرکز هزینه = " + m_ExpenseCenterDA.GetById(this._ExpenseCenterId).ExpenseCenterName;
            //------------------------------------ Load Formها
            #region Load Form
            int SavedLeft = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormLeft");
            // The values are stored as integers keyed by user id and setting name, and the same
            // names are written back in FormClosed.
            int SavedTop = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormTop");
            int SavedHeight = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormHeight");
            int SavedWidth = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormWidth");

            // All four bounds are applied only when both the saved height and width are positive.
            // Left and top are never restored on their own.
            if ((SavedHeight > 0) && (SavedWidth > 0))
            {
                this.Left = SavedLeft;
                this.Top = SavedTop;
                this.Height = SavedHeight;
                this.Width = SavedWidth;
            }
            #endregion
            //-------
            this.dataGridView2.Visible = false;
        }
        /// <summary>
        /// Saves the current position and size under the keys that Load reads, so the next report
        /// opens with the same bounds.
        /// </summary>
        private void MHazinehProductReportList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MHazinehProductReportFormWidth", this.Width);
        }

        /// <summary>
        /// Columns are picked by position, so the column order of the dataset matters. In detailed
        /// mode, column 1 is the date and columns 5–7 are numbers. In _Tajammoei mode there is no
        /// date column, so the numbers are columns 4–6.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this._Tajammoei == false)
            {
                if (e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
                {

                    try
                    {
                        // If FixedMyNumber fails or e.Value is null, the exception is swallowed
                        // and the cell keeps its raw value.
                        e.Value = this.m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
                if (e.ColumnIndex == 1)
                {
                    try
                    {
                        // A DBNull or unparsable value makes Convert.ToDateTime throw. The
                        // exception is swallowed and the cell then shows the original value
                        // instead of the Shamsi date.
                        e.Value = this.m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
            else
            {
                if (e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
                {
                    try
                    {
                        e.Value = this.m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
               
        }

        /// <summary>
        /// Opens the print form modally with the normalized filter fields built in the constructor,
        /// so it queries the same rows the grid shows.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            MHazinehProductsAdvancedPrintForm myMHazinehProductsAdvancedPrintForm = new MHazinehProductsAdvancedPrintForm(this._IsBargashti, this._ExpenseCenterId,this._MainId, this._SubId, this._ProductId,this._FromDate, this._ToDate, this._Tajammoei);

            myMHazinehProductsAdvancedPrintForm.ShowDialog();
        }
    }
}

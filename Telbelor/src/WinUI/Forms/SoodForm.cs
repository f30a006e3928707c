/*
 * Builds the figures for a profit report and hands them to SoodPreviewForm. The confirm handler
 * stores a valuation mode (last purchase price, average purchase price or FIFO) and a Shamsi date
 * range in fields, then starts a BackgroundWorker. DoWork values stock per product/store pair as
 * of just before StartDate and as of the end of EndDate. It either walks kardex rows or, when a
 * date is on or before the date of the Sanad with id 1, takes GetFirstDoreh's stored figures, then
 * sums ledger groups for sales, purchases, income and expense. ProgressChanged drives the bar from
 * _MaxProgress, and RunWorkerCompleted opens the preview on success and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.DataSet;
using  Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
namespace Telbelor.WinUI.Forms
{
    public partial class SoodForm : BaseForm1
    {
        /// <summary>
        /// InitializeComponent must run first, because every control touched below is created there
        /// and would still be null before it. The data-access objects built here serve the form
        /// before any run. DoWork replaces m_CommonDA and m_SanadDA with fresh instances, while
        /// m_SoftwareSettingDA is created only here and is the instance DoWork later uses to read
        /// the expense-account setting.
        /// </summary>
        public SoodForm()
        {
            InitializeComponent();
            // The worker created here is replaced by a new one on each confirm click.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // ReportProgress and CancelAsync throw InvalidOperationException unless these two
            // flags are true. DoWork calls ReportProgress once per product, and the close button
            // calls CancelAsync.
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            // These two fill the date boxes just below. The other data-access fields stay null
            // until DoWork assigns them, so code that runs before a run must not rely on them.
            m_SanadDA = new SanadDA();
            // Whole-period mode is the default, so both date boxes start disabled.
            radioButton_SoodForAll.Checked = true;
            // Setting the boxes directly gives the same state that
            // radioButton_SoodForTwoDate_CheckedChanged produces for an unchecked range button, so
            // the form opens matching the checked whole-period choice.
            maskedEditBox_StartDate.Enabled = false;
            maskedEditBox_EndDate.Enabled = false;
            // The start box defaults to the SanadDate of the Sanad with id 1 and the end box to
            // today, both shown as Shamsi text.
            DateTime _TempDate = m_SanadDA.GetSanadDateBySanadId(1);
            maskedEditBox_StartDate.Text = m_CommonDA.MiladiToShamsi(_TempDate);
            // Both texts matter only in date-range mode. A whole-period run recomputes the same
            // two dates from the data when the user confirms and ignores the boxes.
            maskedEditBox_EndDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Sums ledger rows for the sales, purchase, income and expense totals. It is assigned only
        /// inside DoWork, at the start of each mode, so it is null before the first run.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Used by RetLastPurchasePriceForSoodLIFO, which creates one itself if the field is still
        /// null when it is called.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// Reads the product/store list, each pair's quantities and prices, average prices and FIFO
        /// purchase rows. DoWork creates it before calling GetFirstDoreh, which uses it without a
        /// null check.
        /// </summary>
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Shamsi date text in the mask's ten-character form. It is written on the UI thread before
        /// RunWorkerAsync and converted with ShamsiToMiladi each time the worker needs a date. The
        /// completed handler also passes it to the preview as text.
        /// </summary>
        private string StartDate;
        private string EndDate;
        /// <summary>
        /// Set by the first two modes of the confirm handler and read by DoWork when _FIFO is
        /// false. The completed handler also passes it to the preview.
        /// </summary>
        private bool IsAve;
        /// <summary>
        /// Set to true by the FIFO choice in uiButton1_Click. DoWork reads it to choose its branch.
        /// </summary>
        private bool _FIFO;

        /// <summary>
        /// Upper bound of the progress range. The worker writes it before its first report and may
        /// lower it before the closing pass. ProgressChanged, on the UI thread, uses it both as the
        /// bar's maximum and as the divisor for the percentage.
        /// </summary>
        private int _MaxProgress;
        /// <summary>
        /// Opening stock value summed over all product/store pairs. Each mode resets it to zero,
        /// then either adds one product's value per iteration or takes the whole figure from
        /// GetFirstDoreh. The preview receives it unchanged.
        /// </summary>
        decimal FirstDoreh;
        /// <summary>
        /// Closing stock value, built in the same way from kardex rows up to and including EndDate,
        /// or from GetFirstDoreh.
        /// </summary>
        decimal FirstDorehEnd;
        /// <summary>
        /// Opening quantity of the product being processed. It is scratch state overwritten for
        /// each product, not a running total.
        /// </summary>
        decimal FirstMojodi;
        /// <summary>
        /// Closing quantity of the product being processed, overwritten for each product just like
        /// FirstMojodi.
        /// </summary>
        decimal EndMojodi;
        /// <summary>
        /// Unit price applied to the current product in last-price mode.
        /// RetLastPurchasePriceForSoodLIFO declares a local with the same name, so its own
        /// assignments never reach this field.
        /// </summary>
        decimal _LastPrice;

        /// <summary>
        /// Ledger totals computed after the stock values. Only the completed handler reads them,
        /// passing them to the preview together with the stock values.
        /// </summary>
        decimal KoleForosh; decimal KoleKharid; decimal Daramad; decimal Hazineh;
        /// <summary>
        /// Text of the chosen mode in the combo, captured on the UI thread before the run and
        /// passed to the preview as its sub-title.
        /// </summary>
        private string _ReortSubTilte = "";
        /// <summary>
        /// Elapsed time in ProgressChanged is measured from this value, which is set when the form
        /// loads rather than when a run starts.
        /// </summary>
        DateTime m_operationStart;



        /// <summary>
        /// Replaced by a new instance on each confirm click, so the handlers and the close button
        /// always act on the most recent worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private SoftwareSettingDA m_SoftwareSettingDA;

        private void SoodForm_Load(object sender, EventArgs e)
        {
            // The toolstrip is hidden and the form shrinks by its height.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            // Last purchase price is the default mode. Setting SelectedIndex in code raises no
            // SelectionChangeCommitted, so no reminder shows here.
            comboBox1_SoodType.SelectedIndex = 0;
            // The progress bar and percentage label stay hidden until a run starts. The confirm
            // handler shows them, and the completed handler hides them again after a successful
            // run.
            progressBar1.Visible = false;
            progressBar1.Update();
            label4.Visible = false;
            m_operationStart = DateTime.Now;
            // With TAG_CODE "10" the date-range controls are hidden, leaving whole-period mode
            // only.
            switch (HomePage.TAG_CODE)
            {
                // The constructor has already checked the whole-period button, so with the range
                // button hidden every run starts at the date of the Sanad with id 1 and ends
                // today.
                case "10":

                    radioButton_SoodForTwoDate.Visible = false;
                    label1.Visible = false;
                    label2.Visible = false;
                    maskedEditBox_EndDate.Visible = false;
                    maskedEditBox_StartDate.Visible = false;
                    break;

                // Any other TAG_CODE value keeps both modes visible and selectable.
                default:
                    break;
            }

        }

        /// <summary>
        /// The mask "0000/00/00" gives ten characters when complete. A shorter text or an invalid
        /// Shamsi date cancels the focus change and keeps the caret in the box.
        /// </summary>
        private void maskedEditBox_StartDate_Validating(object sender, CancelEventArgs e)
        {
            // Validating fires when the box loses focus. A disabled box cannot take focus, so in
            // whole-period mode these checks never run, and the run ignores the box text anyway.
            // Because of the else-if, ShamsiDateIsTrue only sees text that is the full ten
            // characters long.
            if (maskedEditBox_StartDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                // Select puts focus back into the box and e.Cancel keeps it there. The same
                // message serves both a short text and an invalid date.
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
                return;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_StartDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
                return;

            }
        }

        /// <summary>
        /// This applies the same ten-character and Shamsi validity rules to the end date.
        /// </summary>
        private void maskedEditBox_EndDate_Validating(object sender, CancelEventArgs e)
        {
            // This box is checked on its own. Nothing here compares it with the start box, so each
            // date only has to be valid by itself.
            if (maskedEditBox_EndDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_EndDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Handler for the close button. Close is called straight after the cancellation request,
        /// without waiting for the worker to reach its next check or for RunWorkerCompleted to run.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // CancelAsync throws when cancellation is not supported, hence the check. It only sets
            // CancellationPending, and the worker notices at its next per-product check.
            if ((this.backgroundWorker1.WorkerSupportsCancellation == true))
            {
                this.backgroundWorker1.CancelAsync();
            }
            this.Close();
        }

        /// <summary>
        /// The three modes set the flags as follows: case 0 sets IsAve false, case 1 sets IsAve
        /// true, case 2 sets _FIFO true. Whole-period mode takes StartDate from the SanadDate of
        /// the Sanad with id 1 and EndDate from today, not from the date boxes. Only date-range
        /// mode asks the second confirmation.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            // A new worker with the same handlers is built on every click. The completed handler
            // disposes the worker after a successful run.
            backgroundWorker1 = new BackgroundWorker();
            // Event subscriptions belong to a worker object, so the new instance must be wired
            // again. A fresh BackgroundWorker also starts with WorkerReportsProgress and
            // WorkerSupportsCancellation false, so both are set back to true below.
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            // The combo text becomes the sub-title passed to the preview.
            _ReortSubTilte = comboBox1_SoodType.Text;

            // SelectedIndex picks the mode, and Load sets it to 0. An index outside 0 to 2 matches
            // no case, so the click does nothing and no worker starts.
            switch (comboBox1_SoodType.SelectedIndex)
            {
                // Last-purchase-price mode. Any answer other than Yes to the warning leaves the
                // form as it was and starts nothing.
                case 0: //آخرین قیمت خرید
                    if (MsgBox.ShowMessage(
            0, "کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n " +
" آیا می خواهید عملیات گزارش سود را انجام دهید؟"
            , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Date-range mode reads both boxes and asks a second confirmation about
                        // run time. Whole-period mode goes straight to starting the worker.
                        if (radioButton_SoodForTwoDate.Checked)
                        {
                            if (MsgBox.ShowMessage(
                0, "کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n" +
"  آیا می خواهید عملیات گزارش سود را انجام دهید؟"
                , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The inputs are disabled while the worker runs so the mode and
                                // dates stay fixed. Update() repaints now rather than on the next
                                // paint message.
                                uiButton1.Enabled = false;
                                // uiGroupBox3 is disabled along with the confirm button. The
                                // completed handler enables both again only after a successful
                                // run.
                                uiGroupBox3.Enabled = false;
                                uiGroupBox3.Update();

                                progressBar1.Visible = true;
                                progressBar1.Update();
                                label4.Visible = true;
                                label4.Update();
                                // StartDate and EndDate stay Shamsi strings. DoWork converts them
                                // with ShamsiToMiladi each time it needs a date.
                                StartDate = maskedEditBox_StartDate.Text;
                                EndDate = maskedEditBox_EndDate.Text;
                                IsAve = false;
                                // RunWorkerAsync throws when the worker is already busy, hence
                                // this check.
                                if ((backgroundWorker1.IsBusy != true))
                                {
                                    // RunWorkerAsync returns at once and DoWork runs on a
                                    // thread-pool thread. StartDate, EndDate and the mode flags
                                    // therefore have to be set before this call, and the disabled
                                    // controls keep them from changing until the run ends.
                                    this.backgroundWorker1.RunWorkerAsync();

                                }
                            }
                        }
                        else
                        {
                            // In the whole-period path the UI changes are the same as in
                            // date-range mode, but the dates come from the data rather than the
                            // boxes.
                            uiButton1.Enabled = false;
                            uiGroupBox3.Enabled = false;
                            uiGroupBox3.Update();
                            progressBar1.Visible = true;
                            progressBar1.Update();
                            label4.Visible = true;
                            label4.Update();
                            // StartDate becomes the cut-off date itself. DoWork compares it with
                            // <= against the date of the same Sanad, which it reads there through
                            // GetSanadWithoutDetailsById.
                            DateTime _TempDate = m_SanadDA.GetSanadDateBySanadId(1);
                            StartDate = m_CommonDA.MiladiToShamsi(_TempDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IsAve = false;
                            if ((backgroundWorker1.IsBusy != true))
                            {
                                this.backgroundWorker1.RunWorkerAsync();

                            }
                        }


                    }

                    break;
                // Average-purchase-price mode. Its warning carries an extra paragraph compared
                // with the first case. After Yes, the flow matches the last-price case except that
                // IsAve is true.
                case 1: //میانگین قیمت خرید

                    if (MsgBox.ShowMessage(
            0, "کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n " +
"بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n" +
" آیا می خواهید عملیات گزارش سود را انجام دهید؟"
            , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (radioButton_SoodForTwoDate.Checked)
                        {
                            if (MsgBox.ShowMessage(
                0, "کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n" +
"  آیا می خواهید عملیات گزارش سود را انجام دهید؟"
                , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                            {
                                uiButton1.Enabled = false;
                                uiGroupBox3.Enabled = false;
                                uiGroupBox3.Update();
                                progressBar1.Visible = true;
                                progressBar1.Update();
                                label4.Visible = true;
                                label4.Update();
                                StartDate = maskedEditBox_StartDate.Text;
                                EndDate = maskedEditBox_EndDate.Text;
                                // With IsAve true, DoWork values stock at average purchase prices.
                                // It calls GetFirstDoreh with type 1 and uses
                                // CalcAvePurchasePriceInInvoiceKXBeforOneDate for the per-product
                                // walks.
                                IsAve = true;
                                if ((backgroundWorker1.IsBusy != true))
                                {
                                    this.backgroundWorker1.RunWorkerAsync();

                                }
                            }
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                            uiGroupBox3.Enabled = false;
                            uiGroupBox3.Update();
                            progressBar1.Visible = true;
                            progressBar1.Update();
                            label4.Visible = true;
                            label4.Update();
                            DateTime _TempDate = m_SanadDA.GetSanadDateBySanadId(1);
                            StartDate = m_CommonDA.MiladiToShamsi(_TempDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IsAve = true;
                            if ((backgroundWorker1.IsBusy != true))
                            {
                                this.backgroundWorker1.RunWorkerAsync();

                            }
                        }


                    }
                    break;
                // FIFO mode shows the same warning as the average mode. Here _FIFO is set to true,
                // and DoWork's first test sends such a run to its FIFO branch.
                case 2: //FIFO
                    if (MsgBox.ShowMessage(
            0, "کاربر گرامی : \n چنانچه در طی دوره از امکان فروش منفی استفاده نموده باشید و کاردکس کالا در بازه ای از تاریخ منفی شده باشد ، بدیهی است که محاسبات برای سود درست نخواهد بود . \n\n " +
"بهتر است قبل از شروع عملیات از مسیر لیست کالاها ، منوی سایر ، گزینه اصلاح قیمت میانگین خرید همه کالاها را اجرا نمایید .\n\n" +
" آیا می خواهید عملیات گزارش سود را انجام دهید؟"
            , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (radioButton_SoodForTwoDate.Checked)
                        {
                            if (MsgBox.ShowMessage(
                0, "کاربر گرامی : \n با توجه به سرعت کامپیوتر شما و تعداد کالاهای موجود ، زمان انجام گزارش متغیر خواهد بود . \n\n" +
"  آیا می خواهید عملیات گزارش سود را انجام دهید؟"
                , " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                            {
                                uiButton1.Enabled = false;
                                uiGroupBox3.Enabled = false;
                                uiGroupBox3.Update();
                                progressBar1.Visible = true;
                                progressBar1.Update();
                                label4.Visible = true;
                                label4.Update();
                                StartDate = maskedEditBox_StartDate.Text;
                                EndDate = maskedEditBox_EndDate.Text;
                                _FIFO = true;
                                if ((backgroundWorker1.IsBusy != true))
                                {
                                    this.backgroundWorker1.RunWorkerAsync();

                                }
                            }
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                            uiGroupBox3.Enabled = false;
                            uiGroupBox3.Update();
                            progressBar1.Visible = true;
                            progressBar1.Update();
                            label4.Visible = true;
                            label4.Update();
                            DateTime _TempDate = m_SanadDA.GetSanadDateBySanadId(1);
                            StartDate = m_CommonDA.MiladiToShamsi(_TempDate);
                            EndDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            _FIFO = true;
                            if ((backgroundWorker1.IsBusy != true))
                            {
                                this.backgroundWorker1.RunWorkerAsync();

                            }
                        }
                    }
                    break;
            }



        }

        /// <summary>
        /// The date boxes are editable only in date-range mode.
        /// </summary>
        private void radioButton_SoodForTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes follow this button's Checked value, enabled when it is checked and
            // disabled otherwise. Disabling a box also stops its Validating check, since a
            // disabled box cannot take focus.
            maskedEditBox_StartDate.Enabled = radioButton_SoodForTwoDate.Checked;
            maskedEditBox_EndDate.Enabled = radioButton_SoodForTwoDate.Checked;
        }

        private void SoodForm_Shown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This method sums opening and closing stock values over every product/store pair except
        /// '#*Not_Article*#' models. Opening is always FirstExist × FirstPurchasePrice. Closing is
        /// Exist × PurchasePrice for type 0 and Exist × AvePurchasePrice for any other type.
        /// Example: FirstExist 10 at 5 and Exist 4 at 6 add 50 and 24. Both outs start at zero, so
        /// an empty list returns zeros.
        /// </summary>
        void GetFirstDoreh(int type, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = new decimal(0);
            _FirstDorehEnd = new decimal(0);
            // The filter string goes to FindProductIdAnbarIdDTO. Each returned pair is then
            // fetched again with GetByAnbarIdProductIdCustom1, which means one database call per
            // pair.
            IList<ProductId_AnbarIdDTO> _List = m_Product_AnbarDA.FindProductIdAnbarIdDTO(" where model <> '#*Not_Article*#'  ");
            for (int k = 0; k < _List.Count; k++)
            {
                int AnbarId = _List[k].AnbarId;
                int ProductId = _List[k].ProductId;
                Product_AnbarCustom1DATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(AnbarId, ProductId);
                // DoWork prices the initial quantity through TheProduct.FirstPurchasePrice, but
                // this line reads FirstPurchasePrice from the custom row itself.
                _FirstDoreh = _FirstDoreh + (mtemp.FirstExist * mtemp.FirstPurchasePrice);

                // DoWork passes 1 from average mode and 0 from last-price and FIFO modes. Example:
                // Exist 4, PurchasePrice 6 and AvePurchasePrice 5.5 add 24 with type 0 and 22 with
                // type 1.
                if (type == 0)
                {
                    _FirstDorehEnd =
                        _FirstDorehEnd + (mtemp.Exist * mtemp.PurchasePrice);

                }
                else
                {
                    _FirstDorehEnd =
                        _FirstDorehEnd + (mtemp.Exist * mtemp.AvePurchasePrice);

                }

            }
        }

        /// <summary>
        /// Runs on a worker thread with no argument and no result. It reads StartDate, EndDate,
        /// IsAve and _FIFO from fields and leaves its output in FirstDoreh, FirstDorehEnd,
        /// KoleForosh, KoleKharid, Daramad and Hazineh, which the completed handler reads
        /// afterwards. Each mode follows the same order: fresh data-access objects, the Sanad with
        /// id 1, zeroed totals, the opening pass, the closing pass, then the ledger sums.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {


            // _FIFO is tested before IsAve, so a true _FIFO selects FIFO valuation whatever IsAve
            // holds. Within the non-FIFO part, IsAve chooses average purchase price over last
            // purchase price.
            if (_FIFO == false)
            {
                if (IsAve == true)
                {
                    #region   AveTarikhce


                    // The data-access objects are recreated on every run, replacing those from the
                    // constructor. GetFirstDoreh and RetLastPurchasePriceForSoodLIFO then use
                    // these instances.
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                    m_SarfaslDA = new SarfaslDA();
                    m_CommonDA = new CommonDA();
                    m_ProductDA = new ProductDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_Product_AnbarDA = new Product_AnbarDA();
                    m_SanadDA = new SanadDA();
                    // The SanadDate of the Sanad with id 1 is the cut-off that decides whether
                    // opening and closing stock come from GetFirstDoreh or from walking the
                    // kardex.
                    SanadDATA mtemp_SanadDATA = m_SanadDA.GetSanadWithoutDetailsById(1);
                    FirstDoreh = new decimal(0);
                    FirstDorehEnd = new decimal(0);
                    FirstMojodi = new decimal(0);
                    EndMojodi = new decimal(0);
                    // ftemp holds the current product's average price between the lookup and the
                    // multiplication.
                    decimal ftemp = new decimal(0);
                    ProductKardex_DataSet productKardex_DataSet = new ProductKardex_DataSet();
                    // Rows whose model is '#*Not_Article*#' are left out, the same filter
                    // GetFirstDoreh uses.
                    IList<Product_AnbarDTO> _Product_AnbarList = m_Product_AnbarDA.FindDTO(" where model <> '#*Not_Article*#'  ");
                    // Two passes over the same list report progress, so the range is twice the
                    // product count. Example: 50 rows give a maximum of 100. The first pass
                    // reports 0 to 49 and the second reports k + i, which is 49 to 98.
                    _MaxProgress = _Product_AnbarList.Count * 2;
                    // k records the index of the last product the opening loop reached, and the
                    // closing pass adds it to its own index when reporting.
                    int k = 0;
                    bool _FirstDorehIsFind = false;
                    // When StartDate is on or before that SanadDate, GetFirstDoreh supplies the
                    // opening value and the per-product walk is skipped. _FirstDorehIsFind then
                    // lets the closing pass narrow the progress range.
                    if (m_CommonDA.ShamsiToMiladi(StartDate) <= mtemp_SanadDATA.SanadDate)
                    {

                        // Type 1 values the closing part at AvePurchasePrice. The FirstDorehEnd
                        // set here is reset before the closing pass.
                        GetFirstDoreh(1, out FirstDoreh, out FirstDorehEnd);
                        _FirstDorehIsFind = true;
                    }
                    else
                    {
                    // Opening walk. For each pair, kardex rows dated before StartDate are fetched,
                    // a running balance is built from them, and the final balance is priced at the
                    // average as of the day before StartDate.
                    for (int i = 0; i < _Product_AnbarList.Count; i++)
                    {
                        // k is set before the cancellation test, so a cancel at index 7 still
                        // leaves k at 7.
                        k = i;

                        #region  





                        //برای کنسل نمودن عملیات در زمان اجرا
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            // Cancellation is checked once per product. A cancelled run still
                            // falls through to the later steps, where each later loop breaks on
                            // its first check. The completed handler then sees Cancelled and opens
                            // no preview.
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            // The progress value is the product index, not a percentage.
                            // ProgressChanged turns it into one using _MaxProgress.
                            backgroundWorker1.ReportProgress(k);

                        }
                        int tempint1 = _Product_AnbarList[i].AnbarId;
                        int tempint2 = _Product_AnbarList[i].ProductId;
                        // One lookup per pair supplies FirstExist and, through TheProduct, the
                        // product's FirstPurchasePrice. Both seed the running balance and the
                        // fallback value below.
                        Telbelor.Model.Data.Product_AnbarDATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductId(tempint1, tempint2);
                        // A fresh typed dataset per product matters because DataAdapter.Fill adds
                        // rows to a table that already holds rows. Reusing one would let this
                        // product's balance run on from the previous product's rows.
                        productKardex_DataSet = new ProductKardex_DataSet();
                        string connectionstring = SplashForm.ConStr;

                        // Each product opens and disposes its own connection through these using
                        // blocks, so one pass opens as many connections as there are pairs.
                        // SqlClient connection pooling normally reuses the physical connection.
                        using (SqlConnection mycon = new SqlConnection(connectionstring))
                        {

                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;
                                // Mandeh, PhiMandeh and PhiKolMandeh come back as zero
                                // placeholders and are filled row by row after the fill.
                                mycom.CommandText =
                                    "SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                                // The Area view is read when _Kit contains "ProductArea" at a
                                // position above zero; otherwise ProductKardexAll is read.
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                { mycom.CommandText += " FROM         dbo.ProductKardexAllArea "; }
                                else
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                }

                                // Only rows with ExpenseCenterId 0 count. InvoiceDate < StartDate
                                // keeps the start day itself out of the opening balance. The ORDER
                                // BY on InvoiceDate and TimeUser fixes the order the running
                                // balance depends on.
                                mycom.CommandText +=
                                    @" where  ( ExpenseCenterId = 0 ) AND " +
                                    @" ( AnbarId = @AnbarId) AND " +
                                    @" ( ProductId = @ProductId) " +
                                    @" AND( InvoiceDate < @InvoiceDate) " +
                                     @" ORDER BY AnbarId, ProductId, InvoiceDate, TimeUser";

                                mycom.Parameters.Clear();
                                // The store and product ids go in as parameters rather than being
                                // pasted into the command text.
                                mycom.Parameters.AddWithValue("@AnbarId", tempint1);
                                mycom.Parameters.AddWithValue("@ProductId", tempint2);
                                // .Date drops the time part, so rows are compared against midnight
                                // of the start day.
                                mycom.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).Date);
                                try
                                {
                                    // Open is inside the try, so a failed connection is handled
                                    // the same way as a failed query.
                                    mycon.Open();
                                    using (SqlDataAdapter mydataadapter =
                                               new SqlDataAdapter(mycom))
                                    {
                                        mydataadapter.SelectCommand = mycom;
                                        // A CommandTimeout of 0 lets the fill run with no time
                                        // limit.
                                        mydataadapter.SelectCommand.CommandTimeout = 0;
                                        // The table name has to match ProductKardexDT, the name
                                        // every read below uses.
                                        mydataadapter.Fill(productKardex_DataSet, "ProductKardexDT");
                                    }
                                }
                                catch (Exception exp4)
                                {
                                    // A failed query is reported and the loop goes on with the
                                    // next product.
                                    MsgBox.ShowMessage(
                                        0, exp4.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                }
                            }
                        }


                        // The row count drives the branches below: zero rows with a non-zero
                        // FirstExist, exactly one row, or two or more rows.
                        int _TempRowCount = productKardex_DataSet.Tables[@"ProductKardexDT"].Rows.Count;
                        // A product with no kardex rows before StartDate and a zero FirstExist
                        // adds nothing to the opening value.
                        if (_TempRowCount > 0 || mtemp.FirstExist != new decimal(0))
                        {
                            // With no movement before StartDate, opening stock is the initial
                            // quantity at the product's FirstPurchasePrice, for example 10 × 5 =
                            // 50. If there are no rows but FirstExist is negative or the price is
                            // not positive, the else branch runs. There neither loop executes and
                            // nothing is added.
                            if (_TempRowCount == 0 &&
                                mtemp.FirstExist > new decimal(0) &&
                                mtemp.TheProduct.FirstPurchasePrice > new decimal(0))
                            {
                                FirstDoreh =
                                     FirstDoreh + (mtemp.FirstExist * mtemp.TheProduct.FirstPurchasePrice);
                            }
                            else
                            {
                                if (_TempRowCount > 0)
                                {
                                    // Row 0 starts from the product's FirstExist: Mandeh =
                                    // FirstExist + Varedeh − Sadereh. Each later row takes the
                                    // previous row's Mandeh, adds its own Varedeh and subtracts
                                    // its Sadereh. The rows must therefore stay in the date and
                                    // time order set by the ORDER BY. Example: FirstExist 10 with
                                    // rows (in 5, out 3) and (in 0, out 4) gives Mandeh 12, then
                                    // 8.
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"] =
                                        (mtemp.FirstExist + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                        - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                    // PhiMandeh adds the row's PhiVaredeh and PhiSadereh, and
                                    // PhiKolMandeh multiplies that sum by the row's new Mandeh.
                                    // All three are stored back as text and read again with
                                    // Convert.ToDecimal. Example: Mandeh 12, PhiVaredeh 5 and
                                    // PhiSadereh 0 give 5 and 60.
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiKolMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                }
                                // Only the last row's Mandeh is the quantity at the cut-off, and
                                // it is read when counter reaches the final index. The loop starts
                                // at 1, so it never runs when there is a single row.
                                for (int counter = 1; counter < productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; counter++)
                                {
                                    // Each Mandeh reads the previous row's value, which is already
                                    // stored when the loop reaches it, because rows are updated
                                    // strictly in index order.
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Varedeh"])
                                        - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Sadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiMandeh"] =
                                         (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiSadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiKolMandeh"] =
                                      (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiMandeh"])).ToString();

                                    if (counter ==
                                        productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                                    {
                                        // A negative final balance is kept as it is, so with a
                                        // positive price it lowers FirstDoreh.
                                        FirstMojodi =
                                                      Convert.ToDecimal(
                                                          productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"]);
                                        decimal _InitExist = mtemp.FirstExist;
                                        decimal _InitPrice = mtemp.TheProduct.FirstPurchasePrice;
                                        // The average purchase price is taken as of the day before
                                        // StartDate, which matches the strict InvoiceDate <
                                        // StartDate filter of this pass. FirstExist and
                                        // FirstPurchasePrice seed the average. Example: 8 units at
                                        // an average of 12.5 add 100 to FirstDoreh.
                                        decimal tempdec2 = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKXBeforOneDate(tempint2, _InitExist, _InitPrice, m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1));

                                        ftemp = tempdec2;
                                        FirstDoreh += (FirstMojodi * ftemp);

                                    }

                                }
                                // A single row is never reached by the loop above, so its Mandeh
                                // is read here. With two or more rows this block is skipped and
                                // the loop's last row is used instead.
                                if (_TempRowCount == 1)
                                {
                                    // For a single row, Mandeh is FirstExist plus that row's
                                    // Varedeh minus its Sadereh, as set above. Example: FirstExist
                                    // 10 with in 0 and out 4 gives 6.
                                    FirstMojodi =
                                                     Convert.ToDecimal(
                                                         productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"]);
                                    decimal _InitExist = mtemp.FirstExist;
                                    decimal _InitPrice = mtemp.TheProduct.FirstPurchasePrice;
                                    decimal tempdec2 = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKXBeforOneDate(tempint2, _InitExist, _InitPrice, m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1));

                                    ftemp = tempdec2;
                                    FirstDoreh += (FirstMojodi * ftemp);

                                }

                            }


                        }



                        #endregion

                    }
                    }



                    // FirstDorehEnd restarts at zero so the closing pass never adds to a value
                    // GetFirstDoreh may have left.
                    FirstDorehEnd = new decimal(0);
                    // If EndDate is also on or before that SanadDate, GetFirstDoreh replaces both
                    // FirstDoreh and FirstDorehEnd. Any opening value computed by the walk above
                    // is discarded.
                    if (m_CommonDA.ShamsiToMiladi(EndDate) <= mtemp_SanadDATA.SanadDate)
                    {
                        GetFirstDoreh(1, out FirstDoreh, out FirstDorehEnd);
                    }
                    else
                    {
                    if (_FirstDorehIsFind == true)
                    {
                        // When the first pass was skipped, k stays 0 and only this pass reports,
                        // so the range is a single product count.
                        _MaxProgress = _Product_AnbarList.Count;
                    }
                    // This loop never updates k, so every report is the opening pass's last index
                    // plus this loop's own index.
                    for (int i = 0; i < _Product_AnbarList.Count; i++)
                    {
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            backgroundWorker1.ReportProgress(k + i);


                        }
                        #region

                        int tempint1 = _Product_AnbarList[i].AnbarId;
                        int tempint2 = _Product_AnbarList[i].ProductId;
                        // The closing pass reads the same per-pair data again, because the opening
                        // pass keeps nothing per product.
                        Telbelor.Model.Data.Product_AnbarDATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductId(tempint1, tempint2);
                        productKardex_DataSet = new ProductKardex_DataSet();
                        string connectionstring = SplashForm.ConStr;

                        using (SqlConnection mycon = new SqlConnection(connectionstring))
                        {

                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;
                                // This query also selects InvoiceDate, but the balance walk below
                                // reads the same columns as in the opening pass.
                                mycom.CommandText =
                                  "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                { mycom.CommandText += " FROM         dbo.ProductKardexAllArea "; }
                                else
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                // In the closing pass, InvoiceDate <= EndDate includes the end
                                // day.
                                mycom.CommandText +=
                                 @" where  ( ExpenseCenterId = 0 ) AND " +
                                 @" ( AnbarId= @AnbarId) AND " +
                                 @" ( ProductId=@ProductId) " +
                                 @" AND( InvoiceDate <= @InvoiceDate) " +
                                  @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                mycom.Parameters.Clear();
                                mycom.Parameters.AddWithValue("@AnbarId", tempint1);
                                mycom.Parameters.AddWithValue("@ProductId", tempint2);
                                mycom.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).Date);
                                try
                                {
                                    mycon.Open();
                                    using (SqlDataAdapter mydataadapter =
                                               new SqlDataAdapter(mycom))
                                    {
                                        mydataadapter.SelectCommand = mycom;
                                        mydataadapter.SelectCommand.CommandTimeout = 0;
                                        mydataadapter.Fill(productKardex_DataSet, "ProductKardexDT");
                                    }
                                }
                                catch (Exception exp4)
                                {
                                    MsgBox.ShowMessage(
                                        0, exp4.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                }
                            }
                        }


                        int _TempRowCount = productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
                        // A product with no kardex rows up to EndDate and a zero FirstExist adds
                        // nothing to the closing value.
                        if (_TempRowCount > 0 || mtemp.FirstExist != new decimal(0))
                        {

                            if (_TempRowCount == 0 &&
                                mtemp.FirstExist > new decimal(0) &&
                                mtemp.TheProduct.FirstPurchasePrice > new decimal(0))
                            {
                                // With no rows up to EndDate, the closing value is FirstExist at
                                // FirstPurchasePrice, as in the opening pass, not at an average
                                // price. Example: 10 × 5 = 50.
                                FirstDorehEnd =
                                     FirstDorehEnd + (mtemp.FirstExist * mtemp.TheProduct.FirstPurchasePrice);
                            }
                            else
                            {
                                if (_TempRowCount > 0)
                                {

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"] =
                                           (mtemp.FirstExist + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                           - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiKolMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                }
                                for (int counter = 1; counter < productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; counter++)
                                {
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Varedeh"])
                                        - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Sadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiMandeh"] =
                                         (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiSadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiKolMandeh"] =
                                      (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiMandeh"])).ToString();

                                    if (counter ==
                                        productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                                    {
                                        // The final row's Mandeh is the quantity on hand at the
                                        // end of EndDate.
                                        EndMojodi =
                                                      Convert.ToDecimal(
                                                          productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]);
                                        decimal _InitExist = mtemp.FirstExist;
                                        decimal _InitPrice = mtemp.TheProduct.FirstPurchasePrice;
                                        // For the closing value the average is taken as of EndDate
                                        // itself, which matches the inclusive <= filter of the
                                        // closing pass.
                                        decimal tempdec2 = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKXBeforOneDate(tempint2, _InitExist, _InitPrice, m_CommonDA.ShamsiToMiladi(EndDate));

                                        ftemp = tempdec2;
                                        FirstDorehEnd += (EndMojodi * ftemp);

                                    }

                                }
                                // A single row up to EndDate is handled here because the loop
                                // above starts at index 1.
                                if (_TempRowCount == 1)
                                {
                                    EndMojodi =
                                                     Convert.ToDecimal(
                                                         productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                                    decimal _InitExist = mtemp.FirstExist;
                                    decimal _InitPrice = mtemp.TheProduct.FirstPurchasePrice;
                                    decimal tempdec2 = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKXBeforOneDate(tempint2, _InitExist, _InitPrice, m_CommonDA.ShamsiToMiladi(EndDate));

                                    ftemp = tempdec2;
                                    // Example: 6 units at an average of 12 add 72 to
                                    // FirstDorehEnd.
                                    FirstDorehEnd += (EndMojodi * ftemp);

                                }

                            }


                        }


                        #endregion
                    }
                    }


                    // Clearing the reference lets the last product's table be collected once the
                    // run moves on to the ledger sums.
                    productKardex_DataSet = null;




                    #endregion
                }
                else
                {
                    #region Last

                    // Last-price mode repeats the average mode's steps. It passes type 0 to
                    // GetFirstDoreh and uses RetLastPurchasePriceForSoodLIFO instead of the
                    // average-price lookup.
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                    m_SarfaslDA = new SarfaslDA();
                    m_CommonDA = new CommonDA();
                    m_ProductDA = new ProductDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_Product_AnbarDA = new Product_AnbarDA();
                    m_SanadDA = new SanadDA();
                    SanadDATA mtemp_SanadDATA = m_SanadDA.GetSanadWithoutDetailsById(1);
                    FirstDoreh = new decimal(0);
                    FirstDorehEnd = new decimal(0);
                    FirstMojodi = new decimal(0);
                    EndMojodi = new decimal(0);
                    _LastPrice = new decimal(0);
                    ProductKardex_DataSet productKardex_DataSet = new ProductKardex_DataSet();
                    IList<Product_AnbarDTO> _Product_AnbarList = m_Product_AnbarDA.FindDTO(" where model <> '#*Not_Article*#'  ");
                    _MaxProgress = _Product_AnbarList.Count * 2;
                    int k = 0;
                    bool _FirstDorehIsFind = false;
                    if (m_CommonDA.ShamsiToMiladi(StartDate) <= mtemp_SanadDATA.SanadDate)
                    {

                        // Type 0 values GetFirstDoreh's closing part at each pair's PurchasePrice.
                        GetFirstDoreh(0, out FirstDoreh, out FirstDorehEnd);
                        _FirstDorehIsFind = true;
                    }
                    else
                    {
                    // Opening walk in last-price mode. Kardex rows before StartDate give the
                    // quantity, which is priced at the last type 'K' purchase price on or before
                    // StartDate.
                    for (int i = 0; i < _Product_AnbarList.Count; i++)
                    {
                        // As in the average mode, k follows the loop index so the closing pass can
                        // offset its reports.
                        k = i;
                        #region  





                        //برای کنسل نمودن عملیات در زمان اجرا
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            backgroundWorker1.ReportProgress(k);

                        }
                        int tempint1 = _Product_AnbarList[i].AnbarId;
                        int tempint2 = _Product_AnbarList[i].ProductId;
                        Telbelor.Model.Data.Product_AnbarDATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductId(tempint1, tempint2);
                        productKardex_DataSet = new ProductKardex_DataSet();
                        string connectionstring = SplashForm.ConStr;

                        using (SqlConnection mycon = new SqlConnection(connectionstring))
                        {

                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;
                                mycom.CommandText =
                                    "SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                { mycom.CommandText += " FROM         dbo.ProductKardexAllArea "; }
                                else
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                }

                                mycom.CommandText +=
                                   @" where  ( ExpenseCenterId = 0 ) AND " +
                                   @" ( AnbarId= @AnbarId) AND " +
                                   @" ( ProductId=@ProductId) " +
                                   @" AND( InvoiceDate < @InvoiceDate) " +
                                    @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                mycom.Parameters.Clear();
                                mycom.Parameters.AddWithValue("@AnbarId", tempint1);
                                mycom.Parameters.AddWithValue("@ProductId", tempint2);
                                mycom.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).Date);
                                try
                                {
                                    mycon.Open();
                                    using (SqlDataAdapter mydataadapter =
                                               new SqlDataAdapter(mycom))
                                    {
                                        mydataadapter.SelectCommand = mycom;
                                        mydataadapter.SelectCommand.CommandTimeout = 0;
                                        mydataadapter.Fill(productKardex_DataSet, "ProductKardexDT");
                                    }
                                }
                                catch (Exception exp4)
                                {
                                    MsgBox.ShowMessage(
                                        0, exp4.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                }
                            }
                        }


                        // The rows counted here are dated strictly before StartDate, as in the
                        // average mode.
                        int _TempRowCount = productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
                        if (_TempRowCount > 0 || mtemp.FirstExist != new decimal(0))
                        {
                            if (_TempRowCount == 0 &&
                                mtemp.FirstExist > new decimal(0) &&
                                mtemp.TheProduct.FirstPurchasePrice > new decimal(0))
                            {
                                // With no earlier movement, the initial quantity is valued at
                                // FirstPurchasePrice rather than at a last purchase price.
                                // Example: 10 × 5 = 50.
                                FirstDoreh =
                                     FirstDoreh + (mtemp.FirstExist * mtemp.TheProduct.FirstPurchasePrice);
                            }
                            else
                            {
                                if (_TempRowCount > 0)
                                {
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"] =
                                        (mtemp.FirstExist + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                        - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiKolMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                }
                                for (int counter = 1; counter < productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; counter++)
                                {
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Varedeh"])
                                        - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Sadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiMandeh"] =
                                         (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiSadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiKolMandeh"] =
                                      (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiMandeh"])).ToString();

                                    if (counter ==
                                        productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                                    {
                                        FirstMojodi =
                                                      Convert.ToDecimal(
                                                          productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"]);
                                        // In last-price mode the opening quantity is valued at
                                        // RetLastPurchasePriceForSoodLIFO for this product as of
                                        // StartDate. For example, 8 units at 14 add 112.
                                        _LastPrice = RetLastPurchasePriceForSoodLIFO(tempint2, StartDate);
                                        FirstDoreh = FirstDoreh + (FirstMojodi * _LastPrice);

                                    }

                                }
                                if (_TempRowCount == 1)
                                {
                                    FirstMojodi =
                                                     Convert.ToDecimal(
                                                         productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"]);
                                    // In the single-row case, Mandeh holds FirstExist plus that
                                    // row's net movement and is priced at the last purchase price
                                    // on or before StartDate.
                                    _LastPrice = RetLastPurchasePriceForSoodLIFO(tempint2, StartDate);
                                    FirstDoreh = FirstDoreh + (FirstMojodi * _LastPrice);

                                }
                            }


                        }



                        #endregion

                    }
                    }



                    FirstDorehEnd = new decimal(0);
                    if (m_CommonDA.ShamsiToMiladi(EndDate) <= mtemp_SanadDATA.SanadDate)
                    {
                        // Type 0 again, so both values come from FirstExist × FirstPurchasePrice
                        // and Exist × PurchasePrice.
                        GetFirstDoreh(0, out FirstDoreh, out FirstDorehEnd);
                    }
                    else
                    {
                    if (_FirstDorehIsFind == true)
                    {
                        _MaxProgress = _Product_AnbarList.Count;
                    }
                    // The closing pass in last-price mode differs from the opening one only in its
                    // date filter (<= EndDate), its target EndMojodi and its price date, EndDate.
                    for (int i = 0; i < _Product_AnbarList.Count; i++)
                    {
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            backgroundWorker1.ReportProgress(k + i);


                        }
                        #region

                        int tempint1 = _Product_AnbarList[i].AnbarId;
                        int tempint2 = _Product_AnbarList[i].ProductId;
                        Telbelor.Model.Data.Product_AnbarDATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductId(tempint1, tempint2);
                        productKardex_DataSet = new ProductKardex_DataSet();
                        string connectionstring = SplashForm.ConStr;

                        using (SqlConnection mycon = new SqlConnection(connectionstring))
                        {

                            using (SqlCommand mycom = new SqlCommand())
                            {
                                mycom.Connection = mycon;
                                mycom.CommandType = CommandType.Text;
                                mycom.CommandText =
                                 "SELECT   AnbarId, ProductId, InvoiceDate, Varedeh   , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                { mycom.CommandText += " FROM         dbo.ProductKardexAllArea "; }
                                else
                                {
                                    mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                mycom.CommandText +=
                                   @" where  ( ExpenseCenterId = 0 ) AND " +
                                   @" ( AnbarId= @AnbarId) AND " +
                                   @" ( ProductId=@ProductId) " +
                                   @" AND( InvoiceDate <= @InvoiceDate) " +
                                    @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                mycom.Parameters.Clear();
                                mycom.Parameters.AddWithValue("@AnbarId", tempint1);
                                mycom.Parameters.AddWithValue("@ProductId", tempint2);
                                mycom.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).Date);
                                try
                                {
                                    mycon.Open();
                                    using (SqlDataAdapter mydataadapter =
                                               new SqlDataAdapter(mycom))
                                    {
                                        mydataadapter.SelectCommand = mycom;
                                        mydataadapter.SelectCommand.CommandTimeout = 0;
                                        mydataadapter.Fill(productKardex_DataSet, "ProductKardexDT");
                                    }
                                }
                                catch (Exception exp4)
                                {
                                    MsgBox.ShowMessage(
                                        0, exp4.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                }
                            }
                        }


                        int _TempRowCount = productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
                        if (_TempRowCount > 0 || mtemp.FirstExist != new decimal(0))
                        {

                            if (_TempRowCount == 0 &&
                                mtemp.FirstExist > new decimal(0) &&
                                mtemp.TheProduct.FirstPurchasePrice > new decimal(0))
                            {
                                // Example: FirstExist 10 at FirstPurchasePrice 5 adds 50 to
                                // FirstDorehEnd when no kardex row falls on or before EndDate.
                                FirstDorehEnd =
                                     FirstDorehEnd + (mtemp.FirstExist * mtemp.TheProduct.FirstPurchasePrice);
                            }
                            else
                            {
                                if (_TempRowCount > 0)
                                {

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"] =
                                           (mtemp.FirstExist + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                           - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiKolMandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                }
                                for (int counter = 1; counter < productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; counter++)
                                {
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"] =
                                        (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Varedeh"])
                                        - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Sadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiMandeh"] =
                                         (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiSadereh"])).ToString();

                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiKolMandeh"] =
                                      (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiMandeh"])).ToString();

                                    if (counter ==
                                        productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                                    {
                                        EndMojodi =
                                                      Convert.ToDecimal(
                                                          productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]);
                                        // The closing quantity is valued at the last purchase
                                        // price as of EndDate.
                                        _LastPrice = RetLastPurchasePriceForSoodLIFO(tempint2, EndDate);
                                        FirstDorehEnd += (EndMojodi * _LastPrice);

                                    }

                                }
                                if (_TempRowCount == 1)
                                {
                                    EndMojodi =
                                                     Convert.ToDecimal(
                                                         productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);

                                    _LastPrice = RetLastPurchasePriceForSoodLIFO(tempint2, EndDate);
                                    // Example: 8 units with a last price of 14 add 112 to
                                    // FirstDorehEnd.
                                    FirstDorehEnd += (EndMojodi * _LastPrice);

                                }

                            }


                        }


                        #endregion
                    }
                    }


                    productKardex_DataSet = null;




                    #endregion
                }
                // Sales, purchase, income and expense totals come from the ledger after the stock
                // values, for SanadDate from StartDate to EndDate inclusive.
                KoleForosh = new decimal(0);
                decimal temp1 = new decimal(0);
                decimal temp2 = new decimal(0);
                // Each filter string is passed to SarfaslDA. Both dates go in as unseparated
                // yyyyMMdd text in the invariant culture, a form SQL Server reads as a date
                // whatever its language setting, and both bounds are inclusive.
                KoleForosh =
                          m_SarfaslDA.SumBesBedOfSafasl(@" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" +
                                                        m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
                                                        + @"')  AND (dbo.Sanad.SanadDate <= '" +
                                                        m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");


                    // temp1 is read with SumBedBesOfSafasl, while the sales figure above uses
                    // SumBesBedOfSafasl. The three parts are combined only after all of them have
                    // been read.
                    temp1 = m_SarfaslDA.SumBedBesOfSafasl
                             (@" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" +
                              m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                              @"')  AND (dbo.Sanad.SanadDate <= '" +
                              m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    temp2 = m_SarfaslDA.SumBedBesOfSafasl(
                        @" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" +
                        m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" +
                        m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    // KoleForosh is the group 9 / Eccense_GroupId 2 sum from SumBesBedOfSafasl,
                    // less temp1 (group 11, Eccense_GroupId 1) and temp2 (group 9, Eccense_GroupId
                    // 1). Example: 1000 − 50 − 30 = 920.
                    KoleForosh = KoleForosh - temp1 - temp2;
                // KoleKharid and its two adjustments follow the same pattern: one
                // SumBedBesOfSafasl sum less two SumBesBedOfSafasl sums.
                KoleKharid = new decimal(0);
                decimal temp3 = new decimal(0);
                decimal temp4 = new decimal(0);
                KoleKharid =
                         m_SarfaslDA.SumBedBesOfSafasl(@" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND (dbo.Sanad.SanadDate >= '" +
                                                       m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                                                       @"')  AND (dbo.Sanad.SanadDate <= '" +
                                                       m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");


                    temp3 = m_SarfaslDA.SumBesBedOfSafasl(@" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2) AND (dbo.Sanad.SanadDate >= '" +
                                                  m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                                                  @"')  AND (dbo.Sanad.SanadDate <= '" +
                                                  m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    temp4 = m_SarfaslDA.SumBesBedOfSafasl(
                        @" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" +
                        m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" +
                        m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    // KoleKharid is the group 8 / Eccense_GroupId 1 sum, less temp3 (group 10,
                    // Eccense_GroupId 2) and temp4 (group 8, Eccense_GroupId 2). Example: 700 − 20
                    // − 10 = 670.
                    KoleKharid = KoleKharid - temp3 - temp4;


                // Daramad filters on GroupsId 7 alone, with no Eccense_GroupId condition, so every
                // account in that group counts.
                Daramad =
                          m_SarfaslDA.SumBesBedOfSafasl
                          (@" AND (dbo.Sarfasl.GroupsId = 7)  AND (dbo.Sanad.SanadDate >= '" +
                           m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                           @"')  AND (dbo.Sanad.SanadDate <= '" +
                           m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                // Hazineh filters on GroupsId 6 alone and is summed with SumBedBesOfSafasl, before
                // the optional adjustment below.
                Hazineh =
                          m_SarfaslDA.SumBedBesOfSafasl
                          (@" AND (dbo.Sarfasl.GroupsId = 6)  AND (dbo.Sanad.SanadDate >= '" +
                           m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                           @"')  AND (dbo.Sanad.SanadDate <= '" +
                           m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                // The setting is looked up by name through the m_SoftwareSettingDA created in the
                // constructor.
                int _IdMHazinehSarfaslVasetehId =
                          m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                // A setting id of zero or less skips this adjustment. Otherwise the account is
                // matched on its Col_Code, Moien_Code and Tafzili_Code.
                if (_IdMHazinehSarfaslVasetehId > 0)
                {
                    // The account's three codes are pasted into the filter as quoted text, so the
                    // sum covers SanadDetail rows carrying exactly those codes.
                    SarfaslDATA m_Sarfasl_DATA =
                        m_SarfaslDA.GetById(_IdMHazinehSarfaslVasetehId);
                    decimal _TempVaseteh =
                        m_SarfaslDA.SumBedBesOfSafasl
                        (@" AND (dbo.SanadDetail.Col_Code = '" + m_Sarfasl_DATA.Col_Code +
                         @"') AND (dbo.SanadDetail.Moien_Code = '" + m_Sarfasl_DATA.Moien_Code +
                         @"') AND (dbo.SanadDetail.Tafzili_Code = '" +
                         m_Sarfasl_DATA.Tafzili_Code + @"') AND (dbo.Sanad.SanadDate >= '" +
                         m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                         @"')  AND (dbo.Sanad.SanadDate <= '" +
                         m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");

                    // Because of Math.Abs, the total on that account always lowers Hazineh
                    // whatever its sign. Example: Hazineh 500 with a sum of −40 gives 460.
                    Hazineh = Hazineh - Math.Abs(_TempVaseteh);
                }
            }
            else if (_FIFO == true)
            {
                // FIFO mode keeps the same two passes, but each one has two stages. The kardex
                // walk yields only a quantity, and purchase rows from LastInvoiceKForFIFO then
                // price it.
                m_MyPcDefaultDA = new MyPcDefaultDA();
                m_SarfaslDA = new SarfaslDA();
                m_CommonDA = new CommonDA();
                m_ProductDA = new ProductDA();
                m_InvoiceDA = new InvoiceDA();
                m_Product_AnbarDA = new Product_AnbarDA();
                m_SanadDA = new SanadDA();
                SanadDATA mtemp_SanadDATA = m_SanadDA.GetSanadWithoutDetailsById(1);
                FirstDoreh = new decimal(0);
                FirstDorehEnd = new decimal(0);
                FirstMojodi = new decimal(0);
                EndMojodi = new decimal(0);
                _LastPrice = new decimal(0);
                ProductKardex_DataSet productKardex_DataSet = new ProductKardex_DataSet();
                IList<Product_AnbarDTO> _Product_AnbarList = m_Product_AnbarDA.FindDTO(" where model <> '#*Not_Article*#'  ");
                _MaxProgress = _Product_AnbarList.Count * 2;
                int k = 0;
                bool _FirstDorehIsFind = false;
                // As in the other modes, a StartDate on or before the date of the Sanad with id 1
                // skips the per-product opening walk.
                if (m_CommonDA.ShamsiToMiladi(StartDate) <= mtemp_SanadDATA.SanadDate)
                {

                    // FIFO reuses type 0, so any closing value taken from GetFirstDoreh uses
                    // PurchasePrice.
                    GetFirstDoreh(0, out FirstDoreh, out FirstDorehEnd);
                    _FirstDorehIsFind = true;
                }
                else
                {
                for (int i = 0; i < _Product_AnbarList.Count; i++)
                {
                    // k follows the loop index for the closing pass's reports, as in the other
                    // modes.
                    k = i;

                    #region  




                    //برای کنسل نمودن عملیات در زمان اجرا
                    if (backgroundWorker1.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        backgroundWorker1.ReportProgress(k);

                    }
                    int tempint1 = _Product_AnbarList[i].AnbarId;
                    int tempint2 = _Product_AnbarList[i].ProductId;
                    Telbelor.Model.Data.Product_AnbarDATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductId(tempint1, tempint2);
                    productKardex_DataSet = new ProductKardex_DataSet();
                    string connectionstring = SplashForm.ConStr;

                    using (SqlConnection mycon = new SqlConnection(connectionstring))
                    {

                        using (SqlCommand mycom = new SqlCommand())
                        {
                            mycom.Connection = mycon;
                            mycom.CommandType = CommandType.Text;
                            mycom.CommandText =
                                "SELECT   AnbarId, ProductId,  Varedeh  , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                            if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                            { mycom.CommandText += " FROM         dbo.ProductKardexAllArea "; }
                            else
                            {
                                mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                            }

                            mycom.CommandText +=
                                        @" where  ( ExpenseCenterId = 0 ) AND " +
                                        @" ( AnbarId= @AnbarId) AND " +
                                        @" ( ProductId=@ProductId) " +
                                        @" AND( InvoiceDate < @InvoiceDate) " +
                                         @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                            mycom.Parameters.Clear();
                            mycom.Parameters.AddWithValue("@AnbarId", tempint1);
                            mycom.Parameters.AddWithValue("@ProductId", tempint2);
                            mycom.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).Date);
                            try
                            {
                                mycon.Open();
                                using (SqlDataAdapter mydataadapter =
                                                                 new SqlDataAdapter(mycom))
                                {
                                    mydataadapter.SelectCommand = mycom;
                                    mydataadapter.SelectCommand.CommandTimeout = 0;
                                    mydataadapter.Fill(productKardex_DataSet, "ProductKardexDT");
                                }
                            }
                            catch (Exception exp4)
                            {
                                MsgBox.ShowMessage(
                                    0, exp4.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                            }
                        }
                    }


                    int _TempRowCount = productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
                    // In FIFO mode this part only finds the opening quantity. The value is priced
                    // afterwards from purchase rows, so these branches set FirstMojodi rather than
                    // adding to FirstDoreh.
                    FirstMojodi = new decimal(0);
                    // No rows and no initial stock give a zero quantity, so the pricing step below
                    // adds nothing for this product.
                    if (_TempRowCount == 0 && mtemp.FirstExist == 0)
                    {
                        FirstMojodi = new decimal(0);
                    }
                    else
                        if (_TempRowCount == 0 &&
                                        mtemp.FirstExist > 0 &&
                                        mtemp.TheProduct.FirstPurchasePrice > new decimal(0))
                        {
                            // With no rows before StartDate, the quantity is simply the initial
                            // stock.
                            FirstMojodi = mtemp.FirstExist;
                        }
                        else

                        {
                            // This branch also runs with no rows when FirstExist is negative, or
                            // when it is positive but FirstPurchasePrice is not. Both loops are
                            // then skipped, and FirstMojodi stays at the zero it was reset to.
                            if (_TempRowCount > 0)
                            {
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"] =
                                    (mtemp.FirstExist + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                    - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiMandeh"] =
                                    (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiKolMandeh"] =
                                    (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                            }
                            for (int counter = 1; counter < productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; counter++)
                            {
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"] =
                                    (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Varedeh"])
                                    - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Sadereh"])).ToString();

                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiMandeh"] =
                                     (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiSadereh"])).ToString();

                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiKolMandeh"] =
                                  (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiMandeh"])).ToString();

                                if (counter ==
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                                {
                                    // The last row's Mandeh is the quantity on hand just before
                                    // StartDate.
                                    FirstMojodi =
                                                  Convert.ToDecimal(
                                                      productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"]);

                                }

                            }
                            if (_TempRowCount == 1)
                            {
                                FirstMojodi =
                                                 Convert.ToDecimal(
                                                     productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"]);
                            }
                        }

                    // The opening quantity is valued FIFO here. The purchase rows that
                    // LastInvoiceKForFIFO returns, dated before StartDate, are used up in the
                    // order the call returns them. Each unit costs UnitPrice minus
                    // UnitDiscountValue. Example: with 15 units left, a first row of 10 units at
                    // 20 with discount 2 adds 180 and leaves 5. A second row of 8 units at 25 then
                    // adds 125 and the loop stops, so this product adds 305.
                    decimal _CountOfMandeh = FirstMojodi;
                    // The store and product ids and a date filter on dbo.Invoice.InvoiceDate are
                    // passed in. The result is read from its Product table, whose rows supply
                    // UnitFew, UnitPrice and UnitDiscountValue.
                    System.Data.DataSet _LastInvoiceKRowsForFIFO = m_Product_AnbarDA.LastInvoiceKForFIFO(tempint1, tempint2,
                                                                                @" AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') "
                                                    );
                    // With no matching purchase rows, the whole quantity is valued at the
                    // product's FirstPurchasePrice. For example, 6 units at 40 add 240.
                    if (_LastInvoiceKRowsForFIFO.Tables["Product"].Rows.Count == 0)
                    {
                        FirstDoreh = FirstDoreh + (_CountOfMandeh * mtemp.TheProduct.FirstPurchasePrice);

                    }
                    else
                    {
                        // A negative quantity fails the >= test against a positive UnitFew, so the
                        // first row charges it at that row's net price and the loop stops.
                        // Example: −2 units at 20 with discount 2 add −36.
                        for (int counter = 0; counter < _LastInvoiceKRowsForFIFO.Tables["Product"].Rows.Count; counter++)
                        {
                            // The test is >=, so a row that exactly matches the remaining quantity
                            // is used up in full and the loop continues with zero left. With zero
                            // left and a positive UnitFew, the else branch adds nothing and stops,
                            // so a product with no stock adds nothing here.
                            if (_CountOfMandeh >= (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"])))
                            {
                                // The remaining quantity drops by the row's full UnitFew, and that
                                // whole row is then charged at its net unit price.
                                _CountOfMandeh -= (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]));
                                FirstDoreh +=
                                    ((Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]) * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitPrice"]))
                                    - (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]) * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitDiscountValue"])))
                                    ;

                            }
                            else
                            {
                                // This row holds more than what is left, so only the remaining
                                // units are charged from it. After the subtraction below,
                                // _CountOfMandeh is zero or negative, so the leftover step after
                                // the loop adds nothing.
                                FirstDoreh +=
                                    ((_CountOfMandeh * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitPrice"]))
                                    - _CountOfMandeh * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitDiscountValue"]))
                                    ;

                                _CountOfMandeh -= (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]));
                                break;
                            }
                        }
                        // Only units not covered by any purchase row reach this step, and they are
                        // valued at FirstPurchasePrice. Example: 15 units against rows totalling
                        // 12 leaves 3 units, valued at 3 × FirstPurchasePrice.
                        if (_CountOfMandeh > new decimal(0))
                        {
                            FirstDoreh += _CountOfMandeh * mtemp.TheProduct.FirstPurchasePrice;
                        }
                    }


                    // Both references are cleared before the next product, which builds new ones.
                    productKardex_DataSet = null;

                    _LastInvoiceKRowsForFIFO = null;

                    #endregion

                }
                }



                // As in the other modes, a non-positive EndDate comparison against the SanadDate
                // of the Sanad with id 1 replaces both stock values with GetFirstDoreh's figures.
                FirstDorehEnd = new decimal(0);
                if (m_CommonDA.ShamsiToMiladi(EndDate) <= mtemp_SanadDATA.SanadDate)
                {
                    // Type 0 is used here, as in the opening step of this mode.
                    GetFirstDoreh(0, out FirstDoreh, out FirstDorehEnd);
                }
                else
                {
                if (_FirstDorehIsFind == true)
                {
                    _MaxProgress = _Product_AnbarList.Count;
                }
                // Each closing iteration walks the kardex up to and including EndDate, then prices
                // the resulting quantity from purchase rows dated on or before EndDate.
                for (int i = 0; i < _Product_AnbarList.Count; i++)
                {
                    if (backgroundWorker1.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        backgroundWorker1.ReportProgress(k + i);


                    }
                    #region

                    int tempint1 = _Product_AnbarList[i].AnbarId;
                    int tempint2 = _Product_AnbarList[i].ProductId;
                    Telbelor.Model.Data.Product_AnbarDATA mtemp = m_Product_AnbarDA.GetByAnbarIdProductId(tempint1, tempint2);
                    productKardex_DataSet = new ProductKardex_DataSet();
                    string connectionstring = SplashForm.ConStr;

                    using (SqlConnection mycon = new SqlConnection(connectionstring))
                    {

                        using (SqlCommand mycom = new SqlCommand())
                        {
                            mycom.Connection = mycon;
                            mycom.CommandType = CommandType.Text;
                            mycom.CommandText =
                              "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                            if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                            { mycom.CommandText += " FROM         dbo.ProductKardexAllArea "; }
                            else
                            {
                                mycom.CommandText += " FROM         dbo.ProductKardexAll ";
                            }
                            mycom.CommandText +=
                                        @" where  ( ExpenseCenterId = 0 ) AND " +
                                        @" ( AnbarId= @AnbarId) AND " +
                                        @" ( ProductId=@ProductId) " +
                                        @" AND( InvoiceDate <= @InvoiceDate) " +
                                         @" ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                            mycom.Parameters.Clear();
                            mycom.Parameters.AddWithValue("@AnbarId", tempint1);
                            mycom.Parameters.AddWithValue("@ProductId", tempint2);
                            mycom.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).Date);
                            try
                            {
                                mycon.Open();
                                using (SqlDataAdapter mydataadapter =
                                                                 new SqlDataAdapter(mycom))
                                {
                                    mydataadapter.SelectCommand = mycom;
                                    mydataadapter.SelectCommand.CommandTimeout = 0;
                                    mydataadapter.Fill(productKardex_DataSet, "ProductKardexDT");
                                }
                            }
                            catch (Exception exp4)
                            {
                                MsgBox.ShowMessage(
                                    0, exp4.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                            }
                        }
                    }


                    int _TempRowCount = productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
                    // The quantity rules match the opening pass, but they run over kardex rows up
                    // to and including EndDate, and the result goes to EndMojodi.
                    EndMojodi = new decimal(0);
                    // Zero rows and a zero FirstExist give a zero closing quantity.
                    if (_TempRowCount == 0 && mtemp.FirstExist == 0)
                    {
                        EndMojodi = new decimal(0);
                    }
                    else
                        if (_TempRowCount == 0 &&
                                        mtemp.FirstExist > 0 &&
                                        mtemp.TheProduct.FirstPurchasePrice > new decimal(0))
                        {
                            // With no rows up to EndDate, the closing quantity is the initial
                            // stock.
                            EndMojodi = mtemp.FirstExist;
                        }
                        else

                        {
                            if (_TempRowCount > 0)
                            {
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"Mandeh"] =
                                    (mtemp.FirstExist + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                    - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiMandeh"] =
                                    (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[0][@"PhiKolMandeh"] =
                                    (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                            }
                            for (int counter = 1; counter < productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; counter++)
                            {
                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"] =
                                    (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Varedeh"])
                                    - Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Sadereh"])).ToString();

                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiMandeh"] =
                                     (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiSadereh"])).ToString();

                                productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"PhiKolMandeh"] =
                                  (Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter]["PhiMandeh"])).ToString();

                                if (counter ==
                                    productKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                                {
                                    EndMojodi =
                                                  Convert.ToDecimal(
                                                      productKardex_DataSet.Tables["ProductKardexDT"].Rows[counter][@"Mandeh"]);


                                }

                            }
                            if (_TempRowCount == 1)
                            {
                                EndMojodi =
                                                 Convert.ToDecimal(
                                                     productKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);




                            }
                        }

                    decimal _CountOfMandeh = EndMojodi;
                    // The closing FIFO value uses purchase rows dated on or before EndDate, while
                    // the opening pass used rows strictly before StartDate. The consumption below
                    // otherwise mirrors the opening one and adds to FirstDorehEnd.
                    System.Data.DataSet _LastInvoiceKRowsForFIFO = m_Product_AnbarDA.LastInvoiceKForFIFO(tempint1, tempint2,
                                                                                @" AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') "
                                                    );
                    if (_LastInvoiceKRowsForFIFO.Tables["Product"].Rows.Count == 0)
                    {
                        // Example: 6 units with no purchase rows on or before EndDate add 6 ×
                        // FirstPurchasePrice, which is 240 at a price of 40.
                        FirstDorehEnd = FirstDorehEnd + (_CountOfMandeh * mtemp.TheProduct.FirstPurchasePrice);

                    }
                    else
                    {
                        // Rows are consumed in the order LastInvoiceKForFIFO returns them, exactly
                        // as in the opening pass. Example: 12 units against rows of 5 at 10 and 10
                        // at 12, with no discounts, add 50 and then 7 × 12 = 84, so 134 in all.
                        for (int counter = 0; counter < _LastInvoiceKRowsForFIFO.Tables["Product"].Rows.Count; counter++)
                        {
                            if (_CountOfMandeh >= (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"])))
                            {
                                _CountOfMandeh -= (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]));
                                FirstDorehEnd +=
                                    ((Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]) * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitPrice"]))
                                    - (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]) * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitDiscountValue"])))
                                    ;

                            }
                            else
                            {
                                FirstDorehEnd +=
                                    ((_CountOfMandeh * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitPrice"]))
                                    - _CountOfMandeh * Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitDiscountValue"]))
                                    ;

                                _CountOfMandeh -= (Convert.ToDecimal(_LastInvoiceKRowsForFIFO.Tables["Product"].Rows[counter]["UnitFew"]));
                                break;
                            }
                        }
                        // Units left after every row has been used up are valued at
                        // FirstPurchasePrice. Example: 20 units against rows totalling 15 leave 5
                        // units.
                        if (_CountOfMandeh > new decimal(0))
                        {
                            FirstDorehEnd += _CountOfMandeh * mtemp.TheProduct.FirstPurchasePrice;
                        }
                    }


                    productKardex_DataSet = null;

                    _LastInvoiceKRowsForFIFO = null;


                    #endregion
                }
                }


                // The FIFO path computes the same ledger totals as the non-FIFO path.
                KoleForosh = new decimal(0);
                decimal temp1 = new decimal(0);
                decimal temp2 = new decimal(0);
                KoleForosh =
                          m_SarfaslDA.SumBesBedOfSafasl(@" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" +
                                                        m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
                                                        + @"')  AND (dbo.Sanad.SanadDate <= '" +
                                                        m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");

                    temp1 = m_SarfaslDA.SumBedBesOfSafasl
                             (@" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" +
                              m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                              @"')  AND (dbo.Sanad.SanadDate <= '" +
                              m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    temp2 = m_SarfaslDA.SumBedBesOfSafasl(
                        @" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)   AND (dbo.Sanad.SanadDate >= '" +
                        m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" +
                        m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    // Same combination as in the non-FIFO path: the sales sum less its two
                    // adjustments.
                    KoleForosh = KoleForosh - temp1 - temp2;
                KoleKharid = new decimal(0);
                decimal temp3 = new decimal(0);
                decimal temp4 = new decimal(0);
                KoleKharid =
                         m_SarfaslDA.SumBedBesOfSafasl(@" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND (dbo.Sanad.SanadDate >= '" +
                                                       m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                                                       @"')  AND (dbo.Sanad.SanadDate <= '" +
                                                       m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    temp3 = m_SarfaslDA.SumBesBedOfSafasl(@" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" +
                                                  m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                                                  @"')  AND (dbo.Sanad.SanadDate <= '" +
                                                  m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    temp4 = m_SarfaslDA.SumBesBedOfSafasl(
                        @" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND (dbo.Sanad.SanadDate >= '" +
                        m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')  AND (dbo.Sanad.SanadDate <= '" +
                        m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                    // Purchases less their two adjustments, as in the non-FIFO path.
                    KoleKharid = KoleKharid - temp3 - temp4;


                Daramad =
                          m_SarfaslDA.SumBesBedOfSafasl
                          (@" AND (dbo.Sarfasl.GroupsId = 7)  AND (dbo.Sanad.SanadDate >= '" +
                           m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                           @"')  AND (dbo.Sanad.SanadDate <= '" +
                           m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                Hazineh =
                          m_SarfaslDA.SumBedBesOfSafasl
                          (@" AND (dbo.Sarfasl.GroupsId = 6)  AND (dbo.Sanad.SanadDate >= '" +
                           m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                           @"')  AND (dbo.Sanad.SanadDate <= '" +
                           m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");
                int _IdMHazinehSarfaslVasetehId =
                          m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                // The expense adjustment follows the same rule as in the non-FIFO path and is
                // skipped for a setting id of zero or less.
                if (_IdMHazinehSarfaslVasetehId > 0)
                {
                    SarfaslDATA m_Sarfasl_DATA =
                        m_SarfaslDA.GetById(_IdMHazinehSarfaslVasetehId);
                    decimal _TempVaseteh =
                        m_SarfaslDA.SumBedBesOfSafasl
                        (@" AND (dbo.SanadDetail.Col_Code = '" + m_Sarfasl_DATA.Col_Code +
                         @"') AND (dbo.SanadDetail.Moien_Code = '" + m_Sarfasl_DATA.Moien_Code +
                         @"') AND (dbo.SanadDetail.Tafzili_Code = '" +
                         m_Sarfasl_DATA.Tafzili_Code + @"') AND (dbo.Sanad.SanadDate >= '" +
                         m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                         @"')  AND (dbo.Sanad.SanadDate <= '" +
                         m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') ");

                    Hazineh = Hazineh - Math.Abs(_TempVaseteh);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from DoWork, so it can update the
        /// progress bar and label directly. The value arrives in ProgressPercentage but is an item
        /// index, not a percentage.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            // Maximum is set on every report because _MaxProgress can shrink between passes, and
            // values above it are clamped.
            progressBar1.Maximum = _MaxProgress;
            // Value is assigned only after Maximum, and is clamped to it, because ProgressBar
            // throws ArgumentOutOfRangeException for a Value above its Maximum.
            if (e.ProgressPercentage <= _MaxProgress)
            { progressBar1.Value = e.ProgressPercentage; }
            else
            {
                progressBar1.Value = _MaxProgress;
            }
            if (e.ProgressPercentage != 0)
            {
                // The fraction done is index over range. For example, 30 of 120 gives 0.25 and
                // shows 25%.
                double doub_pct =
                    double.Parse(e.ProgressPercentage.ToString()) / double.Parse(_MaxProgress.ToString());
                // Elapsed time counts from form load, through m_operationStart.
                TimeSpan operationDuration = DateTime.Now.Subtract(m_operationStart);
                // The full duration is elapsed time divided by the fraction done. For example, 2
                // minutes at 0.25 gives 8 minutes in all, with 6 remaining.
                TimeSpan operationFullDuration = TimeSpan.FromMilliseconds(operationDuration.TotalMilliseconds / doub_pct);
                TimeSpan operationRemainigDuration = operationFullDuration - operationDuration;
                // The cast truncates, so 0.256 shows as 25%.
                label4.Text = ((int)(100 * doub_pct)).ToString() + @"%";
            }
            else
            {
                // A report of zero would divide by zero above, so it shows a count text instead.
                label4.Text = "پردازش " + e.ProgressPercentage.ToString() + " از " +
                    _MaxProgress.ToString();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether it finished, was cancelled or
        /// failed. An exception thrown inside DoWork arrives here as e.Error.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The cancel and error paths only update label4. The inputs stay disabled and the
            // progress bar stays shown; only the success path restores them.
            if (e.Cancelled)
            {
                label4.Text = "لغو پردازش";
            }
            else if (e.Error != null)
            {
                label4.Text = "خطا : " + e.Error.Message;

            }
            else
            {
                progressBar1.Visible = false;
                progressBar1.Update();
                label4.Visible = false;
                label4.Update();

                // The inputs are re-enabled before the preview opens.
                uiGroupBox3.Enabled = true;
                uiGroupBox3.Update();
                uiButton1.Enabled = true;
                uiButton1.Update();
                // The preview opens modally with the computed totals, and the form closes once it
                // returns.
                SoodPreviewForm m_SoodPreviewForm =
                    new SoodPreviewForm
                        (
                        IsAve, StartDate, EndDate, _ReortSubTilte,
                        FirstDoreh, FirstDorehEnd,
                        KoleForosh, KoleKharid,
                        Daramad, Hazineh, ""
                        );
                // ShowDialog blocks until the preview closes. Only then is the worker disposed and
                // this form closed.
                m_SoodPreviewForm.ShowDialog();
                backgroundWorker1.Dispose();

                Close();
            }


        }
        /// <summary>
        /// This returns the price of the first row FindLastPrice gives among type 'K' invoice items
        /// of this product dated on or before _Date. With no such row it returns the product's
        /// FirstPurchasePrice.
        /// </summary>
        decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            decimal _LastPrice = new decimal(0);
            // DoWork assigns m_InvoiceDA before it calls this method. The check creates one for
            // any call made while the field is still null.
            if (m_InvoiceDA == null)
            {
                m_InvoiceDA = new InvoiceDA();
            }

            // ProductId is concatenated into the filter text. The date bound is inclusive, so when
            // StartDate is passed as _Date, a purchase on that day is a candidate for the opening
            // price.
            IList<LastProductPriceDTO> _LastPriceList =
                                          m_InvoiceDA.
                                              FindLastPrice
                                              (
                                              @" Where (dbo.InvoiceItem.ProductId = " + ProductId +
                                              ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" +
                                              m_CommonDA.ShamsiToMiladi(_Date).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
            if (_LastPriceList.Count > 0)
            {

                // Only the first element is used, so which purchase supplies the price depends on
                // the order in which FindLastPrice returns them.
                _LastPrice = _LastPriceList[0].Price;
            }
            else if (_LastPriceList.Count == 0)
            {
                // A local ProductDA is created for this lookup, separate from the m_ProductDA
                // field.
                ProductDA m_ProductDA = new ProductDA();
                // Example: a product with no type 'K' invoice item up to _Date and a
                // FirstPurchasePrice of 40 returns 40.
                _LastPrice = m_ProductDA.GetById(ProductId).FirstPurchasePrice;
            }
            return _LastPrice;
        }
   
        /// <summary>
        /// Only the average-price mode shows this reminder, and only when the user picks it.
        /// </summary>
        private void comboBox1_SoodType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 1 is the average-purchase-price entry, the same index case 1 of
            // uiButton1_Click handles. The message is informational and has a single confirm
            // button.
            if (comboBox1_SoodType.SelectedIndex == 1)
            {
                MsgBox.ShowMessageFarsi(
                             0, "کاربر گرامی : \n\n" +
                             "جهت اصلاح قیمت میانگین خرید کالاها \n" +
                             "از مسیر کالا- سایر - اصلاح قیمت میانگین خرید \n" +
                             "اقدام نمایید", " ",

                             "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
        }




       

    }
}

/*
 * Builds the two opening vouchers that close the opening period, after checking a Shamsi date and
 * asking the user to confirm. The constructor fills the grid with the carried-over cheques. The
 * confirm button converts the date, assembles voucher 1 and then voucher 2, whose balancing lines
 * are computed from voucher 1's debit total, inserts both in that order and links the cheques to
 * the two new ids. The static _Khoroj flag is reset on every construction and set only after the
 * link step, so a caller reads it once the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Ends the opening period (AvvaleDoreh_UserControl1): shows last year's cheques brought over and, on
    /// confirm, builds the two opening vouchers from the opening balances, as the opening-balance edits
    /// (CheckDA.UpdateAvvaleDorehCheckIn/Out, CustomerDA.UpdateFirstBedBes, SarfaslDA.UpdateBankSandoghFirstBedBes,
    /// Product_AnbarDA.UpdateFirstFewAvePrice) rebuild them later: voucher 1 debits 104 (received cheques),
    /// 106 (opening stock), the customers' debit balances and the cash/bank balances, and credits 005 with
    /// their total; voucher 2 credits 402 (paid cheques), the customers' credit balances and the negative
    /// cash/bank balances, 506 with the difference, and debits 005 with voucher 1's total. The opening
    /// cheques are then put on the two vouchers (CheckDA.UpdateCheckForAvvaleDoreh) and _Khoroj tells the
    /// caller to close the program.
    /// </summary>
    public partial class EndAvvaleDorehForm : BaseForm1
    {
        /// <summary>
        /// Static, so it outlives the form instance; it stays false until a confirmed run has
        /// inserted both vouchers and linked the cheques.
        /// </summary>
        public static bool _Khoroj;

        private CommonDA m_CommonDA;
        private CheckDA m_CheckDA;
        private SanadDA m_SanadDA;

        public EndAvvaleDorehForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CheckDA = new CheckDA();
            m_SanadDA = new SanadDA();
            // Reset here so a true value left by an earlier instance does not carry into this one.
            _Khoroj = false;
            this.Text = "انتهاي عمليات اول دوره";
            maskedEditBox_Date.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The column names set below must match properties of the returned rows; an unknown
            // name makes the Columns indexer return null and the next line throw.
            dataGridView1.DataSource = m_CheckDA.FindDTOEndAvvaleDoreh("");
            dataGridView1.Columns["CheckId"].Visible = false;
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چك";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ چك";
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["CheckType"].HeaderText = "نوع چك";
        }

        private void EndAvvaleDorehForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // Hiding the toolbar alone would leave an empty band, so the form shrinks by the
            // toolbar's height.
            this.Height = this.Height - toolStrip1.Height;
            maskedEditBox_Date.Select();
        }

        private bool DateIsTrue()
        {
            // A partly filled mask fails on the length test before the Shamsi check runs, and the
            // confirm handler calls ShamsiToMiladi only after this test passes.
            return maskedEditBox_Date.Text.Length == 10 && m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Date.Text);
        }

        private void maskedEditBox_Date_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!DateIsTrue())
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Date.Select();
                // Cancelling keeps focus in the box, so the user cannot leave it while the date is
                // invalid.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both opening vouchers share these header values; only SanadNumber1 differs (1 or 2), and
        /// SanadTime is read from SanadDA when the voucher is built.
        /// </summary>
        private SanadDATA NewSanad(int SanadNumber1, DateTime SanadDate)
        {
            SanadDATA mySanad = new SanadDATA();
            mySanad.SanadNumber1 = SanadNumber1;
            mySanad.SanadNumber2 = 0;
            mySanad.SanadDate = SanadDate;
            mySanad.Comment = "سند افتتاحيه";
            mySanad.End_Save = true;
            mySanad.UserId = HomePage.CurrentUser_Data.UserId;
            mySanad.StatusId = 1;
            mySanad.SanadType = 0;
            mySanad.SanadTime = m_SanadDA.CurrentTimeLong();
            return mySanad;
        }

        /// <summary>
        /// Callers always pass either Bed or Bes as zero, and they pass empty Moien and Tafzili
        /// codes for the fixed-code lines.
        /// </summary>
        private static SanadDetailDATA Line(string Col_Code, string Moien_Code, string Tafzili_Code, decimal Bed, decimal Bes)
        {
            SanadDetailDATA myDetail = new SanadDetailDATA();
            myDetail.Col_Code = Col_Code;
            myDetail.Moien_Code = Moien_Code;
            myDetail.Tafzili_Code = Tafzili_Code;
            myDetail.Bed = Bed;
            myDetail.Bes = Bes;
            myDetail.CommentLine = "سند افتتاحيه";
            return myDetail;
        }

        /// <summary>
        /// A customer's line is on its debit account when it has one, else on its credit account (for a
        /// credit balance the other way round), as CustomerDA.UpdateFirstBedBes writes it.
        /// </summary>
        private static SanadDetailDATA CustomerLine(CustomerData myCustomer, bool BedFirst, decimal Bed, decimal Bes)
        {
            // Example: BedFirst true with Col_Code_Bed empty puts the line on the Bes account;
            // BedFirst false with Col_Code_Bes set also uses the Bes account, and only an empty
            // Col_Code_Bes falls back to the Bed account.
            bool onBed = BedFirst ? myCustomer.Col_Code_Bed != "" : myCustomer.Col_Code_Bes == "";
            if (onBed)
                return Line(myCustomer.Col_Code_Bed, myCustomer.Moien_Code_Bed, myCustomer.Tafzili_Code_Bed, Bed, Bes);
            return Line(myCustomer.Col_Code_Bes, myCustomer.Moien_Code_Bes, myCustomer.Tafzili_Code_Bes, Bed, Bes);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The date is checked again here, so the conversion below never receives an invalid
            // date, however the click arrived.
            if (!DateIsTrue())
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Date.Select();
                return;
            }
            // Only OK continues, and the second button is the default.
            if (MsgBox.ShowMessage(0, " آیا از پایان عملیات اول دوره و صدور سند افتتاحیه مطمئن هستید ؟ \n\nپس از آن نرم افزار بسته می شود", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
            {
                return;
            }

            DateTime mySanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Date.Text);
            CustomerDA m_CustomerDA = new CustomerDA();
            SarfaslDA m_SarfaslDA = new SarfaslDA();
            // Read once and walked twice: rows with positive Mandeh become debits in voucher 1,
            // negative ones become credits in voucher 2, and zero rows appear in neither.
            IList<BankSandoghAvvaleDorehDTO> myBankSandogh = m_SarfaslDA.FindBankSandogh();

            // 1
            SanadDATA mySanad1 = NewSanad(1, mySanadDate);
            // Kept in scope after voucher 1 because voucher 2's 506 and 005 lines are computed
            // from it.
            decimal sumBed = 0;
            mySanad1.SanadDetails.Add(Line("104", "", "", m_CheckDA.SumCheckDaryafti(""), 0));
            // The product sum is rounded to a whole amount before it becomes the line's Bed, so
            // the 005 credit is built from the rounded figure.
            mySanad1.SanadDetails.Add(Line("106", "", "", decimal.Round(new ProductDA().SumProductAvvaleDoreh(" WHERE (dbo.Product.Model <> '#*Not_Article*#') ")), 0));
            // Customers with a zero FirstBedBes fail both this filter and voucher 2's filter, so
            // they get no line at all.
            foreach (CustomerData myCustomer in m_CustomerDA.FindAllCustDATA(" Where FirstBedBes>0 "))
            {
                mySanad1.SanadDetails.Add(CustomerLine(myCustomer, true, myCustomer.FirstBedBes, 0));
            }
            foreach (BankSandoghAvvaleDorehDTO myAccount in myBankSandogh)
            {
                if (myAccount.Mandeh > 0)
                {
                    SarfaslDATA mySarfasl = m_SarfaslDA.GetById(myAccount.SarfaslId);
                    mySanad1.SanadDetails.Add(Line(mySarfasl.Col_Code, mySarfasl.Moien_Code, mySarfasl.Tafzili_Code, myAccount.Mandeh, 0));
                }
            }
            // Summed after every debit line is in and before the 005 line is added, so the credit
            // equals the debits above it; for example, 104 = 500, 106 = 300 and one customer at
            // 200 give a 005 credit of 1000.
            foreach (SanadDetailDATA myDetail in mySanad1.SanadDetails) sumBed += myDetail.Bed;
            mySanad1.SanadDetails.Add(Line("005", "", "", 0, sumBed));

            // 2
            SanadDATA mySanad2 = NewSanad(2, mySanadDate);
            decimal sumBes = 0;
            mySanad2.SanadDetails.Add(Line("402", "", "", 0, m_CheckDA.SumCheckPardakhti("")));
            foreach (CustomerData myCustomer in m_CustomerDA.FindAllCustDATA(" Where FirstBedBes<0 "))
            {
                mySanad2.SanadDetails.Add(CustomerLine(myCustomer, false, 0, Math.Abs(myCustomer.FirstBedBes)));
            }
            foreach (BankSandoghAvvaleDorehDTO myAccount in myBankSandogh)
            {
                if (myAccount.Mandeh < 0)
                {
                    SarfaslDATA mySarfasl = m_SarfaslDA.GetById(myAccount.SarfaslId);
                    mySanad2.SanadDetails.Add(Line(mySarfasl.Col_Code, mySarfasl.Moien_Code, mySarfasl.Tafzili_Code, 0, Math.Abs(myAccount.Mandeh)));
                }
            }
            // This total covers the 402, customer and negative cash/bank lines, and is taken
            // before the 506 and 005 lines are appended.
            foreach (SanadDetailDATA myDetail in mySanad2.SanadDetails) sumBes += myDetail.Bes;
            // The 506 line takes the difference on whichever side balances it: with sumBed 1000
            // and sumBes 700 it is credited 300; with sumBes 1200 it is debited 200; equal sums
            // give a zero debit line.
            if (sumBed > sumBes)
                mySanad2.SanadDetails.Add(Line("506", "", "", 0, sumBed - sumBes));
            else
                mySanad2.SanadDetails.Add(Line("506", "", "", sumBes - sumBed, 0));
            // This balances voucher 2: when sumBed is greater, credits are sumBes + (sumBed −
            // sumBes) = sumBed, matching this debit; otherwise debits are (sumBes − sumBed) +
            // sumBed = sumBes.
            mySanad2.SanadDetails.Add(Line("005", "", "", sumBed, 0));

            // Voucher 1 is inserted first; an id of 0 ends the handler with no message, leaving
            // _Khoroj false and the form open.
            int mySanadId1 = m_SanadDA.Insert(mySanad1);
            if (mySanadId1 == 0) return;
            // An id of 0 here also returns before UpdateCheckForAvvaleDoreh runs.
            int mySanadId2 = m_SanadDA.Insert(mySanad2);
            if (mySanadId2 == 0) return;
            // The link call needs both ids, so it runs only after both inserts have returned
            // non-zero ids.
            m_CheckDA.UpdateCheckForAvvaleDoreh(mySanadId1, mySanadId2);

            MsgBox.ShowMessage(0, "عمليات با موفقيت انجام شد \n\nنرم افزار را مجددا اجرا نمایید", "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            // Set before closing so the caller can read it as soon as ShowDialog returns.
            _Khoroj = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancelling leaves _Khoroj false, as the constructor set it.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

/*
 * Builds and saves one accounting voucher that offsets four tax and levy totals held in a
 * TaxAdvantageDATA record. The constructor picks the mode: it creates a fresh SanadDATA, or loads
 * the voucher the record already points to. It also fills the read-only labels and loads the
 * customer whose accounts take the balancing line. The date box's Validating handler checks the
 * typed date before the confirm click can use it. The click handler then sets the voucher header,
 * rebuilds up to five detail lines, numbers the voucher and inserts or updates it. On insert, it
 * writes the new voucher id back into the caller's record.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class TahatorSabtSanadForm : BaseForm1
    {
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// The caller's record, held by reference. After a successful insert the click handler sets
        /// its IsTahator and TahatorSanadId and saves them through m_TaxAdvantageDA, so the
        /// caller's object changes too.
        /// </summary>
        TaxAdvantageDATA MyTaxAdvantageData;
        SarfaslDA m_SarfaslDA;
        SanadDA m_SanadDA;
        /// <summary>
        /// Loaded once in the constructor from the id stored under the setting name. Its debit or
        /// credit account codes receive the balancing line built by the click handler.
        /// </summary>
        CustomerData DefaultCustomerForTahator;
        TaxAdvantageDA m_TaxAdvantageDA;

        public TahatorSabtSanadForm(TaxAdvantageDATA TaxAdvantageData)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            MyTaxAdvantageData = TaxAdvantageData;

            // Edit mode needs both the flag and a positive voucher id. A record flagged true with
            // id 0 still opens as a new voucher.
            if (MyTaxAdvantageData.IsTahator && MyTaxAdvantageData.TahatorSanadId > 0)
            {
                this.Text = "اصلاح تهاتر";
                _NewMode = false;
                TahatorSanad = m_SanadDA.GetById(MyTaxAdvantageData.TahatorSanadId);
                // The stored lines are dropped because the click handler rebuilds every line from
                // the current tax totals. The stored date is kept to prefill the box.
                TahatorSanad.SanadDetails.Clear();
                maskedEditBox_TahatorSanadDate.Text = m_CommonDA.MiladiToShamsi(TahatorSanad.SanadDate);
            }
            else
            {
                this.Text = "ثبت تهاتر";
                _NewMode = true;
                TahatorSanad = new SanadDATA();
                // A new voucher's date defaults to the period's end date, which is also the
                // earliest date the click handler accepts.
                maskedEditBox_TahatorSanadDate.Text = m_CommonDA.MiladiToShamsi(MyTaxAdvantageData.ToDate);
            }

            label_YearAmalkard.Text = MyTaxAdvantageData.YearAmalkard.ToString();
            label_NumberDoreh.Text = MyTaxAdvantageData.NumberDoreh.ToString();
            label_FromDate.Text = m_CommonDA.MiladiToShamsi(MyTaxAdvantageData.FromDate);
            label_ToDate.Text = m_CommonDA.MiladiToShamsi(MyTaxAdvantageData.ToDate);

            int defaultCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            DefaultCustomerForTahator = m_CustomerDA.GetById(defaultCustomerId);
            // Concatenating with "" turns a null FullName into an empty label instead of a null
            // Text.
            label_TahatorCustomerName.Text = "" + DefaultCustomerForTahator.FullName;

            // Puts focus in the date box so the user can type the date straight away.
            maskedEditBox_TahatorSanadDate.Select();
        }

        private void TahatorSabtSanadForm_Load(object sender, EventArgs e)
        {
            // Hides the base form's tool strip and shrinks the form by the strip's height, so no
            // empty band is left where it was.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void maskedEditBox_TahatorSanadDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A length other than 10 means the "0000/00/00" mask is not fully filled, so the
            // calendar check is skipped. Each failure cancels the event, which keeps focus in the
            // box until a valid date is entered.
            if (maskedEditBox_TahatorSanadDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahatorSanadDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TahatorSanadDate.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TahatorSanadDate.Select();
                    e.Cancel = true;
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The masked text is converted with no further check here; it relies on the Validating
            // handler having accepted it.
            DateTime SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahatorSanadDate.Text);
            #region Validate

            DateTime MAT_ToTime = MyTaxAdvantageData.ToDate;
            // Only a date strictly before the period end is rejected. A voucher dated the same day
            // as ToDate passes, and one a day earlier stops here with the voucher unchanged.
            if (SanadDate < MAT_ToTime)
            {
                MsgBox.ShowMessageFarsi(0,
                    "کاربر گرامی :\n\nتاریخ ثبت سند تهاتر از تاریخ محاسبه مالیات و عوارض ارزش افزوده کوچکتر است  \nلطفا اصلاح فرمایید",
                    " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            #endregion

            TahatorSanad.SanadDate = SanadDate;
            TahatorSanad.SanadTime = m_CommonDA.CurrentTimeLong();
            TahatorSanad.UserId = HomePage.CurrentUser_Data.UserId;
            TahatorSanad.StatusId = 1;
            TahatorSanad.SaveFromAuto = false;
            TahatorSanad.SaveFromInvoice = false;
            TahatorSanad.End_Save = false;
            TahatorSanad.SanadType = 0;
            // The description is built from the label texts, so it carries the Shamsi forms of the
            // period dates, not the DateTime values.
            TahatorSanad.Comment = "تهاتر دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString() + " و بازه زمانی " + label_FromDate.Text + " تا " + label_ToDate.Text;


            #region حسابداری

            // Running totals of every line's debit (Bed) and credit (Bes), including the balancing
            // line, compared before saving.
            decimal SumBed = 0;
            decimal SumBes = 0;
            // Cleared again because a click that stops at the balance check has already added
            // lines. Without this, a second click would duplicate them.
            TahatorSanad.SanadDetails.Clear();

            // مالیات ارزش افزوده فروش
            SanadDetailDATA sd2 = new SanadDetailDATA();
            string _MaliatFroshSarfasl = MyTaxAdvantageData.ForooshMaliatSarfasl;
            SarfaslDATA sarfasl_maliatforosh = m_SarfaslDA.GetSarfaslByCode(_MaliatFroshSarfasl);
            sd2.Col_Code = sarfasl_maliatforosh.Col_Code;
            sd2.Moien_Code = sarfasl_maliatforosh.Moien_Code;
            sd2.Tafzili_Code = sarfasl_maliatforosh.Tafzili_Code;
            // Sign rule shared by all four blocks: a positive sum becomes a credit of that amount,
            // and a negative one a debit of its absolute value. For example, -500 gives Bed 500,
            // Bes 0 and adds 500 to SumBed. Zero leaves both amounts unset.
            if (MyTaxAdvantageData.SumMaliatDaryafti > 0)
            {
                sd2.Bed = 0;
                sd2.Bes = MyTaxAdvantageData.SumMaliatDaryafti;
                SumBes += sd2.Bes;
            }
            else if (MyTaxAdvantageData.SumMaliatDaryafti < 0)
            {
                sd2.Bed = Math.Abs(MyTaxAdvantageData.SumMaliatDaryafti);
                sd2.Bes = 0;
                SumBed += sd2.Bed;
            }
            sd2.CommentLine = "تهاتر پیش دریافت مالیات ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString() + " و بازه زمانی " + label_FromDate.Text + " تا " + label_ToDate.Text;
            // The account is looked up even for a zero sum, but a zero line is never added, so
            // only non-zero totals appear in the voucher.
            if (MyTaxAdvantageData.SumMaliatDaryafti != 0)
            {
                TahatorSanad.SanadDetails.Add(sd2);
            }

            // عوارض ارزش افزوده فروش
            sd2 = new SanadDetailDATA();
            string _AvarezFroshSarfasl = MyTaxAdvantageData.ForooshAvarezSarfasl;
            SarfaslDATA sarfasl_avarezforosh = m_SarfaslDA.GetSarfaslByCode(_AvarezFroshSarfasl);
            sd2.Col_Code = sarfasl_avarezforosh.Col_Code;
            sd2.Moien_Code = sarfasl_avarezforosh.Moien_Code;
            sd2.Tafzili_Code = sarfasl_avarezforosh.Tafzili_Code;
            if (MyTaxAdvantageData.SumAvarezDaryafti > 0)
            {
                sd2.Bed = 0;
                sd2.Bes = MyTaxAdvantageData.SumAvarezDaryafti;
                SumBes += sd2.Bes;
            }
            else if (MyTaxAdvantageData.SumAvarezDaryafti < 0)
            {
                sd2.Bed = Math.Abs(MyTaxAdvantageData.SumAvarezDaryafti);
                sd2.Bes = 0;
                SumBed += sd2.Bed;
            }
            sd2.CommentLine = "تهاتر پیش دریافت عوارض ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString() + " و بازه زمانی " + label_FromDate.Text + " تا " + label_ToDate.Text;
            if (MyTaxAdvantageData.SumAvarezDaryafti != 0)
            {
                TahatorSanad.SanadDetails.Add(sd2);
            }

            // مالیات ارزش افزوده خرید
            sd2 = new SanadDetailDATA();
            string _MaliatKharidSarfasl = MyTaxAdvantageData.KharidMaliatSarfasl;
            SarfaslDATA sarfasl_maliatkharid = m_SarfaslDA.GetSarfaslByCode(_MaliatKharidSarfasl);
            sd2.Col_Code = sarfasl_maliatkharid.Col_Code;
            sd2.Moien_Code = sarfasl_maliatkharid.Moien_Code;
            sd2.Tafzili_Code = sarfasl_maliatkharid.Tafzili_Code;
            // Purchase sums follow the same sign rule as sales sums: positive still means credit,
            // so the sign of the stored value alone decides the side.
            if (MyTaxAdvantageData.SumMaliatPishPardakhti > 0)
            {
                sd2.Bed = 0;
                sd2.Bes = MyTaxAdvantageData.SumMaliatPishPardakhti;
                SumBes += sd2.Bes;
            }
            else if (MyTaxAdvantageData.SumMaliatPishPardakhti < 0)
            {
                sd2.Bed = Math.Abs(MyTaxAdvantageData.SumMaliatPishPardakhti);
                sd2.Bes = 0;
                SumBed += sd2.Bed;
            }
            sd2.CommentLine = "تهاتر پیش پرداخت مالیات ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString() + " و بازه زمانی " + label_FromDate.Text + " تا " + label_ToDate.Text;
            if (MyTaxAdvantageData.SumMaliatPishPardakhti != 0)
            {
                TahatorSanad.SanadDetails.Add(sd2);
            }

            // عوارض ارزش افزوده خرید
            sd2 = new SanadDetailDATA();
            string _AvarezKharidSarfasl = MyTaxAdvantageData.KharidAvarezSarfasl;
            SarfaslDATA sarfasl_avarezkharid = m_SarfaslDA.GetSarfaslByCode(_AvarezKharidSarfasl);
            sd2.Col_Code = sarfasl_avarezkharid.Col_Code;
            sd2.Moien_Code = sarfasl_avarezkharid.Moien_Code;
            sd2.Tafzili_Code = sarfasl_avarezkharid.Tafzili_Code;
            if (MyTaxAdvantageData.SumAvarezPishPardakhti > 0)
            {
                sd2.Bed = 0;
                sd2.Bes = MyTaxAdvantageData.SumAvarezPishPardakhti;
                SumBes += sd2.Bes;
            }
            else if (MyTaxAdvantageData.SumAvarezPishPardakhti < 0)
            {
                sd2.Bed = Math.Abs(MyTaxAdvantageData.SumAvarezPishPardakhti);
                sd2.Bes = 0;
                SumBed += sd2.Bed;
            }
            sd2.CommentLine = "تهاتر پیش پرداخت عوارض ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString() + " و بازه زمانی " + label_FromDate.Text + " تا " + label_ToDate.Text;
            if (MyTaxAdvantageData.SumAvarezPishPardakhti != 0)
            {
                TahatorSanad.SanadDetails.Add(sd2);
            }

            // The difference sizes a balancing line against the default customer. For example, a
            // sales tax of 1000 (credit) and a purchase tax of -300 (debit 300) give SumBed 300,
            // SumBes 1000 and sumTemp -700. That adds a 700 debit, after which both totals are
            // 1000.
            decimal sumTemp = (SumBed - SumBes);
            sd2 = new SanadDetailDATA();
            // A credit balancing line prefers the customer's credit-side codes and a debit one the
            // debit-side codes. When the preferred Col_Code is empty, the other side's codes are
            // used. A zero difference takes the else branch but adds no line.
            if (sumTemp > 0)
            {
                if (DefaultCustomerForTahator.Col_Code_Bes != "")
                {
                    sd2.Col_Code = DefaultCustomerForTahator.Col_Code_Bes;
                    sd2.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bes;
                    sd2.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bes;
                }
                else
                {
                    sd2.Col_Code = DefaultCustomerForTahator.Col_Code_Bed;
                    sd2.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bed;
                    sd2.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bed;
                }
            }
            else
            {
                if (DefaultCustomerForTahator.Col_Code_Bed != "")
                {
                    sd2.Col_Code = DefaultCustomerForTahator.Col_Code_Bed;
                    sd2.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bed;
                    sd2.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bed;
                }
                else
                {
                    sd2.Col_Code = DefaultCustomerForTahator.Col_Code_Bes;
                    sd2.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bes;
                    sd2.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bes;
                }
            }
            if (sumTemp < 0)
            {
                sd2.Bed = Math.Abs(sumTemp);
                sd2.Bes = 0;
                SumBed += sd2.Bed;
            }
            else if (sumTemp > 0)
            {
                sd2.Bed = 0;
                sd2.Bes = sumTemp;
                SumBes += sd2.Bes;
            }
            sd2.CommentLine = "تهاتر دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString() + " و بازه زمانی " + label_FromDate.Text + " تا " + label_ToDate.Text;
            if (sumTemp != 0)
            {
                TahatorSanad.SanadDetails.Add(sd2);
            }

            #endregion


            #region Validate

            // Checked after the balancing line is counted, so the voucher is saved only when the
            // debit and credit totals match exactly.
            if (SumBed != SumBes)
            {
                MsgBox.ShowMessageFarsi(0,
                    "کاربر گرامی :\n\nسند تراز نمی باشد",
                    " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            #endregion

            if (_NewMode == true)
            {
                int sanadNumber1 = 0;
                int sanadNumber2 = 0;
                // Numbers come from the voucher date. A zero first number stops the save with no
                // message and leaves the form open.
                m_SanadDA.Calc_Sanad1_Sanad2_ForNew(TahatorSanad.SanadDate, ref sanadNumber1, ref sanadNumber2);
                TahatorSanad.SanadNumber1 = sanadNumber1;
                TahatorSanad.SanadNumber2 = sanadNumber2;
                if (TahatorSanad.SanadNumber1 == 0)
                {
                    return;
                }

                // Only a positive id from Insert marks the tax record as offset and links it to
                // the new voucher. A non-positive id skips both, and the form still closes below.
                int _SanadId1 = m_SanadDA.Insert(TahatorSanad);
                if (_SanadId1 > 0)
                {
                    MyTaxAdvantageData.IsTahator = true;
                    MyTaxAdvantageData.TahatorSanadId = _SanadId1;
                    m_TaxAdvantageDA.UpdateTahatorSanad(MyTaxAdvantageData);

                    string SanadNumber2Str = "";
                    // The number shown is SanadNumber1 alone when SanadNumber2 is 0, otherwise
                    // "SanadNumber1/SanadNumber2". For example, 12 and 3 show as "12/3".
                    if (TahatorSanad.SanadNumber2 == 0)
                    {
                        SanadNumber2Str = "" + TahatorSanad.SanadNumber1;
                        SabtSanadForm frm = new SabtSanadForm(_SanadId1, SanadNumber2Str);
                        frm.ShowDialog();
                    }
                    else
                    {
                        SanadNumber2Str = "" + TahatorSanad.SanadNumber1 + "/" + TahatorSanad.SanadNumber2.ToString();
                        SabtSanadForm frm = new SabtSanadForm(_SanadId1, SanadNumber2Str);
                        frm.ShowDialog();
                    }
                }
            }
            else
            {
                // The stored copy is reread to detect deletion by another user and to learn the
                // previously saved date.
                SanadDATA lockSanad = m_SanadDA.GetById(TahatorSanad.SanadId);

                if (lockSanad == null)
                {
                    System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ",
                    "خطای شبکه ");
                    return;
                }

                // Only a changed date triggers the date-limit checks and renumbering. An unchanged
                // date keeps the numbers loaded in the constructor.
                if (lockSanad.SanadDate != TahatorSanad.SanadDate)
                {
                    #region Validate
                    bool IsEnd = false;
                    DateTime firstDaemiSanadTime = m_SanadDA.DateOfFirstDaemiSanad(ref IsEnd);
                    // A date before the one returned by DateOfFirstDaemiSanad is refused with a
                    // message. When IsEnd comes back true, the save stops without a message.
                    if (TahatorSanad.SanadDate < firstDaemiSanadTime)
                    {
                        System.Windows.Forms.MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                        return;
                    }

                    if (IsEnd == true)
                    {
                        return;
                    }
                    #endregion

                    TahatorSanad.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahatorSanadDate.Text);
                    TahatorSanad.SanadTime = m_CommonDA.CurrentTimeLong();

                    int sanadNumber1 = TahatorSanad.SanadNumber1;
                    int sanadNumber2 = TahatorSanad.SanadNumber2;
                    // Renumbering gets both the new and old dates, and it starts from the
                    // voucher's current numbers passed by reference.
                    m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(TahatorSanad.SanadDate, lockSanad.SanadDate, ref sanadNumber1, ref sanadNumber2);
                    TahatorSanad.SanadNumber1 = sanadNumber1;
                    TahatorSanad.SanadNumber2 = sanadNumber2;
                }
                if (TahatorSanad.SanadNumber1 == 0)
                {
                    return;
                }

                int returnCount = 0;
                // The out count drives the outcome: -1 reports deletion, any other non-zero value
                // reports a change by someone else, and 0 means saved. The form closes in all
                // three cases.
                m_SanadDA.Update(TahatorSanad, out returnCount);

                if (returnCount == -1)
                {
                    System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ",
                        "خطای شبکه ");
                }
                else if (returnCount != 0)
                {
                    System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید",
                        "خطای شبکه ");
                }
            }
            // Reached after any insert attempt and after any update. The early returns above are
            // the only paths that keep the form open for another try.
            this.Close();
        }

        /// <summary>
        /// Set once in the constructor. It chooses between Insert with fresh numbering and Update
        /// against the stored voucher.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// The voucher being built. The same object is reused across clicks, so header fields and
        /// lines are overwritten on each attempt.
        /// </summary>
        private SanadDATA TahatorSanad;
    }
}

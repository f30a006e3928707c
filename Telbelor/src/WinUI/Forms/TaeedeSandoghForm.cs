/*
 * Counts a cashier's till and confirms it. The constructor fills the user, cash account and shift
 * combos. FillSandoghFigures then loads the cashier's sums into UserSaveTaeed_Data, and CalcSum
 * sets the counted totals against them. Both run again when the user or any count box changes, so
 * UserSaveTaeed_Data is the state they share and the record that is finally inserted. On confirm,
 * the inputs are checked, the figures are refreshed and the sales are turned into invoices. Only
 * when that reports no error is the count stored and the form closed with OK.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تایید صندوق یک کاربر ، از صفحه اصلی ، لیست فروش فوری و تفکیک تایید برحسب تاریخ باز می شود
    /// The manager's confirmation of a cashier's till: the cashier's saved quick sales (of one day
    /// when a date is passed, else all of them) become sales invoices on the chosen cash account
    /// (SpeedInvoiceDA.TaeedeSandoghSpeedInvoice), and the till's count (notes of each denomination,
    /// card reader figures) is saved against the till's figures with UserSaveTaeedDA.Insert, as
    /// UserSaveTaeedList shows it and TaeedSandoghSumHelpForm edits it.
    /// </summary>
    public partial class TaeedeSandoghForm : BaseForm1
    {
        private char _InvoiceType;
        private string _MiladiDate;
        private CommonDA m_CommonDA;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private UserSaveTaeedDA m_UserSaveTaeedDA;
        private UserDA m_UserDA;
        private SarfaslDA m_SarfaslDA;
        private RestShiftDA m_RestShiftDA;
        public UserSaveTaeedDATA UserSaveTaeed_Data;
        /// <summary>
        /// myFewBoxes and myFaceValues run in parallel: the box at index i counts notes of the face
        /// value at index i. Reordering one without the other breaks CalcSum and the Few(0)..Few(9)
        /// mapping in uiButton1_Click.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox[] myFewBoxes;
        private static readonly int[] myFaceValues = { 1000000, 500000, 100000, 50000, 20000, 10000, 5000, 2000, 1000, 500 };

        /// <param name="InvoiceType">'S' فروش فوری ، 'D' فروش فوری رستوران</param>
        /// <param name="UserId">کاربر صندوق ; صفر یعنی کاربر در فرم انتخاب می شود</param>
        /// <param name="MiladiDate">روز فروش ها ; خالی یعنی همه روزها</param>
        public TaeedeSandoghForm(char InvoiceType, int UserId, string MiladiDate)
        {
            InitializeComponent();
            _InvoiceType = InvoiceType;
            // A null date becomes empty, so the comparison with "" below and the date arguments to
            // the sum queries see a single form for "all days".
            _MiladiDate = MiladiDate ?? "";
            m_CommonDA = new CommonDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_UserSaveTaeedDA = new UserSaveTaeedDA();
            m_UserDA = new UserDA();
            m_SarfaslDA = new SarfaslDA();
            m_RestShiftDA = new RestShiftDA();
            UserSaveTaeed_Data = new UserSaveTaeedDATA();
            this.Text = "تایید صندوق";
            // This must come after InitializeComponent, because before it the designer fields are
            // still null.
            myFewBoxes = new[] { numericEditBox_Few1000000, numericEditBox_Few500000, numericEditBox_Few100000, numericEditBox_Few50000,
                                 numericEditBox_Few20000, numericEditBox_Few10000, numericEditBox_Few5000, numericEditBox_Few2000,
                                 numericEditBox_Few1000, numericEditBox_Few500 };

            System.Data.DataSet dsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  AND  (ISNULL(Hidden, 0) = 0) ");
            comboBox_User.DataSource = dsUser.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // A positive UserId fixes the cashier and locks the combo; with zero the manager
            // chooses the cashier here.
            if (UserId > 0)
            {
                comboBox_User.SelectedValue = UserId;
                comboBox_User.Enabled = false;
            }

            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dsSarfasl.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";

            System.Data.DataSet dsShift = m_RestShiftDA.FindAllShift(" ");
            comboBox_Shift.DataSource = dsShift.Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            // With no shifts defined, the shift label and combo are hidden, and the confirm button
            // then passes ShiftId 0.
            label_Shift.Visible = comboBox_Shift.Visible = comboBox_Shift.Items.Count > 0;

            // The document date defaults to the sale day passed in, otherwise to today, and is
            // shown in Shamsi.
            if (_MiladiDate != "")
                maskedEditBox_SanadDate.Text = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(_MiladiDate));
            else
                maskedEditBox_SanadDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The handlers are attached only after the combos are bound and the user is set.
            // Attached earlier, those assignments would already fire them; here FillSandoghFigures
            // runs once, explicitly, at the end.
            foreach (Janus.Windows.GridEX.EditControls.NumericEditBox box in myFewBoxes)
                box.ValueChanged += new EventHandler(this.Sum_ValueChanged);
            numericEditBox_FirstPos.ValueChanged += new EventHandler(this.Sum_ValueChanged);
            numericEditBox_EndPos.ValueChanged += new EventHandler(this.Sum_ValueChanged);
            comboBox_User.SelectedIndexChanged += new EventHandler(this.comboBox_User_SelectedIndexChanged);
            FillSandoghFigures();
        }

        private int SelectedUserId()
        {
            // Returns 0 when nothing is selected, which every caller treats as no cashier chosen.
            return comboBox_User.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_User.SelectedValue);
        }

        /// <summary>
        /// The till's figures of the chosen cashier (of the day passed in, else of all days), as the
        /// quick sales list sums them: the sales total, the cash returns, and what the till should
        /// hold (cash less returns, plus card).
        /// </summary>
        private void FillSandoghFigures()
        {
            int UserId = SelectedUserId();
            decimal TotalForoosh = 0, TotalBargashti = 0, TotalSandogh = 0;
            // With no cashier the three figures stay zero, so Taraz equals whatever has been
            // counted.
            if (UserId > 0)
            {
                // The same date goes in as both start and end, so a given day limits the sums to
                // that day. The sales total is SumSubTotalPriceOfUserId plus SumChargeOfUserId,
                // less SumKosoratOfUserId, plus SumGerdShodehOfUserId; for example, 1,200,000 +
                // 100,000 − 50,000 + 0 = 1,250,000.
                TotalForoosh = m_SpeedInvoiceDA.SumSubTotalPriceOfUserId(UserId, _InvoiceType, _MiladiDate, _MiladiDate)
                    + m_SpeedInvoiceDA.SumChargeOfUserId(UserId, _InvoiceType, _MiladiDate, _MiladiDate)
                    - m_SpeedInvoiceDA.SumKosoratOfUserId(UserId, _InvoiceType, _MiladiDate, _MiladiDate)
                    + m_SpeedInvoiceDA.SumGerdShodehOfUserId(UserId, _InvoiceType, _MiladiDate, _MiladiDate);
                // Unlike the other sums, this call is not given _InvoiceType.
                TotalBargashti = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(UserId, _MiladiDate, _MiladiDate);
                // Example: cash 900,000, less returns of 50,000, plus card 400,000, gives a till
                // figure of 1,250,000.
                TotalSandogh = m_SpeedInvoiceDA.SumNaghdOfUserId(UserId, _InvoiceType, _MiladiDate, _MiladiDate) - TotalBargashti
                    + m_SpeedInvoiceDA.SumCartOfUserId(UserId, _InvoiceType, _MiladiDate, _MiladiDate);
            }
            // Convert.ToInt32 rounds a decimal to the nearest whole number (halves go to even) and
            // throws OverflowException outside the int range.
            UserSaveTaeed_Data.TotalForoosh = Convert.ToInt32(TotalForoosh);
            UserSaveTaeed_Data.TotalBargashti = Convert.ToInt32(TotalBargashti);
            UserSaveTaeed_Data.TotalSandogh = Convert.ToInt32(TotalSandogh);
            label_TotalForoosh.Text = UserSaveTaeed_Data.TotalForoosh.ToString("#,0");
            label_TotalBargashti.Text = UserSaveTaeed_Data.TotalBargashti.ToString("#,0");
            label_TotalSandogh.Text = UserSaveTaeed_Data.TotalSandogh.ToString("#,0");
            // Taraz depends on TotalSandogh, so the count's totals are recomputed whenever these
            // figures change.
            CalcSum();
        }

        private int Few(int i)
        {
            // Convert.ToInt32 turns a null Value into 0, so an empty box counts as no notes.
            return Convert.ToInt32(myFewBoxes[i].Value);
        }

        /// <summary>
        /// The totals that follow from the count, written into UserSaveTaeed_Data and shown.
        /// </summary>
        private void CalcSum()
        {
            int TotalNaghdi = 0;
            for (int i = 0; i < myFewBoxes.Length; i++)
                TotalNaghdi += Few(i) * myFaceValues[i];
            // The card reader total is the end reading minus the first reading, taken as is, so an
            // end reading below the first gives a negative total.
            int TotalPos = Convert.ToInt32(numericEditBox_EndPos.Value) - Convert.ToInt32(numericEditBox_FirstPos.Value);

            UserSaveTaeed_Data.TotalNaghdi = TotalNaghdi;
            UserSaveTaeed_Data.TotalPos = TotalPos;
            UserSaveTaeed_Data.TotalDaryafti = TotalNaghdi + TotalPos;
            // Taraz is received minus expected. Example: cash 2,150,000 plus POS 400,000 gives
            // 2,550,000; against TotalSandogh 2,500,000, Taraz is 50,000.
            UserSaveTaeed_Data.Taraz = UserSaveTaeed_Data.TotalDaryafti - UserSaveTaeed_Data.TotalSandogh;

            label_TotalNaghdi.Text = UserSaveTaeed_Data.TotalNaghdi.ToString("#,0");
            label_TotalPos.Text = UserSaveTaeed_Data.TotalPos.ToString("#,0");
            label_TotalDaryafti.Text = UserSaveTaeed_Data.TotalDaryafti.ToString("#,0");
            label_Taraz.Text = UserSaveTaeed_Data.Taraz.ToString("#,0");
        }

        private void Sum_ValueChanged(object sender, EventArgs e)
        {
            CalcSum();
        }

        private void comboBox_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSandoghFigures();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            int UserId = SelectedUserId();
            // The checks run in order (user, cash account, date), and each returns at the first
            // failure. Clearing the mark after a check passes removes one left by an earlier
            // attempt.
            if (UserId == 0)
            {
                errorProvider1.SetError(comboBox_User, "لطفا کاربر صندوق را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(comboBox_User, "");
            if (comboBox_Sandogh.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Sandogh, "لطفا صندوق را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(comboBox_Sandogh, "");
            // The Shamsi text must be exactly 10 characters and pass ShamsiDateIsTrue before it is
            // handed to ShamsiToMiladi.
            if (maskedEditBox_SanadDate.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SanadDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SanadDate.Select();
                return;
            }
            DateTime SabteSanad = m_CommonDA.ShamsiToMiladi(maskedEditBox_SanadDate.Text);
            int ShiftId = comboBox_Shift.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_Shift.SelectedValue);

            if (MsgBox.ShowMessageFarsi(0, "آیا از تایید صندوق مطمئن می باشید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // The count is taken against the figures of the sales being confirmed, before they
            // become invoices.
            FillSandoghFigures();
            // A true result means failure; nothing is then stored and the form stays open for
            // another try.
            bool HasError = m_SpeedInvoiceDA.TaeedeSandoghSpeedInvoice(UserId, Convert.ToInt32(comboBox_Sandogh.SelectedValue), SabteSanad, _InvoiceType, ShiftId, _MiladiDate);
            if (HasError)
                return;

            // ModirId is the logged-in user doing the confirmation, while UserId is the cashier
            // whose till it is.
            UserSaveTaeed_Data.ModirId = HomePage.CurrentUser_Data.UserId;
            UserSaveTaeed_Data.UserId = UserId;
            UserSaveTaeed_Data.SaveDate = DateTime.Now.Date;
            UserSaveTaeed_Data.SaveTime = m_CommonDA.CurrentTimeShort();
            UserSaveTaeed_Data.Few1000000 = Few(0);
            UserSaveTaeed_Data.Few500000 = Few(1);
            UserSaveTaeed_Data.Few100000 = Few(2);
            UserSaveTaeed_Data.Few50000 = Few(3);
            UserSaveTaeed_Data.Few20000 = Few(4);
            UserSaveTaeed_Data.Few10000 = Few(5);
            UserSaveTaeed_Data.Few5000 = Few(6);
            UserSaveTaeed_Data.Few2000 = Few(7);
            UserSaveTaeed_Data.Few1000 = Few(8);
            UserSaveTaeed_Data.Few500 = Few(9);
            UserSaveTaeed_Data.FirstPos = Convert.ToInt32(numericEditBox_FirstPos.Value);
            UserSaveTaeed_Data.EndPos = Convert.ToInt32(numericEditBox_EndPos.Value);
            // The totals are computed again from the boxes at save time, so the stored totals
            // match the counts copied just above.
            CalcSum();
            m_UserSaveTaeedDA.Insert(UserSaveTaeed_Data);

            MsgBox.ShowMessageFarsi(0, "تایید صندوق با موفقیت انجام شد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            // OK tells the caller the till was confirmed; uiButton2 only closes the form and
            // leaves DialogResult unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TaeedeSandoghForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form is shortened by the hidden toolbar's height so that no empty band is left
            // where it was.
            this.Height = this.Height - toolStrip1.Height;
        }
    }
}

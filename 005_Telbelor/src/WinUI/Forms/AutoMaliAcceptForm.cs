using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تایید و ثبت سند امور مالی (AutoMaliForm): the voucher's party and amounts shown for a last look; OK
    /// builds the voucher's lines from the AutomaliFormDATA and saves it through SanadDA.Insert / Update
    /// (sanad, maliData), which also records its cheques and cards. _SanadId holds the saved voucher's id.
    /// The lines are laid out as SanadList reads an automatic voucher back for edit: for a receipt from a
    /// customer (type 4) cash 101, card 102, discount 601 and bon on the debit side and the customer on the
    /// credit side; for a payment to a customer (type 5) the customer on the debit side and cash 101,
    /// card 102, discount 701, bon, cheques paid 402 and spent cheques 104 on the credit side; for a
    /// withdrawal from a bank (type 2) the bank's line first (credit) and the cash line (debit).
    /// </summary>
    public partial class AutoMaliAcceptForm : BaseForm1
    {
        public int _SanadId;
        private AutomaliFormDATA MaliData;
        private bool NeweMode;
        private SanadDA m_SanadDA;

        public AutoMaliAcceptForm(AutomaliFormDATA myMaliData, bool NewMode)
        {
            InitializeComponent();
            MaliData = myMaliData;
            NeweMode = NewMode;
            m_SanadDA = new SanadDA();
            label_CustomerValue.Text = PartyName();
            label_TotalPriceValue.Text = String.Format("{0:N0}", MaliData.TotalPrice);
            label_NaghdValue.Text = String.Format("{0:N0}", MaliData.MNaghd);
            label_CartValue.Text = String.Format("{0:N0}", MaliData.MCart);
            label_CheckValue.Text = String.Format("{0:N0}", MaliData.MCheck + MaliData.CheckKharji);
            label_DiscountValue.Text = String.Format("{0:N0}", MaliData.MDiscount + MaliData.Bon);
            label_CommentValue.Text = MaliData.Comment;
        }

        private string PartyName()
        {
            switch (MaliData.SanadType)
            {
                case 4:
                case 5:
                    return MaliData.theCustomer.FirstName + " " + MaliData.theCustomer.LastName;
                case 2:
                    return MaliData.theFromBankAccount.AccountNumber;
                default:
                    return MaliData.theFromSarfasl.SarfaslName;
            }
        }

        private void AutoMaliAcceptForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private static SanadDetailDATA Line(string col, string moien, string tafzili, decimal bed, decimal bes, string comment)
        {
            SanadDetailDATA detail = new SanadDetailDATA();
            detail.Col_Code = col;
            detail.Moien_Code = moien;
            detail.Tafzili_Code = tafzili;
            detail.Bed = bed;
            detail.Bes = bes;
            detail.CommentLine = comment;
            return detail;
        }

        // The customer's account: its creditor account for a receipt (its debtor one when it has none),
        // its debtor account for a payment (its creditor one when it has none), as AutoMaliForm shows it.
        private SanadDetailDATA CustomerLine(bool Daryaft, decimal bed, decimal bes, string comment)
        {
            CustomerData c = MaliData.theCustomer;
            bool UseBes = Daryaft ? c.Col_Code_Bes != "" : c.Col_Code_Bed == "";
            if (UseBes)
                return Line(c.Col_Code_Bes, c.Moien_Code_Bes, c.Tafzili_Code_Bes, bed, bes, comment);
            return Line(c.Col_Code_Bed, c.Moien_Code_Bed, c.Tafzili_Code_Bed, bed, bes, comment);
        }

        // Builds the voucher's lines; false when the voucher type has no lines this form knows.
        private bool BuildLines(SanadDATA Sanad)
        {
            Sanad.SanadDetails.Clear();
            string comment = MaliData.Comment;
            switch (MaliData.SanadType)
            {
                case 4:
                    if (MaliData.MNaghd > 0)
                        Sanad.SanadDetails.Add(Line(MaliData.theCasch.Col_Code, MaliData.theCasch.Moien_Code, MaliData.theCasch.Tafzili_Code, MaliData.MNaghd, 0, "دريافت نقد " + comment));
                    if (MaliData.MCart > 0)
                        Sanad.SanadDetails.Add(Line(MaliData.TheBankAccountPos.Col_Code, MaliData.TheBankAccountPos.Moien_Code, MaliData.TheBankAccountPos.Tafzili_Code, MaliData.MCart, 0, "دريافت كارت " + comment));
                    if (MaliData.MCheck > 0)
                        Sanad.SanadDetails.Add(Line("104", "", "", MaliData.MCheck, 0, "دريافت چك " + comment));
                    if (MaliData.MDiscount > 0)
                        Sanad.SanadDetails.Add(Line("601", "", "", MaliData.MDiscount, 0, "تخفيف " + comment));
                    if (MaliData.Bon > 0)
                        Sanad.SanadDetails.Add(Line(MaliData.TheSarfaslForBon.Col_Code, MaliData.TheSarfaslForBon.Moien_Code, MaliData.TheSarfaslForBon.Tafzili_Code, MaliData.Bon, 0, "بُن " + comment));
                    Sanad.SanadDetails.Add(CustomerLine(true, 0, MaliData.TotalPrice, "دريافت از طرف حساب " + comment));
                    return true;
                case 5:
                    Sanad.SanadDetails.Add(CustomerLine(false, MaliData.TotalPrice, 0, "پرداخت به طرف حساب " + comment));
                    if (MaliData.MNaghd > 0)
                        Sanad.SanadDetails.Add(Line(MaliData.theCasch.Col_Code, MaliData.theCasch.Moien_Code, MaliData.theCasch.Tafzili_Code, 0, MaliData.MNaghd, "پرداخت نقد " + comment));
                    if (MaliData.MCart > 0)
                        Sanad.SanadDetails.Add(Line(MaliData.TheBankAccountPos.Col_Code, MaliData.TheBankAccountPos.Moien_Code, MaliData.TheBankAccountPos.Tafzili_Code, 0, MaliData.MCart, "پرداخت كارت " + comment));
                    if (MaliData.MCheck > 0)
                        Sanad.SanadDetails.Add(Line("402", "", "", 0, MaliData.MCheck, "پرداخت چك " + comment));
                    if (MaliData.CheckKharji > 0)
                        Sanad.SanadDetails.Add(Line("104", "", "", 0, MaliData.CheckKharji, "خرج چك " + comment));
                    if (MaliData.MDiscount > 0)
                        Sanad.SanadDetails.Add(Line("701", "", "", 0, MaliData.MDiscount, "تخفيف " + comment));
                    if (MaliData.Bon > 0)
                        Sanad.SanadDetails.Add(Line(MaliData.TheSarfaslForBon.Col_Code, MaliData.TheSarfaslForBon.Moien_Code, MaliData.TheSarfaslForBon.Tafzili_Code, 0, MaliData.Bon, "بُن " + comment));
                    return true;
                case 2:
                    Sanad.SanadDetails.Add(Line(MaliData.theFromBankAccount.Col_Code, MaliData.theFromBankAccount.Moien_Code, MaliData.theFromBankAccount.Tafzili_Code, 0, MaliData.TotalPrice, "برداشت از بانک " + comment));
                    Sanad.SanadDetails.Add(Line(MaliData.theCasch.Col_Code, MaliData.theCasch.Moien_Code, MaliData.theCasch.Tafzili_Code, MaliData.TotalPrice, 0, "برداشت از بانک " + comment));
                    return true;
            }
            return false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            SanadDATA Sanad;
            if (NeweMode)
            {
                Sanad = new SanadDATA();
                Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(MaliData.SanadDate);
                Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                Sanad.UserId = HomePage.CurrentUser_Data.UserId;
                Sanad.SanadTime = m_SanadDA.CurrentTimeLong();
            }
            else
            {
                Sanad = m_SanadDA.GetById(MaliData.SanadId);
                if (Sanad == null)
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
            }
            Sanad.SanadDate = MaliData.SanadDate;
            Sanad.Comment = MaliData.Comment == null ? "" : MaliData.Comment;
            Sanad.End_Save = false;
            Sanad.SaveFromAuto = true;
            Sanad.SaveFromInvoice = false;
            Sanad.StatusId = 1;
            Sanad.SanadType = MaliData.SanadType;
            Sanad.VasetehId = MaliData.VasetehId;
            if (!BuildLines(Sanad))
            {
                MsgBox.ShowMessage(0, "کاربر گرامی : \nثبت این نوع سند از این فرم امکان پذیر نمی باشد ",
                                " ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            if (NeweMode)
            {
                _SanadId = m_SanadDA.Insert(Sanad, MaliData);
                MaliData.SanadId = _SanadId;
            }
            else
            {
                int NetWorkCode;
                m_SanadDA.Update(Sanad, MaliData, out NetWorkCode);
                if (NetWorkCode == -1)
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                _SanadId = MaliData.SanadId;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

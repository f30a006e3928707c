/*
 * Shows a financial voucher prepared on another form for confirmation. On OK it turns the voucher
 * into debit and credit lines and saves it as a new voucher or over an existing one. The
 * constructor only formats amounts for display, and no database work happens until
 * uiButton1_Click. That handler creates or reloads the header, fills it from the AutomaliFormDATA,
 * calls BuildLines, then calls Insert or Update. BuildLines picks the accounts by SanadType, using
 * the small helpers for customer, bank and sarfasl lines and AddParts for the split of the total
 * among payment kinds.
 */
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
    /// The lines are laid out as SanadList reads an automatic voucher back for edit (BuildLines). Type 11
    /// (capital) has no lines: SanadList reads none back and nothing tells which account takes what.
    /// </summary>
    public partial class AutoMaliAcceptForm : BaseForm1
    {
        /// <summary>
        /// Set only after a successful save: the new id on insert, or the existing id on update. It
        /// stays 0 when the save is refused or fails.
        /// </summary>
        public int _SanadId;
        /// <summary>
        /// Holds the amounts, accounts and type of the voucher; on insert, its SanadId is
        /// overwritten with the new id.
        /// </summary>
        private AutomaliFormDATA MaliData;
        /// <summary>
        /// True creates a new voucher; false loads the voucher with MaliData.SanadId and updates
        /// it.
        /// </summary>
        private bool NeweMode;
        private SanadDA m_SanadDA;

        public AutoMaliAcceptForm(AutomaliFormDATA myMaliData, bool NewMode)
        {
            InitializeComponent();
            MaliData = myMaliData;
            NeweMode = NewMode;
            m_SanadDA = new SanadDA();
            label_CustomerValue.Text = PartyName();
            // N0 formats with group separators and no decimals, so 1234567 shows as 1,234,567
            // under a culture that uses commas.
            label_TotalPriceValue.Text = String.Format("{0:N0}", MaliData.TotalPrice);
            label_NaghdValue.Text = String.Format("{0:N0}", MaliData.MNaghd);
            label_CartValue.Text = String.Format("{0:N0}", MaliData.MCart);
            // Both kinds of cheque are shown as one figure, so MCheck 500 and CheckKharji 200 show
            // 700; discount and bon are summed the same way on the next line.
            label_CheckValue.Text = String.Format("{0:N0}", MaliData.MCheck + MaliData.CheckKharji);
            label_DiscountValue.Text = String.Format("{0:N0}", MaliData.MDiscount + MaliData.Bon);
            label_CommentValue.Text = MaliData.Comment;
        }

        /// <summary>
        /// The voucher type decides which related object names the party, and only that object is
        /// read.
        /// </summary>
        private string PartyName()
        {
            switch (MaliData.SanadType)
            {
                case 4:
                case 5:
                case 6:
                case 12:
                    return MaliData.theCustomer.FirstName + " " + MaliData.theCustomer.LastName;
                case 1:
                case 2:
                case 3:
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

        /// <summary>
        /// Builds one voucher line from an account's three codes and its bed and bes amounts; every
        /// caller in this class passes 0 for one of the two.
        /// </summary>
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
            // Only the column code decides which set is used; the moien and tafzili codes always
            // come from the same set as the column code.
            bool UseBes = Daryaft ? c.Col_Code_Bes != "" : c.Col_Code_Bed == "";
            if (UseBes)
                return Line(c.Col_Code_Bes, c.Moien_Code_Bes, c.Tafzili_Code_Bes, bed, bes, comment);
            return Line(c.Col_Code_Bed, c.Moien_Code_Bed, c.Tafzili_Code_Bed, bed, bes, comment);
        }

        private SanadDetailDATA SarfaslLine(SarfaslDATA sarfasl, decimal bed, decimal bes, string comment)
        {
            return Line(sarfasl.Col_Code, sarfasl.Moien_Code, sarfasl.Tafzili_Code, bed, bes, comment);
        }

        private SanadDetailDATA BankLine(BankAccountsDATA bank, decimal bed, decimal bes, string comment)
        {
            return Line(bank.Col_Code, bank.Moien_Code, bank.Tafzili_Code, bed, bes, comment);
        }

        // The parts of a receipt on the debit side (cash, card, cheques received, discount, bon) or of a
        // payment on the credit side (cash, card, cheques paid, spent cheques, discount, bon).
        private void AddParts(SanadDATA Sanad, bool Daryaft, string DiscountCol, string comment)
        {
            // A part adds a line only when its amount is above 0. A receipt puts each part on the
            // bed side and a payment puts it on the bes side. The voucher balances when the parts
            // sum to TotalPrice: a receipt of 1,000 paid as 600 cash and 400 card gives bed lines
            // of 600 and 400 against one bes line of 1,000.
            string kind = Daryaft ? "دريافت " : "پرداخت ";
            if (MaliData.MNaghd > 0)
                Sanad.SanadDetails.Add(SarfaslLine(MaliData.theCasch, Daryaft ? MaliData.MNaghd : 0, Daryaft ? 0 : MaliData.MNaghd, kind + "نقد " + comment));
            if (MaliData.MCart > 0)
                Sanad.SanadDetails.Add(BankLine(MaliData.TheBankAccountPos, Daryaft ? MaliData.MCart : 0, Daryaft ? 0 : MaliData.MCart, kind + "كارت " + comment));
            // Cheques go to fixed column codes with empty moien and tafzili codes; receipts and
            // payments use different column codes.
            if (MaliData.MCheck > 0)
                Sanad.SanadDetails.Add(Line(Daryaft ? "104" : "402", "", "", Daryaft ? MaliData.MCheck : 0, Daryaft ? 0 : MaliData.MCheck, kind + "چك " + comment));
            // Spent cheques appear only in payments, as a bes amount on the same column that
            // received cheques use; in a receipt, CheckKharji adds no line.
            if (MaliData.CheckKharji > 0 && !Daryaft)
                Sanad.SanadDetails.Add(Line("104", "", "", 0, MaliData.CheckKharji, "خرج چك " + comment));
            // Discount gets a line only when the caller supplies a column; types 7, 8 and 9 pass
            // none, so their discount adds no line.
            if (MaliData.MDiscount > 0 && DiscountCol != "")
                Sanad.SanadDetails.Add(Line(DiscountCol, "", "", Daryaft ? MaliData.MDiscount : 0, Daryaft ? 0 : MaliData.MDiscount, "تخفيف " + comment));
            if (MaliData.Bon > 0)
                Sanad.SanadDetails.Add(SarfaslLine(MaliData.TheSarfaslForBon, Daryaft ? MaliData.Bon : 0, Daryaft ? 0 : MaliData.Bon, "بُن " + comment));
        }

        // Builds the voucher's lines in the order SanadList reads them back (the row it takes an account
        // from by position comes where it looks); false for a voucher type it has no lines for.
        private bool BuildLines(SanadDATA Sanad)
        {
            // Clearing first means a voucher reloaded by GetById for an update has its lines
            // rebuilt from scratch, not appended to.
            Sanad.SanadDetails.Clear();
            // A null comment becomes empty, so each line's text is just its fixed prefix.
            string comment = MaliData.Comment == null ? "" : MaliData.Comment;
            decimal total = MaliData.TotalPrice;
            switch (MaliData.SanadType)
            {
                // In every case, all bed lines come before all bes lines, and each case adds up to
                // the same total on both sides when the parts sum to TotalPrice.
                case 1://از بانك به بانك
                    Sanad.SanadDetails.Add(BankLine(MaliData.theToBankAccount, total, 0, "واريز به بانك " + comment));
                    Sanad.SanadDetails.Add(BankLine(MaliData.theFromBankAccount, 0, total, "برداشت از بانك " + comment));
                    return true;
                case 2://از صندوق به بانك
                    // For type 2, the bank receiving the deposit is read from theFromBankAccount,
                    // the same field PartyName shows for types 1 to 3.
                    Sanad.SanadDetails.Add(BankLine(MaliData.theFromBankAccount, total, 0, "واريز به بانك " + comment));
                    Sanad.SanadDetails.Add(SarfaslLine(MaliData.theCasch, 0, total, "واريز به بانك " + comment));
                    return true;
                case 3://از بانك به صندوق
                    Sanad.SanadDetails.Add(SarfaslLine(MaliData.theCasch, total, 0, "برداشت از بانك " + comment));
                    Sanad.SanadDetails.Add(BankLine(MaliData.theFromBankAccount, 0, total, "برداشت از بانك " + comment));
                    return true;
                case 4://دريافت از طرف حساب
                    AddParts(Sanad, true, "601", comment);
                    Sanad.SanadDetails.Add(CustomerLine(true, 0, total, "دريافت از طرف حساب " + comment));
                    return true;
                case 5://پرداخت به طرف حساب
                    Sanad.SanadDetails.Add(CustomerLine(false, total, 0, "پرداخت به طرف حساب " + comment));
                    AddParts(Sanad, false, "701", comment);
                    return true;
                case 6://حواله طرف حساب به بانك
                    Sanad.SanadDetails.Add(BankLine(MaliData.theToBankAccount, total, 0, "حواله به بانك " + comment));
                    Sanad.SanadDetails.Add(CustomerLine(true, 0, total, "حواله به بانك " + comment));
                    return true;
                case 7://پرداخت هزينه
                case 9://برداشت
                    // Types 7 and 9 share their lines; only type 7 tags the bed line with the
                    // expense center.
                    SanadDetailDATA first = SarfaslLine(MaliData.theFromSarfasl, total, 0, comment);
                    if (MaliData.SanadType == 7) first.ExpenseCenterId = MaliData.MHazinehId;
                    Sanad.SanadDetails.Add(first);
                    AddParts(Sanad, false, "", comment);
                    return true;
                case 8://دريافت درآمد
                    AddParts(Sanad, true, "", comment);
                    Sanad.SanadDetails.Add(SarfaslLine(MaliData.theFromSarfasl, 0, total, comment));
                    return true;
                case 10://هزينه بانكي
                    Sanad.SanadDetails.Add(SarfaslLine(MaliData.theFromSarfasl, total, 0, comment));
                    Sanad.SanadDetails.Add(BankLine(MaliData.theFromBankAccount, 0, total, comment));
                    return true;
                case 12://حواله از بانك به طرف حساب
                    Sanad.SanadDetails.Add(CustomerLine(false, total, 0, "حواله از بانك " + comment));
                    Sanad.SanadDetails.Add(BankLine(MaliData.theFromBankAccount, 0, total, "حواله از بانك " + comment));
                    return true;
            }
            // Any type without a case leaves SanadDetails empty, and the caller refuses to save.
            return false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            SanadDATA Sanad;
            if (NeweMode)
            {
                Sanad = new SanadDATA();
                // A new voucher's numbers come from its date: number 1 first, then number 2 from
                // number 1, so these two calls must run in this order.
                Sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(MaliData.SanadDate);
                Sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(Sanad.SanadNumber1);
                Sanad.UserId = HomePage.CurrentUser_Data.UserId;
                Sanad.SanadTime = m_SanadDA.CurrentTimeLong();
            }
            else
            {
                // Editing reloads the stored header, so fields not set below keep their stored
                // values.
                Sanad = m_SanadDA.GetById(MaliData.SanadId);
                if (Sanad == null)
                {
                    MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
            }
            // These header fields are written in both modes, so an edit always ends with status 1,
            // as an automatic voucher that is not from an invoice and not marked as final.
            Sanad.SanadDate = MaliData.SanadDate;
            Sanad.Comment = MaliData.Comment == null ? "" : MaliData.Comment;
            Sanad.End_Save = false;
            Sanad.SaveFromAuto = true;
            Sanad.SaveFromInvoice = false;
            Sanad.StatusId = 1;
            Sanad.SanadType = MaliData.SanadType;
            Sanad.VasetehId = MaliData.VasetehId;
            // Lines are built before any save, so a refused type returns with nothing written and
            // the header object is dropped.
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
                // The new id is written back so the caller's AutomaliFormDATA carries it.
                MaliData.SanadId = _SanadId;
            }
            else
            {
                int NetWorkCode;
                m_SanadDA.Update(Sanad, MaliData, out NetWorkCode);
                // The out code gives the outcome: 0 means success, -1 means the voucher no longer
                // exists, and any other value means it was changed concurrently. Only 0 goes on to
                // set _SanadId and close the form.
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
            // Setting DialogResult closes a form shown with ShowDialog; every earlier return
            // leaves the form open, so the user can still cancel.
            DialogResult = DialogResult.OK;
        }
    }
}

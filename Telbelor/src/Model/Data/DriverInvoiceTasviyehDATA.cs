/*
 * Collects how one customer's invoice is settled. It holds decimal amounts named FNaghd, FCart,
 * SumCheck, FDiscount, FNesieh and Kasri, ids for a cash box and a POS bank account, and a list of
 * CheckDATA in FCheck. Two members have logic: TheBankAccountPos and FCheck create their objects
 * on first read. No total is computed in this class.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class DriverInvoiceTasviyehDATA
    {
        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        /// <summary>
        /// Every amount defaults to 0, and none is checked against another or against the invoice.
        /// </summary>
        private decimal _FNaghd;

        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }
        /// <summary>
        /// CaschId is an int id, stored as assigned and defaulting to 0.
        /// </summary>
        private int _CaschId;

        public int CaschId
        {
            get { return _CaschId; }
            set { _CaschId = value; }
        }
        private decimal _FCart;

        public decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }
        private int _BankAccountPosId;

        public int BankAccountPosId
        {
            get { return _BankAccountPosId; }
            set { _BankAccountPosId = value; }
        }

        /// <summary>
        /// Lazy: the first read stores a new BankAccountsDATA, so the getter never returns null.
        /// BankAccountPosId is not read here to fill it.
        /// </summary>
        private BankAccountsDATA _theBankAccountPos;

        public BankAccountsDATA TheBankAccountPos
        {
            get {if (_theBankAccountPos == null){_theBankAccountPos = new BankAccountsDATA();} return _theBankAccountPos; }
            set { _theBankAccountPos = value; }
        }
        /// <summary>
        /// Stored independently. Nothing here adds up the Price values in FCheck into SumCheck, so
        /// the two can differ unless the caller keeps them in step.
        /// </summary>
        private decimal _SumCheck;

        public decimal SumCheck
        {
            get { return _SumCheck; }
            set { _SumCheck = value; }
        }

        /// <summary>
        /// The first read creates an empty List&lt;CheckDATA&gt;, so callers can add without a null
        /// check. The setter accepts any IList, including a fixed-size array, and setting null
        /// makes the next read return a fresh empty list.
        /// </summary>
        private IList<CheckDATA> _FCheck;

        public IList<CheckDATA> FCheck
        {
            get {if (_FCheck == null){_FCheck = new List<CheckDATA>();} return _FCheck; }
            set { _FCheck = value; }
        }
        private decimal _FDiscount;

        public decimal FDiscount
        {
            get { return _FDiscount; }
            set { _FDiscount = value; }
        }
        private decimal _FNesieh;

        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }
        /// <summary>
        /// Kasri, like the other amounts, is only stored and defaults to 0.
        /// </summary>
        private decimal _Kasri;

        public decimal Kasri
        {
            get { return _Kasri; }
            set { _Kasri = value; }
        }
        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
    }
}

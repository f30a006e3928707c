/*
 * Gathers the data of one form: ids, amounts split by payment kind, flags for printing and email,
 * and the related customer, bank account, Sarfasl and check objects. Each object or list property
 * creates an empty instance the first time it is read while still null, so callers can write
 * through chained getters such as theCustomer without null checks. The id properties and their
 * matching object properties are stored separately and never kept in step by this class, so code
 * that sets CustomerId must also fill theCustomer if both are read.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    // کلاس  جمع آوری انواع 
    //AutomaliForm
    // داده های مربوط به جدول اطلاعات  
    public class AutomaliFormDATA
    {
        private bool _Printed;//برای جلوگیری از چاپ بدون ثبت سند در چاپ سریع لازم است
        private bool _PhiOrCheckNumber;//شماره فیش یا چک برای مانده های بانکی


        /// <summary>
        /// PrintPreview and EmailNoPreview are independent flags, and nothing here stops both from
        /// being true.
        /// </summary>
        private bool _PrintPreview;

        private bool _EmailNoPreview;

        private int _SanadId;

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _SanadDate;

        private int _SanadType;

        private int _CustomerId;

        private CustomerData _theCustomer;

        private int _FromBankAccountId;

        private Model.Data.BankAccountsDATA _theFromBankAccount;

        private int _ToBankAccountId;

        private Model.Data.BankAccountsDATA _theToBankAccount;

        /// <summary>
        /// TotalPrice is not computed from MNaghd, MCart, MCheck, CheckKharji, MDiscount or Bon;
        /// any rule that they add up must be kept by the code that fills them.
        /// </summary>
        private decimal _TotalPrice;

        private decimal _MNaghd;

        private decimal _MCart;

        private decimal _MCheck;
        /// <summary>
        /// MCheck and the theCheck list are separate, and the amount is not derived from the
        /// checks, so both must be set together.
        /// </summary>
        private IList<CheckDATA> _theCheck;

        private decimal _CheckKharji;
        /// <summary>
        /// Paired in the same way as MCheck and theCheck: CheckKharji does not follow the contents
        /// of theCheckKharji.
        /// </summary>
        private IList<CheckDATA> _theCheckKharji;

        private decimal _MDiscount;

        private string _Comment;

        private SarfaslDATA _theFromSarfasl;

        private SarfaslDATA _theToSarfasl;

        /// <summary>
        /// CaschId pairs with theCasch, which is a SarfaslDATA and not a bank account object.
        /// </summary>
        private int _CaschId;

        private SarfaslDATA _theCasch;

        private int _BankAccountPosId;

        private Model.Data.BankAccountsDATA _theBankAccountPos;

        private int _MHazinehId;
        /// <summary>
        /// Like the other list getters, its getter hands back the same stored list on every read,
        /// so Add calls on the returned list change this object.
        /// </summary>
        private IList<int> _CheckIdListForDelete;

        private decimal _Bon;

        private int _SarfaslIdForBon;

        private SarfaslDATA _theSarfaslForBon;

        private int _VasetehId;
        private CustomerData _TheVaseteh;


        private IList<MultiCardInSanadDATA> _theMultiCardInSanad;
        /// <summary>
        /// Assigning null does not hold: the next read replaces it with a new empty list.
        /// </summary>
        public IList<int> CheckIdListForDelete
        {
            get
            {
                if (_CheckIdListForDelete == null)
                {
                    _CheckIdListForDelete = new List<int>();
                }
                return _CheckIdListForDelete;
            }
            set
            {
                _CheckIdListForDelete = value;
            }
        }
        /// <summary>
        /// MHazinehId has no companion object, unlike CaschId or VasetehId.
        /// </summary>
        public int MHazinehId
        {
            get { return _MHazinehId; }
            set { _MHazinehId = value; }
        }
        public bool Printed
        {
            get { return _Printed; }
            set { _Printed = value; }
        }
        public bool PhiOrCheckNumber
        {
            get { return _PhiOrCheckNumber; }
            set { _PhiOrCheckNumber = value; }
        }
        public bool PrintPreview
        {
            get { return _PrintPreview; }
            set { _PrintPreview = value; }
        }
        public bool EmailNoPreview
        {
            get { return _EmailNoPreview; }
            set { _EmailNoPreview = value; }
        }


        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        public int SanadType
        {
            get { return _SanadType; }
            set { _SanadType = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Reading this property has a side effect: a null field is filled with a new CustomerData.
        /// After any read the field is never null, so a null test cannot tell whether a customer
        /// was chosen; that has to be judged from CustomerId or the object's contents.
        /// </summary>
        public CustomerData theCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }

        public int FromBankAccountId
        {
            get { return _FromBankAccountId; }
            set { _FromBankAccountId = value; }
        }

        /// <summary>
        /// theFromBankAccount and theToBankAccount each create their own instance, so the lazy
        /// getters never share one object between them; a caller can still assign the same instance
        /// to both.
        /// </summary>
        public Model.Data.BankAccountsDATA theFromBankAccount
        {
            get
            {
                if (_theFromBankAccount == null)
                {
                    _theFromBankAccount = new Model.Data.BankAccountsDATA();
                }
                return _theFromBankAccount;
            }
            set { _theFromBankAccount = value; }
        }

        public int ToBankAccountId
        {
            get { return _ToBankAccountId; }
            set { _ToBankAccountId = value; }
        }

        public Model.Data.BankAccountsDATA theToBankAccount
        {
            get
            {
                if (_theToBankAccount == null)
                {
                    _theToBankAccount = new Model.Data.BankAccountsDATA();
                }
                return _theToBankAccount;
            }
            set { _theToBankAccount = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public decimal MNaghd
        {
            get { return _MNaghd; }
            set { _MNaghd = value; }
        }

        public decimal MCart
        {
            get { return _MCart; }
            set { _MCart = value; }
        }

        public decimal MCheck
        {
            get { return _MCheck; }
            set { _MCheck = value; }
        }
        public IList<CheckDATA> theCheck
        {
            get
            {
                if (_theCheck == null)
                {
                    _theCheck = new List<CheckDATA>();
                }
                return _theCheck;
            }
            set { _theCheck = value; }
        }

        public decimal CheckKharji
        {
            get { return _CheckKharji; }
            set { _CheckKharji = value; }
        }

        public IList<CheckDATA> theCheckKharji
        {
            get
            {
                if (_theCheckKharji == null)
                {
                    _theCheckKharji = new List<CheckDATA>();
                }
                return _theCheckKharji;
            }
            set { _theCheckKharji = value; }
        }

        public decimal MDiscount
        {
            get { return _MDiscount; }
            set { _MDiscount = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// theFromSarfasl, theToSarfasl, theCasch and TheSarfaslForBon each create a separate
        /// SarfaslDATA on first read.
        /// </summary>
        public SarfaslDATA theFromSarfasl
        {
            get
            {
                if (_theFromSarfasl == null)
                {
                    _theFromSarfasl = new SarfaslDATA();
                }
                return _theFromSarfasl;
            }
            set { _theFromSarfasl = value; }
        }

        public SarfaslDATA theToSarfasl
        {
            get
            {
                if (_theToSarfasl == null)
                {
                    _theToSarfasl = new SarfaslDATA();
                }
                return _theToSarfasl;
            }
            set { _theToSarfasl = value; }
        }

        public int CaschId
        {
            get { return _CaschId; }
            set { _CaschId = value; }
        }

        public SarfaslDATA theCasch
        {
            get
            {
                if (_theCasch == null)
                {
                    _theCasch = new SarfaslDATA();
                }
                return _theCasch;
            }
            set { _theCasch = value; }
        }

        public int BankAccountPosId
        {
            get { return _BankAccountPosId; }
            set { _BankAccountPosId = value; }
        }

        /// <summary>
        /// The public name starts with a capital T while its field does not, so code that looks the
        /// property up by name must use TheBankAccountPos.
        /// </summary>
        public Model.Data.BankAccountsDATA TheBankAccountPos
        {
            get
            {
                if (_theBankAccountPos == null)
                {
                    _theBankAccountPos = new Model.Data.BankAccountsDATA();
                }
                return _theBankAccountPos;
            }
            set { _theBankAccountPos = value; }
        }


        /// <summary>
        /// Bon is tied to a Sarfasl through SarfaslIdForBon and TheSarfaslForBon, and, as with the
        /// other pairs, the id and the object are not synchronised.
        /// </summary>
        public decimal Bon
        {
            get { return _Bon; }
            set { _Bon = value; }
        }
        public int SarfaslIdForBon
        {
            get { return _SarfaslIdForBon; }
            set { _SarfaslIdForBon = value; }
        }

        public SarfaslDATA TheSarfaslForBon
        {
            get
            {
                if (_theSarfaslForBon == null)
                {
                    _theSarfaslForBon = new SarfaslDATA();
                }
                return _theSarfaslForBon;
            }
            set { _theSarfaslForBon = value; }
        }

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        /// <summary>
        /// Returns a CustomerData of its own, separate from theCustomer, so the two can describe
        /// different parties.
        /// </summary>
        public CustomerData TheVaseteh
        {
            get
            {
                if (_TheVaseteh == null)
                {
                    _TheVaseteh = new CustomerData();
                }
                return _TheVaseteh;
            }
            set { _TheVaseteh = value; }
        }

        /// <summary>
        /// Each MultiCardInSanadDATA in this list is a separate entry, and MCart is not recomputed
        /// from them.
        /// </summary>
        public IList<MultiCardInSanadDATA> TheMultiCardInSanad
        {
            get
            {
                if (_theMultiCardInSanad == null)
                {
                    _theMultiCardInSanad = new List<MultiCardInSanadDATA>();
                }
                return _theMultiCardInSanad;
            }
            set { _theMultiCardInSanad = value; }
        }
    }
}

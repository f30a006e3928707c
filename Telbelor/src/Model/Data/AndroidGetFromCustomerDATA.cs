/*
 * Holds one record tied to a VisitorId and a CustomerId, with several decimal amounts, a comment,
 * a timestamp byte array and four related objects. TheCustomer, TheBankAccount, TheCheck and
 * TheMultiCart each build an empty instance or list on first read and keep it, so their getters
 * never return null. The id fields and the related objects are stored separately and are not kept
 * in step.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
  //******************************************
  // AndroidGetFromCustomers DATA
  //******************************************	
  public class AndroidGetFromCustomerDATA
  {
    private int _GetFromCustomerId;
    public int GetFromCustomerId
    {
      get { return _GetFromCustomerId; }
      set { _GetFromCustomerId = value;}
    }

    private int _AndroidGetFromCustomerId;
    public int AndroidGetFromCustomerId
    {
      get { return _AndroidGetFromCustomerId; }
      set { _AndroidGetFromCustomerId = value;}
    }

    private int _VisitorId;
    public int VisitorId
    {
      get { return _VisitorId; }
      set { _VisitorId = value;}
    }

    private DateTime _GetFromCustomerDate;
    public DateTime GetFromCustomerDate
    {
      get { return _GetFromCustomerDate; }
      set { _GetFromCustomerDate = value;}
    }

    private string _GetFromCustomerTime;
    /// <summary>
    /// GetFromCustomerTime is a string held apart from GetFromCustomerDate; no format is checked,
    /// and the two are never combined here.
    /// </summary>
    public string GetFromCustomerTime
    {
      get { return _GetFromCustomerTime; }
      set { _GetFromCustomerTime = value;}
    }

    private int _CustomerId;
    public int CustomerId
    {
      get { return _CustomerId; }
      set { _CustomerId = value;}
    }

        private CustomerData _theCustomer;
        /// <summary>
        /// A first read on a fresh instance creates a blank CustomerData and stores it, so later
        /// reads return that same object; assigning null makes the next read create a new one. The
        /// getter sets nothing on it from CustomerId.
        /// </summary>
        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set { _theCustomer = value;}
        }



    private int _StatusId;
    public int StatusId
    {
      get { return _StatusId; }
      set { _StatusId = value;}
    }

    private decimal _TotalDaryafti;
    /// <summary>
    /// TotalDaryafti is stored as given and is not computed from FNaghd, FCart, FCheck or Discount,
    /// so any relation between these values is left to callers.
    /// </summary>
    public decimal TotalDaryafti
    {
      get { return _TotalDaryafti; }
      set { _TotalDaryafti = value;}
    }

    private decimal _FNaghd;
    public decimal FNaghd
    {
      get { return _FNaghd; }
      set { _FNaghd = value;}
    }

    private decimal _FCart;
    public decimal FCart
    {
      get { return _FCart; }
      set { _FCart = value;}
    }

    private int _BankAccountIdForCart;
    public int BankAccountIdForCart
    {
      get { return _BankAccountIdForCart; }
      set { _BankAccountIdForCart = value;}
    }

        private BankAccountsDATA _theBankAccount;
        /// <summary>
        /// The account object is created on first read in the same way and is not looked up from
        /// BankAccountIdForCart.
        /// </summary>
        public BankAccountsDATA TheBankAccount
        {
            get
            {
                if (_theBankAccount == null)
                {
                    _theBankAccount = new BankAccountsDATA();
                }
                return _theBankAccount;
            }
            set { _theBankAccount = value;}
        }


    private decimal _FCheck;
    public decimal FCheck
    {
      get { return _FCheck; }
      set { _FCheck = value;}
    }



        private IList<AndroidGetFromCustomerCheckDATA> _theCheck;
        /// <summary>
        /// Returns a new empty List on first read, so callers can add items without a null test;
        /// the setter keeps whatever IList it is given.
        /// </summary>
        public IList<AndroidGetFromCustomerCheckDATA> TheCheck
        {
            get
            {
                if (_theCheck == null)
                {
                    _theCheck = new List<AndroidGetFromCustomerCheckDATA>();
                }
                return _theCheck;
            }
            set { _theCheck = value;}
        }


        private IList<AndroidGetFromCustomerMultiCartDATA> _theMultiCart;
        /// <summary>
        /// This property is internal, so only code in the same assembly can reach it; otherwise it
        /// creates its list lazily like TheCheck.
        /// </summary>
        internal IList<AndroidGetFromCustomerMultiCartDATA> TheMultiCart
        {
            get
            {
                if (_theMultiCart == null)
                {
                    _theMultiCart = new List<AndroidGetFromCustomerMultiCartDATA>();
                }
                return _theMultiCart;
            }
            set { _theMultiCart = value;}
        }



    private decimal _Discount;
    public decimal Discount
    {
      get { return _Discount; }
      set { _Discount = value;}
    }

    private string _Comment;
    public string Comment
    {
      get { return _Comment; }
      set { _Comment = value;}
    }

    private Byte[] _myTimeStamp;
    /// <summary>
    /// The getter hands back the stored array itself, not a copy, so changing its bytes changes
    /// this object's value.
    /// </summary>
    public Byte[] MyTimeStamp
    {
      get { return _myTimeStamp; }
      set { _myTimeStamp = value;}
    }
  }//End of class
}

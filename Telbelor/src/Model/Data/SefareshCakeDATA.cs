using System;
using System.Collections.Generic;
namespace Telbelor.Model.Data
{
    /// <summary>
    /// Holds one cake order with its deposit, its amani part and its item list; reference
    /// properties and the item list are created empty on first read.
    /// </summary>
    public class SefareshCakeDATA
    {
		
		// property that related to "SefareshCake" table
		private int   _SefareshCakeId ;
	    public int   SefareshCakeId
        {
            get { return _SefareshCakeId ; }
            set { _SefareshCakeId  = value; }
        }
	
		// property that related to "SefareshCakeNumber" field
		private int   _SefareshCakeNumber ;
	    public int   SefareshCakeNumber 
        {
            get { return _SefareshCakeNumber ; }
            set { _SefareshCakeNumber  = value; }
        }
	
		// property that related to "CustomerId" field
		private int   _CustomerId ;
	    public int   CustomerId 
        {
            get { return _CustomerId ; }
            set { _CustomerId = value; }
        }
	
		// property related to forien key to CustomerData class	
        private CustomerData  _theCustomer;
		/// <summary>
		/// Never returns null; a blank CustomerData is made on first access.
		/// </summary>
		public CustomerData  TheCustomer
		{ 
			 get { 
				  if (_theCustomer == null){
					_theCustomer = new CustomerData ();
				  }
				    return _theCustomer ;
				}
            set { _theCustomer = value; }
		}
		
		// property that related to "SefareshDahandehName" field
		private string   _SefareshDahandehName ;
	    public string   SefareshDahandehName 
        {
            get { return _SefareshDahandehName ; }
            set { _SefareshDahandehName = value; }
        }
	
		// property that related to "SefareshDahandehTel" field
		private string   _SefareshDahandehTel ;
	    public string   SefareshDahandehTel 
        {
            get { return _SefareshDahandehTel ; }
            set { _SefareshDahandehTel = value; }
        }
	
		// property that related to "TahivilGirandehName" field
		private string   _TahivilGirandehName ;
	    public string   TahivilGirandehName 
        {
            get { return _TahivilGirandehName ; }
            set { _TahivilGirandehName = value; }
        }
	
		// property that related to "TahivilGirandehTel" field
		private string   _TahivilGirandehTel ;
	    public string   TahivilGirandehTel 
        {
            get { return _TahivilGirandehTel ; }
            set { _TahivilGirandehTel = value; }
        }
	
		// property that related to "SefareshDate" field
		private DateTime   _SefareshDate ;
	    public DateTime   SefareshDate 
        {
            get { return _SefareshDate ; }
            set { _SefareshDate = value; }
        }
	
		// property that related to "SefareshTime" field
		private string   _SefareshTime ;
	    public string   SefareshTime 
        {
            get { return _SefareshTime ; }
            set { _SefareshTime = value; }
        }
	
		// property that related to "TahvilDate" field
		private DateTime   _TahvilDate ;
	    public DateTime   TahvilDate 
        {
            get { return _TahvilDate ; }
            set { _TahvilDate = value; }
        }
	
		// property that related to "TahvilTime" field
		private string   _TahvilTime ;
	    public string   TahvilTime 
        {
            get { return _TahvilTime ; }
            set { _TahvilTime = value; }
        }
	
		// property that related to "TahvilAddress" field
		private string   _TahvilAddress ;
	    public string   TahvilAddress 
        {
            get { return _TahvilAddress ; }
            set { _TahvilAddress = value; }
        }
	
		// property that related to "Comment" field
		private string   _Comment ;
	    public string   Comment 
        {
            get { return _Comment ; }
            set { _Comment = value; }
        }
	
		// property that related to "SefareshCakeBarcode" field
		private string   _SefareshCakeBarcode ;
	    public string   SefareshCakeBarcode 
        {
            get { return _SefareshCakeBarcode ; }
            set { _SefareshCakeBarcode = value; }
        }
	
		// property that related to "CakeSanadId" field
		private int   _CakeSanadId ;
	    public int   CakeSanadId 
        {
            get { return _CakeSanadId ; }
            set { _CakeSanadId = value; }
        }
	
		// property related to forien key to SanadDATA class	
        private SanadDATA  _theCakeBeyanehSanad;
		/// <summary>
		/// Lazily created SanadDATA paired with CakeSanadId; the id is not updated when this object
		/// is replaced.
		/// </summary>
		public SanadDATA  TheCakeBeyanehSanad
		{ 
			 get { 
				  if (_theCakeBeyanehSanad == null){
					_theCakeBeyanehSanad = new SanadDATA ();
				  }
				    return _theCakeBeyanehSanad ;
				}
            set { _theCakeBeyanehSanad = value; }
		}
		
		// property that related to "BeyanehNaghd" field
		private decimal   _BeyanehNaghd ;
	    /// <summary>
	    /// Cash and card deposit parts are kept apart; their sum is the whole deposit, for example
	    /// 100 plus 250 gives 350.
	    /// </summary>
	    public decimal   BeyanehNaghd 
        {
            get { return _BeyanehNaghd ; }
            set { _BeyanehNaghd = value; }
        }
	
		// property that related to "BeyanehCart" field
		private decimal   _BeyanehCart ;
	    public decimal   BeyanehCart 
        {
            get { return _BeyanehCart ; }
            set { _BeyanehCart = value; }
        }
	
		// property that related to "BeyanehCartAccountId" field
		private int   _BeyanehCartAccountId ;
	    public int   BeyanehCartAccountId 
        {
            get { return _BeyanehCartAccountId ; }
            set { _BeyanehCartAccountId = value; }
        }
	
		// property related to forien key to BankAccountsDATA class	
        private BankAccountsDATA  _theBeyanehCartAccount;
		/// <summary>
		/// Points at BankAccountsDATA, created empty on first read if none was set.
		/// </summary>
		public BankAccountsDATA  TheBeyanehCartAccount
		{ 
			 get { 
				  if (_theBeyanehCartAccount == null){
					_theBeyanehCartAccount = new BankAccountsDATA ();
				  }
				    return _theBeyanehCartAccount ;
				}
            set { _theBeyanehCartAccount = value; }
		}
		
		// property that related to "Status" field
		private int   _Status ;
	    /// <summary>
	    /// Status and TahvilType are plain ints with no range check here; a new object starts both
	    /// at zero.
	    /// </summary>
	    public int   Status 
        {
            get { return _Status ; }
            set { _Status = value; }
        }
	
		// property that related to "TahvilType" field
		private int   _tahvilType ;
	    public int   TahvilType 
        {
            get { return _tahvilType ; }
            set { _tahvilType = value; }
        }
	
		// property that related to "AmaniAnbarId" field
		private int   _AmaniAnbarId ;
	    public int   AmaniAnbarId 
        {
            get { return _AmaniAnbarId ; }
            set { _AmaniAnbarId = value; }
        }
	
		// property that related to "AmaniProductId" field
		private int   _AmaniProductId ;
	    public int   AmaniProductId 
        {
            get { return _AmaniProductId ; }
            set { _AmaniProductId = value; }
        }
	
		// property that related to "AmaniComment" field
		private string   _AmaniComment ;
	    public string   AmaniComment 
        {
            get { return _AmaniComment ; }
            set { _AmaniComment = value; }
        }
	
		// property that related to "AmaniFew" field
		private decimal   _AmaniFew ;
	    public decimal   AmaniFew 
        {
            get { return _AmaniFew ; }
            set { _AmaniFew = value; }
        }
	
		// property that related to "AmaniPrice" field
		private decimal   _AmaniPrice ;
	    public decimal   AmaniPrice 
        {
            get { return _AmaniPrice ; }
            set { _AmaniPrice = value; }
        }
	
		// property that related to "AmaniTotalPrice" field
		private decimal   _AmaniTotalPrice ;
	    /// <summary>
	    /// Stored separately, not computed from AmaniFew and AmaniPrice, so it can disagree with
	    /// them unless the caller keeps it in step; for example 3 at 40 would give 120.
	    /// </summary>
	    public decimal   AmaniTotalPrice 
        {
            get { return _AmaniTotalPrice ; }
            set { _AmaniTotalPrice = value; }
        }
	
		// property that related to "AmaniNaghd" field
		private decimal   _AmaniNaghd ;
	    /// <summary>
	    /// Amani payment is split into cash here and card in AmaniCart, mirroring the deposit
	    /// split.
	    /// </summary>
	    public decimal   AmaniNaghd 
        {
            get { return _AmaniNaghd ; }
            set { _AmaniNaghd = value; }
        }
	
		// property that related to "AmaniCart" field
		private decimal   _AmaniCart ;
	    public decimal   AmaniCart 
        {
            get { return _AmaniCart ; }
            set { _AmaniCart = value; }
        }
	
		// property that related to "AmaniCartAccountId" field
		private int   _AmaniCartAccountId ;
	    public int   AmaniCartAccountId 
        {
            get { return _AmaniCartAccountId ; }
            set { _AmaniCartAccountId = value; }
        }
	
		// property related to forien key to BankAccountsDATA class	
        private BankAccountsDATA  _theAmaniCartAccount;
		/// <summary>
		/// Separate bank account reference for the amani card payment; lazily created like the
		/// deposit account.
		/// </summary>
		public BankAccountsDATA  TheAmaniCartAccount
		{ 
			 get { 
				  if (_theAmaniCartAccount == null){
					_theAmaniCartAccount = new BankAccountsDATA ();
				  }
				    return _theAmaniCartAccount ;
				}
            set { _theAmaniCartAccount = value; }
		}
		
		// property that related to "AmaniGetPriceSanadId" field
		private int   _AmaniGetPriceSanadId ;
	    public int   AmaniGetPriceSanadId 
        {
            get { return _AmaniGetPriceSanadId ; }
            set { _AmaniGetPriceSanadId = value; }
        }
	
		// property related to forien key to SanadDATA class	
        private SanadDATA  _theAmaniGetPriceSanad;
		/// <summary>
		/// Lazily created SanadDATA paired with AmaniGetPriceSanadId.
		/// </summary>
		public SanadDATA  TheAmaniGetPriceSanad
		{ 
			 get { 
				  if (_theAmaniGetPriceSanad == null){
					_theAmaniGetPriceSanad = new SanadDATA ();
				  }
				    return _theAmaniGetPriceSanad ;
				}
            set { _theAmaniGetPriceSanad = value; }
		}
		
		// property that related to "UserId" field
		private int   _UserId ;
	    public int   UserId 
        {
            get { return _UserId ; }
            set { _UserId  = value; }
        }
	
		// property that related to "DriverId" field
		private int   _DriverId ;
	    public int   DriverId 
        {
            get { return _DriverId ; }
            set { _DriverId = value; }
        }
	
		// property related to forien key to CustomerData class	
        private CustomerData  _theDriver;
		/// <summary>
		/// The driver is typed as CustomerData and, like the customer, is created empty on first
		/// read.
		/// </summary>
		public CustomerData  TheDriver
		{ 
			 get { 
				  if (_theDriver == null){
					_theDriver = new CustomerData ();
				  }
				    return _theDriver ;
				}
            set { _theDriver = value; }
		}
		
		// property that related to "InvoiceId" field
		private int   _InvoiceId ;
	    public int   InvoiceId 
        {
            get { return _InvoiceId ; }
            set { _InvoiceId = value; }
        }
	
		// property related to forien key to InvoiceData class	
        private InvoiceData  _theInvoice;
		public InvoiceData  TheInvoice
		{ 
			 get { 
				  if (_theInvoice == null){
					_theInvoice = new InvoiceData ();
				  }
				    return _theInvoice ;
				}
            set { _theInvoice = value; }
		}
		
		// property relate to "SefareshCakeItem" table data		
		private IList <SefareshCakeItemDATA> _TheSefareshCakeItem;
		/// <summary>
		/// Getter always returns a list, making an empty List on first read; a setter given null is
		/// replaced by a new empty list on the next read.
		/// </summary>
		public IList<SefareshCakeItemDATA> TheSefareshCakeItem 
        {
            get
            {		if (_TheSefareshCakeItem == null){
						_TheSefareshCakeItem = new List <SefareshCakeItemDATA> ();
					}
                return _TheSefareshCakeItem;}
            
            set { _TheSefareshCakeItem = value; }
        }
	
		// property that related to "AmaniOdatSanadId" field
		private int   _AmaniOdatSanadId ;
	    /// <summary>
	    /// Unlike the other sanad ids this one has no navigation property in this class.
	    /// </summary>
	    public int   AmaniOdatSanadId 
        {
            get { return _AmaniOdatSanadId ; }
            set { _AmaniOdatSanadId = value; }
        }
	
		// property that related to "MyTimeStamp" field
		private byte[]   _myTimeStamp ;
	    public byte[]   MyTimeStamp 
        {
            get { return _myTimeStamp ; }
            set { _myTimeStamp = value; }
        }
	
		// property that related to "MasoolSefareshOfCake" field
		private string   _MasoolSefareshOfCake ;
	    public string   MasoolSefareshOfCake 
        {
            get { return _MasoolSefareshOfCake ; }
            set { _MasoolSefareshOfCake = value; }
        }
	
	}//end of SefareshCakeDATA class
}//end of namespace Telbelor.Model.Data

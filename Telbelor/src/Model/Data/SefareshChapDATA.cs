using System;
namespace Telbelor.Model.Data
{
    /// <summary>
    /// Holds one print order row; each id field stands beside a lazily created object for the same
    /// foreign key, and nothing here keeps the id and the object in step.
    /// </summary>
    public class SefareshChapDATA
    {
		
		// property that related to "SefareshChap" table
		private int   _SefareshChapId ;
	    public int   SefareshChapId
        {
            get { return _SefareshChapId ; }
            set { _SefareshChapId  = value; }
        }
	
		// property that related to "ShomarehKol" field
		private int   _ShomarehKol ;
	    public int   ShomarehKol 
        {
            get { return _ShomarehKol ; }
            set { _ShomarehKol  = value; }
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
		/// Reading this never returns null: on first access it creates an empty CustomerData, so a
		/// null check cannot tell whether a customer was loaded.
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
		
		// property that related to "BeyanehSanadId" field
		private int   _BeyanehSanadId ;
	    public int   BeyanehSanadId 
        {
            get { return _BeyanehSanadId ; }
            set { _BeyanehSanadId = value; }
        }
	
		// property related to forien key to SanadDATA class	
        private SanadDATA  _theBeyanehSanad;
		/// <summary>
		/// Same lazy pattern: reading fills the field with a blank SanadDATA, so a later null test
		/// on the backing field sees an object even when no deposit record exists.
		/// </summary>
		public SanadDATA  TheBeyanehSanad
		{ 
			 get { 
				  if (_theBeyanehSanad == null){
					_theBeyanehSanad = new SanadDATA ();
				  }
				    return _theBeyanehSanad ;
				}
            set { _theBeyanehSanad = value; }
		}
		
		// property that related to "SefareshType" field
		private char   _SefareshType ;
	    /// <summary>
	    /// A char defaults to '\0' on a new object, so an unset order type is distinguishable only
	    /// by that value.
	    /// </summary>
	    public char   SefareshType 
        {
            get { return _SefareshType ; }
            set { _SefareshType = value; }
        }
	
		// property that related to "SefareshNumber" field
		private int   _SefareshNumber ;
	    public int   SefareshNumber 
        {
            get { return _SefareshNumber ; }
            set { _SefareshNumber = value; }
        }
	
		// property that related to "DaftarRabetNumber" field
		private string   _DaftarRabetNumber ;
	    public string   DaftarRabetNumber 
        {
            get { return _DaftarRabetNumber ; }
            set { _DaftarRabetNumber = value; }
        }
	
		// property that related to "SefareshDate" field
		private DateTime   _SefareshDate ;
	    /// <summary>
	    /// Dates are DateTime but times are held as separate strings, so date and time must be
	    /// combined by the caller; a new object starts at DateTime.MinValue.
	    /// </summary>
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
	
		// property that related to "ReferPrice" field
		private decimal   _ReferPrice ;
	    public decimal   ReferPrice 
        {
            get { return _ReferPrice ; }
            set { _ReferPrice = value; }
        }
	
		// property that related to "FinalPrice" field
		private decimal   _FinalPrice ;
	    public decimal   FinalPrice 
        {
            get { return _FinalPrice ; }
            set { _FinalPrice = value; }
        }
	
		// property that related to "Comment" field
		private string   _Comment ;
	    public string   Comment 
        {
            get { return _Comment ; }
            set { _Comment = value; }
        }
	
		// property that related to "BeyanehNaghd" field
		private decimal   _BeyanehNaghd ;
	    /// <summary>
	    /// The deposit is split into a cash part here and a card part in BeyanehCart; a total
	    /// deposit is their sum, for example 300 cash plus 200 card gives 500.
	    /// </summary>
	    public decimal   BeyanehNaghd 
        {
            get { return _BeyanehNaghd ; }
            set { _BeyanehNaghd = value; }
        }
	
		// property that related to "CaschId" field
		private int   _CaschId ;
	    public int   CaschId 
        {
            get { return _CaschId ; }
            set { _CaschId = value; }
        }
	
		// property related to forien key to SarfaslDATA class	
        private SarfaslDATA  _theCashSarfasl;
		/// <summary>
		/// Lazily created like the other references; reading it never returns null.
		/// </summary>
		public SarfaslDATA  TheCashSarfasl
		{ 
			 get { 
				  if (_theCashSarfasl == null){
					_theCashSarfasl = new SarfaslDATA ();
				  }
				    return _theCashSarfasl ;
				}
            set { _theCashSarfasl = value; }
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
	    /// <summary>
	    /// Card-deposit account id; its navigation property is TheCartAccountSarfasl, typed as
	    /// SarfaslDATA, while the cake order uses BankAccountsDATA for the same kind of field.
	    /// </summary>
	    public int   BeyanehCartAccountId 
        {
            get { return _BeyanehCartAccountId ; }
            set { _BeyanehCartAccountId = value; }
        }
	
		// property related to forien key to SarfaslDATA class	
        private SarfaslDATA  _theCartAccountSarfasl;
		public SarfaslDATA  TheCartAccountSarfasl
		{ 
			 get { 
				  if (_theCartAccountSarfasl == null){
					_theCartAccountSarfasl = new SarfaslDATA ();
				  }
				    return _theCartAccountSarfasl ;
				}
            set { _theCartAccountSarfasl = value; }
		}
		
		// property that related to "Description" field
		private string   _Description ;
	    public string   Description 
        {
            get { return _Description ; }
            set { _Description = value; }
        }
	
		// property that related to "SanadCommentLine" field
		private string   _SanadCommentLine ;
	    public string   SanadCommentLine 
        {
            get { return _SanadCommentLine ; }
            set { _SanadCommentLine 
 = value; }
        }
	
		// property that related to "UserId" field
		private int   _UserId ;
	    public int   UserId 
        {
            get { return _UserId ; }
            set { _UserId  = value; }
        }
	
		// property that related to "MyTimeStamp" field
		private byte[]   _myTimeStamp ;
	    /// <summary>
	    /// Row version bytes carried back on update; null on a fresh object, and this class never
	    /// copies or compares it.
	    /// </summary>
	    public byte[]   MyTimeStamp 
        {
            get { return _myTimeStamp ; }
            set { _myTimeStamp = value; }
        }
	
		// property that related to "Invoice_TolidId" field
		private int   _Invoice_TolidId ;
	    public int   Invoice_TolidId 
        {
            get { return _Invoice_TolidId ; }
            set { _Invoice_TolidId = value; }
        }
	
		// property related to forien key to Invoice_TolidDATA class	
        private Invoice_TolidDATA  _my_Invoice_TolidDATA;
		/// <summary>
		/// Getter always yields an object, creating an empty Invoice_TolidDATA on first read.
		/// </summary>
		public Invoice_TolidDATA  My_Invoice_TolidDATA
		{ 
			 get { 
				  if (_my_Invoice_TolidDATA == null){
					_my_Invoice_TolidDATA = new Invoice_TolidDATA ();
				  }
				    return _my_Invoice_TolidDATA ;
				}
            set { _my_Invoice_TolidDATA = value; }
		}
		
		// property that related to "HasProductTolidi" field
		private bool   _HasProductTolidi ;
	    public bool   HasProductTolidi 
        {
            get { return _HasProductTolidi ; }
            set { _HasProductTolidi = value; }
        }
	
		// property that related to "HasTolidFormula" field
		private bool   _HasTolidFormula ;
	    public bool   HasTolidFormula 
        {
            get { return _HasTolidFormula ; }
            set { _HasTolidFormula = value; }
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
		/// <summary>
		/// Created on first read, so touching this property on an order without an invoice still
		/// yields a blank InvoiceData rather than null.
		/// </summary>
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
		
		// property that related to "TolidHazinehaSanadId" field
		private int   _TolidHazinehaSanadId ;
	    public int   TolidHazinehaSanadId 
        {
            get { return _TolidHazinehaSanadId ; }
            set { _TolidHazinehaSanadId = value; }
        }
	
		// property related to forien key to SanadDATA class	
        private SanadDATA  _theTolidHazinehaSanad;
		/// <summary>
		/// Second SanadDATA reference, separate from TheBeyanehSanad; each has its own backing
		/// field and its own id.
		/// </summary>
		public SanadDATA  TheTolidHazinehaSanad
		{ 
			 get { 
				  if (_theTolidHazinehaSanad == null){
					_theTolidHazinehaSanad = new SanadDATA ();
				  }
				    return _theTolidHazinehaSanad ;
				}
            set { _theTolidHazinehaSanad = value; }
		}
		
	}//end of SefareshChapDATA class
}//end of namespace Telbelor.Model.Data

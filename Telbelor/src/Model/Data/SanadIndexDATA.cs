namespace Telbelor.Model.Data
{
    /// <summary>
    /// Plain index row linking a sanad id to an invoice id and a check id; all three default to
    /// zero on a new object.
    /// </summary>
    public class SanadIndexDATA
    {
		
		// property that related to "SanadIndex" table
		private int   _SanadIndexId ;
	    public int   SanadIndexId
        {
            get { return _SanadIndexId ; }
            set { _SanadIndexId  = value; }
        }
	
		// property that related to "SanadId" field
		private int   _SanadId ;
	    public int   SanadId 
        {
            get { return _SanadId ; }
            set { _SanadId  = value; }
        }
	
		// property that related to "InvoiceId" field
		private int   _InvoiceId ;
	    public int   InvoiceId 
        {
            get { return _InvoiceId ; }
            set { _InvoiceId = value; }
        }
	
		// property that related to "CheckId" field
		private int   _CheckId ;
	    public int   CheckId 
        {
            get { return _CheckId ; }
            set { _CheckId = value; }
        }
	}//end of SanadIndexDATA class
}//end of namespace Telbelor.Model.Data

namespace Telbelor.Model.Data
{
    /// <summary>
    /// Lookup row for a reason text a customer gave for not ordering, with row version bytes.
    /// </summary>
    public class NoSefareshOfCustomerReasonDATA
    {
		
		// property that related to "NoSefareshOfCustomerReason" table
		private int   _NoSefareshOfCustomerReasonId ;
	    public int   NoSefareshOfCustomerReasonId
        {
            get { return _NoSefareshOfCustomerReasonId ; }
            set { _NoSefareshOfCustomerReasonId  = value; }
        }
	
		// property that related to "Reason" field
		private string   _Reason ;
	    /// <summary>
	    /// The text may be null on a new object; no trimming or uniqueness is applied here.
	    /// </summary>
	    public string   Reason 
        {
            get { return _Reason ; }
            set { _Reason = value; }
        }
	
		// property that related to "MyTimeStamp" field
		private byte[]   _myTimeStamp ;
	    public byte[]   MyTimeStamp 
        {
            get { return _myTimeStamp ; }
            set { _myTimeStamp = value; }
        }
	}//end of NoSefareshOfCustomerReasonDATA class
}//end of namespace Telbelor.Model.Data

namespace Telbelor.Model.Data
{
    /// <summary>
    /// Paper size with its length and width as decimals; units are not fixed by this class.
    /// </summary>
    public class PaperSizeDATA
    {
		
		// property that related to "PaperSize" table
		private int   _PaperSizeId ;
	    public int   PaperSizeId
        {
            get { return _PaperSizeId ; }
            set { _PaperSizeId  = value; }
        }
	
		// property that related to "PaperSizeName" field
		private string   _PaperSizeName ;
	    public string   PaperSizeName 
        {
            get { return _PaperSizeName ; }
            set { _PaperSizeName = value; }
        }
	
		// property that related to "Tool" field
		private decimal   _Tool ;
	    /// <summary>
	    /// No check that either dimension is positive; a new object holds zero for both.
	    /// </summary>
	    public decimal   Tool 
        {
            get { return _Tool ; }
            set { _Tool = value; }
        }
	
		// property that related to "Arz" field
		private decimal   _Arz ;
	    public decimal   Arz 
        {
            get { return _Arz ; }
            set { _Arz = value; }
        }
	
		// property that related to "MyTimeStamp" field
		private byte[]   _myTimeStamp ;
	    public byte[]   MyTimeStamp 
        {
            get { return _myTimeStamp ; }
            set { _myTimeStamp = value; }
        }
	}//end of PaperSizeDATA class
}//end of namespace Telbelor.Model.Data

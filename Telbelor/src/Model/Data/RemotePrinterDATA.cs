namespace Telbelor.Model.Data
{
    /// <summary>
    /// Describes a named remote printer with the local printer, paper name and copy count it maps
    /// to.
    /// </summary>
    public class RemotePrinterDATA
    {
		
		// property that related to "RemotePrinter" table
		private int   _RemotePrinterId ;
	    public int   RemotePrinterId
        {
            get { return _RemotePrinterId ; }
            set { _RemotePrinterId  = value; }
        }
	
		// property that related to "RemotePrinterName" field
		private string   _RemotePrinterName ;
	    public string   RemotePrinterName 
        {
            get { return _RemotePrinterName ; }
            set { _RemotePrinterName = value; }
        }
	
		// property that related to "Description" field
		private string   _Description ;
	    public string   Description 
        {
            get { return _Description ; }
            set { _Description = value; }
        }
	
		// property that related to "PrinterName" field
		private string   _PrinterName ;
	    public string   PrinterName 
        {
            get { return _PrinterName ; }
            set { _PrinterName = value; }
        }
	
		// property that related to "PaperName" field
		private string   _PaperName ;
	    public string   PaperName 
        {
            get { return _PaperName ; }
            set { _PaperName = value; }
        }
	
		// property that related to "FewPrint" field
		private int   _FewPrint ;
	    /// <summary>
	    /// Copy count is an int with no check here; zero or negative values are kept as given.
	    /// </summary>
	    public int   FewPrint 
        {
            get { return _FewPrint ; }
            set { _FewPrint = value; }
        }
	
		// property that related to "MyTimeStamp" field
		private byte[]   _myTimeStamp ;
	    public byte[]   MyTimeStamp 
        {
            get { return _myTimeStamp ; }
            set { _myTimeStamp = value; }
        }
	}//end of RemotePrinterDATA class
}//end of namespace Telbelor.Model.Data

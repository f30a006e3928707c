/*
 * Carries print layout options: printer and paper names, line and orientation flags, margins and
 * heights as ints, and settings for watching the printer queue. Only PrinterQueueTimer and
 * MaxDocPrinterQueue apply a rule when read. Every other property returns what was last stored,
 * defaulting to zero, false or null.
 */
namespace Telbelor.Model.Data{
public class PrinterSettingDATA
{
	private string _myPrinterName;
	private string _myPaperName;
    private  bool _Entered;
	private bool _HorizentileLine;
	private bool _VerticalLine;
	private bool _Landscape;
	private int _TopMargin;
	private int _RightMargin;
	private int _ReportTitrHeight;
	private int _RowHeight;
	private int _BottomHeight;
	private int _ReportColTitleHeight;
	private bool _CheckForPrinterQueue;
	private int _PrinterQueueTimer;
	private int _MaxDocPrinterQueue;
	public string MyPrinterName
	{
		get { return _myPrinterName; }
		set { _myPrinterName = value; }
	}
	public string MyPaperName
	{
		get { return _myPaperName; }
		set { _myPaperName = value; }
	}
	public bool Entered
	{
		get { return _Entered; }
		set { _Entered = value; }
	}
	public bool HorizentileLine
	{
		get { return _HorizentileLine; }
		set { _HorizentileLine = value; }
	}
	public bool VerticalLine
	{
		get { return _VerticalLine; }
		set { _VerticalLine = value; }
	}
	public bool Landscape
	{
		get { return _Landscape; }
		set { _Landscape = value; }
	}
	public int TopMargin
	{
		get { return _TopMargin; }
		set { _TopMargin = value; }
	}
	public int RightMargin
	{
		get { return _RightMargin; }
		set { _RightMargin = value; }
	}
	public int ReportTitrHeight
	{
		get { return _ReportTitrHeight; }
		set { _ReportTitrHeight = value; }
	}
	public int RowHeight
	{
		get { return _RowHeight; }
		set { _RowHeight = value; }
	}
	public int BottomHeight
	{
		get { return _BottomHeight; }
		set { _BottomHeight = value; }
	}
	public int ReportColTitleHeight
	{
		get { return _ReportColTitleHeight; }
		set { _ReportColTitleHeight = value; }
	}
	public bool CheckForPrinterQueue
	{
		get { return _CheckForPrinterQueue; }
		set { _CheckForPrinterQueue = value; }
	}
	public int PrinterQueueTimer
	{
		// A stored value below 1 is raised to 1 and written back on read. A new object, or one set
		// to 0 or -5, therefore reads 1, while values of 1 and up pass through unchanged.
		get { if(_PrinterQueueTimer <1){_PrinterQueueTimer = 1;} return _PrinterQueueTimer; }
		set { _PrinterQueueTimer = value; }
	}
	public int MaxDocPrinterQueue
	{
        // Same floor of 1 as PrinterQueueTimer. After setting 0 the property reads 1, and from
        // then on the field itself holds 1.
        get { if(_MaxDocPrinterQueue < 1){_MaxDocPrinterQueue = 1;} return _MaxDocPrinterQueue; }
		set { _MaxDocPrinterQueue = value; }
	}
}
}

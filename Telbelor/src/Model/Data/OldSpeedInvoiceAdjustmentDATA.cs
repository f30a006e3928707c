using System;
namespace Telbelor.Model.Data
{
    /// <summary>
    /// Adjustment row tied to a speed invoice; whether Amount is a percent or a flat sum is told by
    /// Ispercent, which this class does not apply.
    /// </summary>
    public class OldSpeedInvoiceAdjustmentDATA
    {
		
		// property that related to "SpeedInvoiceAdjustment" table
		private int   _SpeedInvoiceAdjustmentId ;
	    public int   SpeedInvoiceAdjustmentId
        {
            get { return _SpeedInvoiceAdjustmentId ; }
            set { _SpeedInvoiceAdjustmentId  = value; }
        }
	
		// property that related to "AdjustmentId" field
		private int   _AdjustmentId ;
	    public int   AdjustmentId 
        {
            get { return _AdjustmentId ; }
            set { _AdjustmentId  = value; }
        }
	
		// property that related to "SpeedInvoiceId" field
		private int   _SpeedInvoiceId ;
	    public int   SpeedInvoiceId 
        {
            get { return _SpeedInvoiceId ; }
            set { _SpeedInvoiceId = value; }
        }
	
		// property that related to "StartDate" field
		private DateTime   _StartDate ;
	    /// <summary>
	    /// Start date and start time are held apart, the time as a string, so callers must join
	    /// them.
	    /// </summary>
	    public DateTime   StartDate 
        {
            get { return _StartDate ; }
            set { _StartDate = value; }
        }
	
		// property that related to "StartTime" field
		private string   _StartTime ;
	    public string   StartTime 
        {
            get { return _StartTime ; }
            set { _StartTime = value; }
        }
	
		// property that related to "Ispercent" field
		private bool   _Ispercent ;
	    /// <summary>
	    /// When true, Amount reads as a percent of BaseValue; for example 10 percent of 2000 is
	    /// 200, though no code here computes it.
	    /// </summary>
	    public bool   Ispercent 
        {
            get { return _Ispercent ; }
            set { _Ispercent = value; }
        }
	
		// property that related to "BaseValue" field
		private decimal   _BaseValue ;
	    public decimal   BaseValue 
        {
            get { return _BaseValue ; }
            set { _BaseValue = value; }
        }
	
		// property that related to "Amount" field
		private decimal   _Amount ;
	    public decimal   Amount 
        {
            get { return _Amount ; }
            set { _Amount = value; }
        }
	
		// property that related to "CommentLine" field
		private string   _CommentLine ;
	    public string   CommentLine 
        {
            get { return _CommentLine ; }
            set { _CommentLine = value; }
        }
	}//end of OldSpeedInvoiceAdjustmentDATA class
}//end of namespace Telbelor.Model.Data

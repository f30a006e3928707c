namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AvvaleDorehCheckOut_DataSet : ReportDataSet
    {
        public AvvaleDorehCheckOut_DataSet()
            : base("AvvaledoreCheckInDT",
                   "AvvaledoreCheckOutDT")
        {
        }
    }
}

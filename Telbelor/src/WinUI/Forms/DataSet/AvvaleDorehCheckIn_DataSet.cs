namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AvvaleDorehCheckIn_DataSet : ReportDataSet
    {
        public AvvaleDorehCheckIn_DataSet()
            : base("AvvaledoreCheckInDT",
                   "AvvaledoreCheckOutDT")
        {
        }
    }
}

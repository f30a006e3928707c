namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AvvaleDorehCheckIn_DataSet : ReportDataSet
    {
        public AvvaleDorehCheckIn_DataSet()
            : base("AvvaledoreCheckInDT",
                   "AvvaledoreCheckOutDT")
        {
        }
    }
}

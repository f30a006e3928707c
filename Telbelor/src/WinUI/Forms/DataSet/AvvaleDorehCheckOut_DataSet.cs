namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AvvaleDorehCheckOut_DataSet : ReportDataSet
    {
        public AvvaleDorehCheckOut_DataSet()
            : base("AvvaledoreCheckInDT",
                   "AvvaledoreCheckOutDT")
        {
        }
    }
}

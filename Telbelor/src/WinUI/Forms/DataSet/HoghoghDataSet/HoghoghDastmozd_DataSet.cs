namespace Telbelor.WinUI.Forms.DataSet.HoghoghDataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class HoghoghDastmozd_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public HoghoghDastmozd_DataSet()
            : base("HoghoghDastmozdDT")
        {
        }
    }
}

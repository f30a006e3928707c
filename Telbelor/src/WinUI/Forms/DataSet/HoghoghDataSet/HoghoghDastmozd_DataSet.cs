namespace Telbelor.WinUI.Forms.DataSet.HoghoghDataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class HoghoghDastmozd_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public HoghoghDastmozd_DataSet()
            : base("HoghoghDastmozdDT")
        {
        }
    }
}

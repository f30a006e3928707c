namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class GhestResid_DataSet : ReportDataSet
    {
        public GhestResid_DataSet()
            : base()
        {
        }
    }
}

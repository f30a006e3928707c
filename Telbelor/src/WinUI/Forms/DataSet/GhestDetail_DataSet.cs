namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class GhestDetail_DataSet : ReportDataSet
    {
        public GhestDetail_DataSet()
            : base()
        {
        }
    }
}

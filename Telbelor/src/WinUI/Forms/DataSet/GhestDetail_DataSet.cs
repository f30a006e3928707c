namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class GhestDetail_DataSet : ReportDataSet
    {
        public GhestDetail_DataSet()
            : base()
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class GhestResid_DataSet : ReportDataSet
    {
        public GhestResid_DataSet()
            : base()
        {
        }
    }
}

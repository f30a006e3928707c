namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class GhestMivitra_DataSet : ReportDataSet
    {
        public GhestMivitra_DataSet()
            : base("GhestMivitraDT")
        {
        }
    }
}

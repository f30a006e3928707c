namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class GhestMivitra_DataSet : ReportDataSet
    {
        public GhestMivitra_DataSet()
            : base("GhestMivitraDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class GhestTitr_DataSet : ReportDataSet
    {
        public GhestTitr_DataSet()
            : base("GhestTitrDT")
        {
        }
    }
}

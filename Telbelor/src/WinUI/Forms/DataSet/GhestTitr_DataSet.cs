namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class GhestTitr_DataSet : ReportDataSet
    {
        public GhestTitr_DataSet()
            : base("GhestTitrDT")
        {
        }
    }
}

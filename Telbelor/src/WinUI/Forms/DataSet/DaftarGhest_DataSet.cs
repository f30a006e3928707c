namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class DaftarGhest_DataSet : ReportDataSet
    {
        public DaftarGhest_DataSet()
            : base("Ghest",
                   "GhestItem")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class DaftarGhest_DataSet : ReportDataSet
    {
        public DaftarGhest_DataSet()
            : base("Ghest",
                   "GhestItem")
        {
        }
    }
}

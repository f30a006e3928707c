namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class FirstCrystalReport_DataSet : ReportDataSet
    {
        public FirstCrystalReport_DataSet()
            : base("DataTable1")
        {
        }
    }
}

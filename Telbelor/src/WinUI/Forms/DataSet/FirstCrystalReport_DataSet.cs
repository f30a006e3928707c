namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class FirstCrystalReport_DataSet : ReportDataSet
    {
        public FirstCrystalReport_DataSet()
            : base("DataTable1")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class GardeshOfMazadKasri_DataSet : ReportDataSet
    {
        public GardeshOfMazadKasri_DataSet()
            : base("GardeshMazadKasriDT Mandeh:Decimal")
        {
        }
    }
}

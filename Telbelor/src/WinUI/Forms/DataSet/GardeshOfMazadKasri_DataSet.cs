namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class GardeshOfMazadKasri_DataSet : ReportDataSet
    {
        public GardeshOfMazadKasri_DataSet()
            : base("GardeshMazadKasriDT Mandeh:Decimal")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class TazminiCheck_DataSet : ReportDataSet
    {
        public TazminiCheck_DataSet()
            : base("TazminiCheckDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class TazminiCheck_DataSet : ReportDataSet
    {
        public TazminiCheck_DataSet()
            : base("TazminiCheckDT")
        {
        }
    }
}

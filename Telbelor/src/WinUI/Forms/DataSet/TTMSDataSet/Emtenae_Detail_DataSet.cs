namespace Telbelor.WinUI.Forms.DataSet.TTMSDataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Emtenae_Detail_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public Emtenae_Detail_DataSet()
            : base("Emtenae_DetailDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet.TTMSDataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Emtenae_Detail_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public Emtenae_Detail_DataSet()
            : base("Emtenae_DetailDT")
        {
        }
    }
}

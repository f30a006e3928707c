namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class RFIDKardex_DataSet : ReportDataSet
    {
        public RFIDKardex_DataSet()
            : base("RFIDKardexDT")
        {
        }
    }
}

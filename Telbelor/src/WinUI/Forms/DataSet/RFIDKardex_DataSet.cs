namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class RFIDKardex_DataSet : ReportDataSet
    {
        public RFIDKardex_DataSet()
            : base("RFIDKardexDT")
        {
        }
    }
}

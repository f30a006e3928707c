namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Havaleh_DataSet : ReportDataSet
    {
        public Havaleh_DataSet()
            : base("ProductSerial InvoiceId:Int32 ProductId:Int32 ProductSerialDescription",
                   "HavalehDT",
                   "HavalehItemDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SpeedInvoiceForoshRoozaneh_DataSet : ReportDataSet
    {
        public SpeedInvoiceForoshRoozaneh_DataSet()
            : base("SpeedInvoiceRoozanehDT ProductName SumFew:Decimal UOMName SumPrice:Decimal")
        {
        }
    }
}

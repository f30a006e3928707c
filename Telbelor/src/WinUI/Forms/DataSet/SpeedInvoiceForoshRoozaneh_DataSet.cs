namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SpeedInvoiceForoshRoozaneh_DataSet : ReportDataSet
    {
        public SpeedInvoiceForoshRoozaneh_DataSet()
            : base("SpeedInvoiceRoozanehDT ProductName SumFew:Decimal UOMName SumPrice:Decimal")
        {
        }
    }
}

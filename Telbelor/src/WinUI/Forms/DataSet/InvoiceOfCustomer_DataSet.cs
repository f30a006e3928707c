namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: one row per invoice line of the chosen customer, as InvoiceOfCustomersForm fills it.</summary>
    public class InvoiceOfCustomer_DataSet : ReportDataSet
    {
        public InvoiceOfCustomer_DataSet()
            : base("InvoiceOfCustomer InvoiceNumber:Int32 InvoiceDate CustomerName ProductName Few:Decimal UOMName Price:Decimal TotalPrice:Decimal")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductOrderMazadKasri_DataSet : ReportDataSet
    {
        public ProductOrderMazadKasri_DataSet()
            : base("MazadKasriDT ProductOrderId ProductOrderItemId Few UOMName InvoiceType InvoiceTypeDesc ProductId InvoiceDate:DateTime TimeUser UserName FewInOrder UOMNameInOrder ProductName OrderDate OrderTime OrderType FullName OrderNumber Mandeh:Decimal")
        {
        }
    }
}

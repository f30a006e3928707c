namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductOrder_DataSet : ReportDataSet
    {
        public ProductOrder_DataSet()
            : base("ProductOrderDT",
                   "ProductOrderItemDT UnitMoadel")
        {
        }
    }
}

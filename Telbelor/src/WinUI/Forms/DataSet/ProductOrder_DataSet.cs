namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductOrder_DataSet : ReportDataSet
    {
        public ProductOrder_DataSet()
            : base("ProductOrderDT",
                   "ProductOrderItemDT UnitMoadel")
        {
        }
    }
}

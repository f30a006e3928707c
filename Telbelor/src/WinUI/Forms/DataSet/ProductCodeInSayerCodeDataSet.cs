namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductCodeInSayerCodeDataSet : ReportDataSet
    {
        public ProductCodeInSayerCodeDataSet()
            : base("ProductCodeInSayerDT ProductId:Int32 ProductMainGroupName ProductSubGroupName ProductCode ProductName ProductCodeInSayer")
        {
        }
    }
}

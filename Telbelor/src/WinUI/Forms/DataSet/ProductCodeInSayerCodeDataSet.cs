namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductCodeInSayerCodeDataSet : ReportDataSet
    {
        public ProductCodeInSayerCodeDataSet()
            : base("ProductCodeInSayerDT ProductId:Int32 ProductMainGroupName ProductSubGroupName ProductCode ProductName ProductCodeInSayer")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductOrder_NewDataSet : ReportDataSet
    {
        public ProductOrder_NewDataSet()
            : base()
        {
        }
    }
}

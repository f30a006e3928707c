namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductWithCondition_DataSet : ReportDataSet
    {
        public ProductWithCondition_DataSet()
            : base("ProductWithConditionDT AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductName Exist UOMName MinValue MaxValue ReorderPoint ProductFanniCode")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductGardesh_DataSet : ReportDataSet
    {
        public ProductGardesh_DataSet()
            : base("ProductGardeshDT AveKharid:Decimal AveForoosh:Decimal AveBarKharid:Decimal AveBarForoosh:Decimal AveZayeat:Decimal AveMasrafi:Decimal")
        {
        }
    }
}

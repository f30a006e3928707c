namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductGardesh_DataSet : ReportDataSet
    {
        public ProductGardesh_DataSet()
            : base("ProductGardeshDT AveKharid:Decimal AveForoosh:Decimal AveBarKharid:Decimal AveBarForoosh:Decimal AveZayeat:Decimal AveMasrafi:Decimal")
        {
        }
    }
}

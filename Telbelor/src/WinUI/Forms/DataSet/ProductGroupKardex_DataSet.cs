namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductGroupKardex_DataSet : ReportDataSet
    {
        public ProductGroupKardex_DataSet()
            : base("ProductKardexDT",
                   "ProductGroupKardexDT Mandeh PhiMandeh PhiKolMandeh GroupFlag:Int32 SarGrooh:Int32")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductGroupKardex_DataSet : ReportDataSet
    {
        public ProductGroupKardex_DataSet()
            : base("ProductKardexDT",
                   "ProductGroupKardexDT Mandeh PhiMandeh PhiKolMandeh GroupFlag:Int32 SarGrooh:Int32")
        {
        }
    }
}

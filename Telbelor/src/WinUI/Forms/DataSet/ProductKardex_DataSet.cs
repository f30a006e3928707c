namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductKardex_DataSet : ReportDataSet
    {
        public ProductKardex_DataSet()
            : base("ProductKardexDT AnbarId:Int32 ProductId:Int32 Mandeh PhiMandeh PhiKolMandeh",
                   "ProductGroupKardexDT Mandeh PhiMandeh PhiKolMandeh GroupFlag:Int32 SarGrooh:Int32")
        {
        }
    }
}

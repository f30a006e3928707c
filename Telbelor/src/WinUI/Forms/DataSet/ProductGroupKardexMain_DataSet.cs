namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductGroupKardexMain_DataSet : ReportDataSet
    {
        public ProductGroupKardexMain_DataSet()
            : base("ProductGroupKardexMainDT MandehKol AnbarId:Int32 ProductId:Int32 AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductName AvvaleDoreh TayeDoreh:Decimal VaredehKol:Decimal SaderehKol:Decimal PhiKolVaredeh:Decimal PhiKolSadereh:Decimal PhiKolMandeh BackNumberR BackNumberG BackNumberB ForeColorR ForeColorG ForeColorB GroupFlag:Int32 SarGrooh")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MandehProductByAveAtDate_DataSet : ReportDataSet
    {
        public MandehProductByAveAtDate_DataSet()
            : base("MandehProductByAveAtDateDT AnbarId:Int32 ProductId:Int32 AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductName Mandeh:Decimal AvePurchasePrice:Decimal TotalPrice PurchasePrice:Decimal TotalPriceByPurchasePrice")
        {
        }
    }
}

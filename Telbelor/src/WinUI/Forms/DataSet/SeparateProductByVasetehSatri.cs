namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SeparateProductByVasetehSatri : ReportDataSet
    {
        public SeparateProductByVasetehSatri()
            : base("SeparateProductByVasetehSatriDT VasetehId:Int32 VasetehName CustomerName ProductId:Int32 ProductName Few:Decimal Price:Decimal TotalPrice:Decimal CustomerDescription ProductCode InvoiceNumber:Int32 InvoiceDate:DateTime TimeUser UserName InvoiceId:Int32 DiscountValue:Decimal")
        {
        }
    }
}

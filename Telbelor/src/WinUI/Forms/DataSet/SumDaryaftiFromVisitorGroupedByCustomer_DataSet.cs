namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SumDaryaftiFromVisitorGroupedByCustomer_DataSet : ReportDataSet
    {
        public SumDaryaftiFromVisitorGroupedByCustomer_DataSet()
            : base("SumDaryaftiFromVisitorGroupedByCustomerDT Naghd:Decimal MCart:Decimal MDiscount:Decimal CustomerId CustomerName CustomerCode BackNumber:Int32 BankName CheckNumber AccountNumber SarresidDate:DateTime SodoorDate:DateTime Price:Decimal SanadId:Int32 SanadNumber SanadDate UserId UserName")
        {
        }
    }
}

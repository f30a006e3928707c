namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Lottery_DataSet : ReportDataSet
    {
        public Lottery_DataSet()
            : base("LotteryDT LotteryId:Int32 LotteryDate:DateTime TotalBarcode SpeedInvoiceId")
        {
        }
    }
}

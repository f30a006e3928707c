namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Lottery_DataSet : ReportDataSet
    {
        public Lottery_DataSet()
            : base("LotteryDT LotteryId:Int32 LotteryDate:DateTime TotalBarcode SpeedInvoiceId")
        {
        }
    }
}

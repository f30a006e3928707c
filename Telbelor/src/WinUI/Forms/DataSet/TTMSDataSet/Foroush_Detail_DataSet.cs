namespace Telbelor.WinUI.Forms.DataSet.TTMSDataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Foroush_Detail_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public Foroush_Detail_DataSet()
            : base("Foroush_DetailDT FullName NationCode City Address Tel CityCode PostalCode SharheKala IranCode Bargashti TotalPrice SumMaliat SumAvarez JameKol")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet.TTMSDataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Foroush_Detail_DataSet : Telbelor.WinUI.Forms.DataSet.ReportDataSet
    {
        public Foroush_Detail_DataSet()
            : base("Foroush_DetailDT FullName NationCode City Address Tel CityCode PostalCode SharheKala IranCode Bargashti TotalPrice SumMaliat SumAvarez JameKol")
        {
        }
    }
}

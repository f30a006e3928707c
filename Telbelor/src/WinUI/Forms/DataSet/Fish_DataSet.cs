namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Fish_DataSet : ReportDataSet
    {
        public Fish_DataSet()
            : base("FishDT SpeedInvoiceId StartDate StartTime ProductName Few ItemDescription Description")
        {
        }
    }
}

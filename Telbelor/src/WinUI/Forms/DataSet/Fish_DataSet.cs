namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Fish_DataSet : ReportDataSet
    {
        public Fish_DataSet()
            : base("FishDT SpeedInvoiceId StartDate StartTime ProductName Few ItemDescription Description")
        {
        }
    }
}

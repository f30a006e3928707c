namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class CheckInAndKharji_DataSet : ReportDataSet
    {
        public CheckInAndKharji_DataSet()
            : base("CheckInAndKharjiDT")
        {
        }
    }
}

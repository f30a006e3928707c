namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class CheckInAndKharji_DataSet : ReportDataSet
    {
        public CheckInAndKharji_DataSet()
            : base("CheckInAndKharjiDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class UnknownMobile_DataSet : ReportDataSet
    {
        public UnknownMobile_DataSet()
            : base("UnknownMobileDT")
        {
        }
    }
}

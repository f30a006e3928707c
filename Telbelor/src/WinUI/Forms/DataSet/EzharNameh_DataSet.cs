namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class EzharNameh_DataSet : ReportDataSet
    {
        public EzharNameh_DataSet()
            : base("EzharNamehDT")
        {
        }
    }
}

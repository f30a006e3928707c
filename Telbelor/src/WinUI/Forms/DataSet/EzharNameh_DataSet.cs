namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class EzharNameh_DataSet : ReportDataSet
    {
        public EzharNameh_DataSet()
            : base("EzharNamehDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SefareshChap_DataSet : ReportDataSet
    {
        public SefareshChap_DataSet()
            : base("SefareshChapDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SanadJozA4_DataSet : ReportDataSet
    {
        public SanadJozA4_DataSet()
            : base("SanadJozA4DT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SanadJozMergeA4_DataSet : ReportDataSet
    {
        public SanadJozMergeA4_DataSet()
            : base("SanadJozA4DT")
        {
        }
    }
}

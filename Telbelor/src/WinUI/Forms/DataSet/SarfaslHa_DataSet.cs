namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SarfaslHa_DataSet : ReportDataSet
    {
        public SarfaslHa_DataSet()
            : base("SarfaslHaDT")
        {
        }
    }
}

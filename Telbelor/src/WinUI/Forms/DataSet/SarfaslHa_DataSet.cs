namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SarfaslHa_DataSet : ReportDataSet
    {
        public SarfaslHa_DataSet()
            : base("SarfaslHaDT")
        {
        }
    }
}

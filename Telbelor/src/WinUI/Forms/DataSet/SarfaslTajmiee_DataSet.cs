namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SarfaslTajmiee_DataSet : ReportDataSet
    {
        public SarfaslTajmiee_DataSet()
            : base("SarfaslTajmieeDT Title Bed:Decimal Bes:Decimal Mandeh:Decimal")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SarfaslTajmiee_DataSet : ReportDataSet
    {
        public SarfaslTajmiee_DataSet()
            : base("SarfaslTajmieeDT Title Bed:Decimal Bes:Decimal Mandeh:Decimal")
        {
        }
    }
}

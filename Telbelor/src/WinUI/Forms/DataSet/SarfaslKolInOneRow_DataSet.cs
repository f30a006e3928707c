namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SarfaslKolInOneRow_DataSet : ReportDataSet
    {
        public SarfaslKolInOneRow_DataSet()
            : base("SanadDT",
                   "SanadDetailDT")
        {
        }
    }
}

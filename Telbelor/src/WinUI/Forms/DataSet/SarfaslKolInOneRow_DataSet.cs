namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SarfaslKolInOneRow_DataSet : ReportDataSet
    {
        public SarfaslKolInOneRow_DataSet()
            : base("SanadDT",
                   "SanadDetailDT")
        {
        }
    }
}

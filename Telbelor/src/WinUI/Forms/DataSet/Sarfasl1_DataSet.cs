namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Sarfasl1_DataSet : ReportDataSet
    {
        public Sarfasl1_DataSet()
            : base("SanadDT",
                   "SanadDetailDT",
                   "SarfaslColMoienTafziliMergeDT")
        {
        }
    }
}

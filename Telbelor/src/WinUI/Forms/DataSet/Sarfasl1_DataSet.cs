namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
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

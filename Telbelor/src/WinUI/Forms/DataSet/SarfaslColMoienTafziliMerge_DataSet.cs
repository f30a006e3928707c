namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SarfaslColMoienTafziliMerge_DataSet : ReportDataSet
    {
        public SarfaslColMoienTafziliMerge_DataSet()
            : base("SanadDT",
                   "SanadDetailDT",
                   "SarfaslColMoienTafziliMergeDT")
        {
        }
    }
}

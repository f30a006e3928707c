namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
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

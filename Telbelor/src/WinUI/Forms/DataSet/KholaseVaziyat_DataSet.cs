namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class KholaseVaziyat_DataSet : ReportDataSet
    {
        public KholaseVaziyat_DataSet()
            : base("KholaseVaziyatDT")
        {
        }
    }
}

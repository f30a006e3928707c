namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class KholaseVaziyat_DataSet : ReportDataSet
    {
        public KholaseVaziyat_DataSet()
            : base("KholaseVaziyatDT")
        {
        }
    }
}

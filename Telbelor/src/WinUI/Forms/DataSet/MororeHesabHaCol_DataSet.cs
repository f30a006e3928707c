namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MororeHesabHaCol_DataSet : ReportDataSet
    {
        public MororeHesabHaCol_DataSet()
            : base("HesabColDT Tashkhis")
        {
        }
    }
}

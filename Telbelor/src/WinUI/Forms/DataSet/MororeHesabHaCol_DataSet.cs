namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MororeHesabHaCol_DataSet : ReportDataSet
    {
        public MororeHesabHaCol_DataSet()
            : base("HesabColDT Tashkhis")
        {
        }
    }
}

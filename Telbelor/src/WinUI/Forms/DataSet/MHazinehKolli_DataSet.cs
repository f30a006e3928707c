namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MHazinehKolli_DataSet : ReportDataSet
    {
        public MHazinehKolli_DataSet()
            : base("MHazinehKolliDT")
        {
        }
    }
}

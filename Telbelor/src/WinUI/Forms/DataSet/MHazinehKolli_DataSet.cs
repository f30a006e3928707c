namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MHazinehKolli_DataSet : ReportDataSet
    {
        public MHazinehKolli_DataSet()
            : base("MHazinehKolliDT")
        {
        }
    }
}

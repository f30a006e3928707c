namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class KartonParvandeh_DataSet : ReportDataSet
    {
        public KartonParvandeh_DataSet()
            : base("KartonParvandehDT Radif KartonNumber1 PooshehNo Sharh")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class KartonParvandeh_DataSet : ReportDataSet
    {
        public KartonParvandeh_DataSet()
            : base("KartonParvandehDT Radif KartonNumber1 PooshehNo Sharh")
        {
        }
    }
}

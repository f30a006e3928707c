namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MororeHesabhaRiz_DataSet : ReportDataSet
    {
        public MororeHesabhaRiz_DataSet()
            : base("HesabRizDT")
        {
        }
    }
}

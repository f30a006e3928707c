namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MororeHesabhaRiz_DataSet : ReportDataSet
    {
        public MororeHesabhaRiz_DataSet()
            : base("HesabRizDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class TarazAzmayeshi_DataSet : ReportDataSet
    {
        public TarazAzmayeshi_DataSet()
            : base("TarazAzmayeshiDT",
                   "TarazAzmayeshi_6_8_SotoniDT")
        {
        }
    }
}

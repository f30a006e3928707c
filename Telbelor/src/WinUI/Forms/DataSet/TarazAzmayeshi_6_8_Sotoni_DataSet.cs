namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class TarazAzmayeshi_6_8_Sotoni_DataSet : ReportDataSet
    {
        public TarazAzmayeshi_6_8_Sotoni_DataSet()
            : base("TarazAzmayeshiDT",
                   "TarazAzmayeshi_6_8_SotoniDT")
        {
        }
    }
}

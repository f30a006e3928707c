namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AyyamAmar_DataSet : ReportDataSet
    {
        public AyyamAmar_DataSet()
            : base("AyyamAmarDT MonthName SubForosh:Decimal BargashtazForosh:Decimal Ezafat:Decimal Kosorat:Decimal VasetehPorsant:Decimal ForoshKhales:Decimal")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AyyamAmar_DataSet : ReportDataSet
    {
        public AyyamAmar_DataSet()
            : base("AyyamAmarDT MonthName SubForosh:Decimal BargashtazForosh:Decimal Ezafat:Decimal Kosorat:Decimal VasetehPorsant:Decimal ForoshKhales:Decimal")
        {
        }
    }
}

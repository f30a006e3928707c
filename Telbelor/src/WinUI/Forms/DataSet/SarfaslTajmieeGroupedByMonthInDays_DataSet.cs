namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SarfaslTajmieeGroupedByMonthInDays_DataSet : ReportDataSet
    {
        public SarfaslTajmieeGroupedByMonthInDays_DataSet()
            : base("SarfaslTajmieeGroupedByMonthInDaysDT MonthIndex:Int32 Root:Boolean Title Bed:Decimal Bes:Decimal Mandeh:Decimal")
        {
        }
    }
}

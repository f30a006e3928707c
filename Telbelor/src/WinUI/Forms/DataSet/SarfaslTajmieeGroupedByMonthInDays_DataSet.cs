namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SarfaslTajmieeGroupedByMonthInDays_DataSet : ReportDataSet
    {
        public SarfaslTajmieeGroupedByMonthInDays_DataSet()
            : base("SarfaslTajmieeGroupedByMonthInDaysDT MonthIndex:Int32 Root:Boolean Title Bed:Decimal Bes:Decimal Mandeh:Decimal")
        {
        }
    }
}

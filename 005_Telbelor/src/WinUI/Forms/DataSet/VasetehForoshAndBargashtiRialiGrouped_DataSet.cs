namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VasetehForoshAndBargashtiRialiGrouped_DataSet : ReportDataSet
    {
        public VasetehForoshAndBargashtiRialiGrouped_DataSet()
            : base()
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VasetehForoshGrouped_DataSet : ReportDataSet
    {
        public VasetehForoshGrouped_DataSet()
            : base("VasetehForoshGroupedDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehForoshGrouped_DataSet : ReportDataSet
    {
        public VasetehForoshGrouped_DataSet()
            : base("VasetehForoshGroupedDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehTasviehOuter_DataSet : ReportDataSet
    {
        public VasetehTasviehOuter_DataSet()
            : base("VasetehTasviehOuterDT SpeedInvoiceId StartDate CustomerName VasetehName FNesieh VasetehId RegionId RegionName HazinehPeik")
        {
        }
    }
}

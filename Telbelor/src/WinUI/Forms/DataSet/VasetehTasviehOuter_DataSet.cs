namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VasetehTasviehOuter_DataSet : ReportDataSet
    {
        public VasetehTasviehOuter_DataSet()
            : base("VasetehTasviehOuterDT SpeedInvoiceId StartDate CustomerName VasetehName FNesieh VasetehId RegionId RegionName HazinehPeik")
        {
        }
    }
}

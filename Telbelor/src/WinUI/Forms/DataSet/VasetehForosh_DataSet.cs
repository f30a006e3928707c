namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VasetehForosh_DataSet : ReportDataSet
    {
        public VasetehForosh_DataSet()
            : base("VasetehForoshDT")
        {
        }
    }
}

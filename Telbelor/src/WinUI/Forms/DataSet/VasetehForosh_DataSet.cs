namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehForosh_DataSet : ReportDataSet
    {
        public VasetehForosh_DataSet()
            : base("VasetehForoshDT")
        {
        }
    }
}

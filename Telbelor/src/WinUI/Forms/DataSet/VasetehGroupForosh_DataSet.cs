namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehGroupForosh_DataSet : ReportDataSet
    {
        public VasetehGroupForosh_DataSet()
            : base("VasetehGroupForoshDT",
                   "VasetehGroupDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VasetehGroupForosh_DataSet : ReportDataSet
    {
        public VasetehGroupForosh_DataSet()
            : base("VasetehGroupForoshDT",
                   "VasetehGroupDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehAmar_DataSet : ReportDataSet
    {
        public VasetehAmar_DataSet()
            : base("VasetehAmarDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class VasetehAmar_DataSet : ReportDataSet
    {
        public VasetehAmar_DataSet()
            : base("VasetehAmarDT")
        {
        }
    }
}

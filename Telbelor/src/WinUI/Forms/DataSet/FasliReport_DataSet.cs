namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class FasliReport_DataSet : ReportDataSet
    {
        public FasliReport_DataSet()
            : base("FasliDT")
        {
        }
    }
}

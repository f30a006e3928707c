namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class FasliReport_DataSet : ReportDataSet
    {
        public FasliReport_DataSet()
            : base("FasliDT")
        {
        }
    }
}

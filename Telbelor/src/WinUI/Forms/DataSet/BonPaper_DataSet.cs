namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class BonPaper_DataSet : ReportDataSet
    {
        public BonPaper_DataSet()
            : base("ArmDT")
        {
        }
    }
}

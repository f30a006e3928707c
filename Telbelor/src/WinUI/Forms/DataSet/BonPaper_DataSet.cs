namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class BonPaper_DataSet : ReportDataSet
    {
        public BonPaper_DataSet()
            : base("ArmDT")
        {
        }
    }
}

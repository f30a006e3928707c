namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ChartForoosh_DataSet : ReportDataSet
    {
        public ChartForoosh_DataSet()
            : base("ChartForooshDT SumFaslForoosh FaslName")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ChartForoosh_DataSet : ReportDataSet
    {
        public ChartForoosh_DataSet()
            : base("ChartForooshDT SumFaslForoosh FaslName")
        {
        }
    }
}

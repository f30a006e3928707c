namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Raas_DataSet : ReportDataSet
    {
        public Raas_DataSet()
            : base()
        {
        }
    }
}

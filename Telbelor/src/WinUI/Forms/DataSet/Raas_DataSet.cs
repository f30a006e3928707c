namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Raas_DataSet : ReportDataSet
    {
        public Raas_DataSet()
            : base()
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Paziresh_DataSet : ReportDataSet
    {
        public Paziresh_DataSet()
            : base()
        {
        }
    }
}

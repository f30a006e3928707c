namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MergSanad_DataSet : ReportDataSet
    {
        public MergSanad_DataSet()
            : base("MergSanadDT")
        {
        }
    }
}

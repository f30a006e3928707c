namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Sanad_DataSet : ReportDataSet
    {
        public Sanad_DataSet()
            : base("SanadDT",
                   "SanadDTWhere",
                   "ZamimehDT")
        {
        }
    }
}

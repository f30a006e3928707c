namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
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

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Bedehkaran_DataSet : ReportDataSet
    {
        public Bedehkaran_DataSet()
            : base("BedehkaranDT")
        {
        }
    }
}

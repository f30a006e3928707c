namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Bedehkaran_DataSet : ReportDataSet
    {
        public Bedehkaran_DataSet()
            : base("BedehkaranDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class KardexAmani_DataSet : ReportDataSet
    {
        public KardexAmani_DataSet()
            : base("KardexAmaniDT Radif")
        {
        }
    }
}

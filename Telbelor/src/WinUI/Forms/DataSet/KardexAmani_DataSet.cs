namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class KardexAmani_DataSet : ReportDataSet
    {
        public KardexAmani_DataSet()
            : base("KardexAmaniDT Radif")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class SanadKolA4_DataSet : ReportDataSet
    {
        public SanadKolA4_DataSet()
            : base("SanadDTWhere",
                   "SanadDT")
        {
        }
    }
}

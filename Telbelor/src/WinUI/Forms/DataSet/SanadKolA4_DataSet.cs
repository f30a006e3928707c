namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SanadKolA4_DataSet : ReportDataSet
    {
        public SanadKolA4_DataSet()
            : base("SanadDTWhere",
                   "SanadDT")
        {
        }
    }
}

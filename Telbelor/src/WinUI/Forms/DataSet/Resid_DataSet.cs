namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Resid_DataSet : ReportDataSet
    {
        public Resid_DataSet()
            : base("ResidDT",
                   "RestShift ShiftId ShiftName")
        {
        }
    }
}

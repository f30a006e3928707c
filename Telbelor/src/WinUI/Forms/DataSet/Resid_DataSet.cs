namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Resid_DataSet : ReportDataSet
    {
        public Resid_DataSet()
            : base("ResidDT",
                   "RestShift ShiftId ShiftName")
        {
        }
    }
}

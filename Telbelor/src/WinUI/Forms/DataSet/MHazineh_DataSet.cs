namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MHazineh_DataSet : ReportDataSet
    {
        public MHazineh_DataSet()
            : base("ExpenseCenter",
                   "MHazinehDT")
        {
        }
    }
}

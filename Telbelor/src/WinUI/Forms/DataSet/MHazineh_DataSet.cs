namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MHazineh_DataSet : ReportDataSet
    {
        public MHazineh_DataSet()
            : base("ExpenseCenter",
                   "MHazinehDT")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class RoozName_DataSet : ReportDataSet
    {
        public RoozName_DataSet()
            : base("SanadRoozname",
                   "SanadRoozname1",
                   "SanadRooznameh2")
        {
        }
    }
}

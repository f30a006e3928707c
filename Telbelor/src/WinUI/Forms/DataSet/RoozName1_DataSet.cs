namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class RoozName1_DataSet : ReportDataSet
    {
        public RoozName1_DataSet()
            : base("SanadRoozname",
                   "SanadRoozname1",
                   "SanadRooznameh2")
        {
        }
    }
}

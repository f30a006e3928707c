namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class RoozName2_DataSet : ReportDataSet
    {
        public RoozName2_DataSet()
            : base("SanadRoozname",
                   "SanadRoozname1",
                   "SanadRooznameh2")
        {
        }
    }
}

namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MoghayeratCheckInBastaneHesab_DataSet : ReportDataSet
    {
        public MoghayeratCheckInBastaneHesab_DataSet()
            : base("CheckDT CheckId CheckNumber SanadId SanadNumber SanadDate Price")
        {
        }
    }
}

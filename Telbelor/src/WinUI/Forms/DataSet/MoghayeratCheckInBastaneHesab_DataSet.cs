namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MoghayeratCheckInBastaneHesab_DataSet : ReportDataSet
    {
        public MoghayeratCheckInBastaneHesab_DataSet()
            : base("CheckDT CheckId CheckNumber SanadId SanadNumber SanadDate Price")
        {
        }
    }
}

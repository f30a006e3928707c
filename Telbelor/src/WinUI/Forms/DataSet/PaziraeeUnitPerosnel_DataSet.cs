namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class PaziraeeUnitPerosnel_DataSet : ReportDataSet
    {
        public PaziraeeUnitPerosnel_DataSet()
            : base("PaziraeeUnitPerosnelDT PaziraeeUnitPerosnelId UnitName ModirName DegreeGroup Address FirstName LastName FatherName ShenasnamehNo CodeMelli Sex BirthDay Tahsilat Reshteh NoeTakhassos OnvaneShoghli StartWorkingDate MizaneSabegheKar NoeMaharat SatheMaharat AshnaeeBeZabanType Bimeh TaahholStatus FewFarzand Mobile")
        {
        }
    }
}

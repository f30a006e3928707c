namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SefareshCakeTahvilToDriver_DataSet : ReportDataSet
    {
        public SefareshCakeTahvilToDriver_DataSet()
            : base("SefareshCakeTahvilToDriverDT SefareshCakeId SefareshCakeNumber SefareshDate SefareshTime TahvilDate TahvilTime ProductCode SefareshDahandehName SefareshDahandehTel TahivilGirandehName TahivilGirandehTel Few TotalPrice PishPardakht Kerayeh:Decimal Mandeh UserName TahvilAddress DriverName")
        {
        }
    }
}

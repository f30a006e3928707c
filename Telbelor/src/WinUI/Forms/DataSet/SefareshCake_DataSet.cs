/*
 * Passes ReportDataSet an order table and its item table, which are linked by the SefareshCakeId
 * column that both carry.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SefareshCake_DataSet : ReportDataSet
    {
        /// <summary>
        /// The order table declares SefareshCakeId as Int32, while the item table lists it without
        /// a suffix. Every other column in both strings has no suffix.
        /// </summary>
        public SefareshCake_DataSet()
            : base("SefareshCakeDT SefareshCakeId:Int32 SefareshCakeNumber SefareshDate SefareshTime SefareshDahandehName SefareshDahandehTel TahivilGirandehName TahivilGirandehTel TahvilDate TahvilTime MasoolSefareshOfCake TahvilType AmaniProductName AmaniComment AmaniTotalPrice Comment BeyanehNaghdCart TahvilAddress SefareshCakeBarcode",
                   "SefareshCakeItemDT SefareshCakeItemId SefareshCakeId CakeName CakePictureTarh CakePicture ProductCode CakeTypeName CakeKhamehTypeName CakeSponchTypeName CakeMaghzTypeName Few Price TotalPrice TextOnCake AlbumCakeCode HazinehChap HazinehTazeenat")
        {
        }
    }
}

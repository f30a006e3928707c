/*
 * Passes ReportDataSet a single table, PazireshDT, as one string that gives the name and then the
 * columns.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Paziresh_DataSet : ReportDataSet
    {
        /// <summary>
        /// Radif, FewHamrah and FewEghamat are Int32, and the room price, total, payment and
        /// Discount columns are Decimal. Date columns such as CheckInDate have no type suffix.
        /// </summary>
        public Paziresh_DataSet()
            : base("PazireshDT Radif:Int32 PazireshDate PazireshNumber RoomPazireshTypeName FullName OfficeTel OfficeMobile FatherName Sex SodoorLocation MosaferType BirthDay ReasonToTravel Mabda Maghsad CountryName RoomNumber FewHamrah:Int32 FewEghamat:Int32 RoomPriceInOneDay:Decimal TotalPrice:Decimal CheckInDate CheckOutDate Madarek SayerText KhodroType KhodroColor KhodroPelak GozarnamehNumber GozarnamehType GozarnamehExpireDate VisaNumber VisaType VisaExpireDate FNaghd:Decimal FCart:Decimal FNesieh:Decimal Discount:Decimal Description UserName")
        {
        }
    }
}

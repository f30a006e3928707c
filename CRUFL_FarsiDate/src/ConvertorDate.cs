/*
 * Converts a DateTime into a Persian calendar date string of year/month/day using the .NET
 * PersianCalendar, and exposes this to COM callers through a dual interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;
namespace CRUFL_FarsiDate
{
    [Guid("2036EE1B-35E7-40e7-BC9C-DF0D491CCCCE"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDateConvertor
    {
        string ConvertToFarsiDate(System.DateTime MiladiDate);
    }
    /// <summary>
    /// ClassInterfaceType.None means COM clients can reach this class only through IDateConvertor.
    /// </summary>
    [Guid("DAFDC91E-4542-45e7-ADF8-D28C6213806F"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ConvertorDate :  IDateConvertor
    {
        public ConvertorDate()
        {
        }
        public string ConvertToFarsiDate(System.DateTime MiladiDate)
        {
            PersianCalendar FarsiCalendar = new PersianCalendar();
            string FarsiYear, FarsiMonth, FarsiDay;
            int FarsiYearInt = FarsiCalendar.GetYear(MiladiDate);
            FarsiYear = FarsiYearInt.ToString();
            int FarsiMonthInt = FarsiCalendar.GetMonth(MiladiDate);
            FarsiMonth=FarsiMonthInt.ToString();
            // Month and day are zero-padded to two digits, while the year is not; for example,
            // month 3 becomes "03".
            if (FarsiMonth.Length == 1)
            {
               FarsiMonth = "0" + FarsiMonth;
            }
            int FarsiDayInt = FarsiCalendar.GetDayOfMonth(MiladiDate);
            FarsiDay = FarsiDayInt.ToString();
            if (FarsiDay.Length == 1)
            {
                FarsiDay = "0" + FarsiDay;
           }
        // Slash-separated, so a date whose Persian parts are year 1402, month 3, day 9 yields
        // "1402/03/09".
        return(FarsiYear+ "/" + FarsiMonth +"/" +  FarsiDay);
        }
    }
}

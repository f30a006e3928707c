/*
 * Formats the current clock time and converts dates between the Gregorian calendar and the Persian
 * calendar, using System.Globalization.PersianCalendar in both directions. MiladiToShamsi builds a
 * "yyyy/MM/dd" string, and ShamsiToMiladi reads that layout back by fixed character positions.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Telbelor.DA.MyClient
{
    public class MyClient_CommonDA
    {
        /// <summary>
        /// این متد زمان جاری سیستم را به فرمت طولانی بر می گرداند
        /// </summary>
        /// <returns></returns>
        public string CurrentTimeLong()
        {
            string CurrentTime="";
            string Hour, Min, Sec;
            // Each part comes from its own DateTime.Now call and is converted to plain digits, so
            // nine o'clock gives "9" and needs the padding below.
            Hour = Convert.ToString(DateTime.Now.Hour);
            Min = Convert.ToString(DateTime.Now.Minute);
            Sec = Convert.ToString(DateTime.Now.Second);
            if (Hour.Length == 1) { Hour = "0" + Hour; }
            if (Hour.Length == 0) { Hour = "00" ; }

            if (Min.Length == 1) { Min = "0" + Min ; }
            if (Min.Length == 0) { Min = "00" ; }

            if (Sec.Length == 1) { Sec = "0" + Sec; }
            if (Sec.Length == 0) { Sec = "00"; }


            // Example: 9:05:03 pads to "09", "05" and "03" and yields "09:05:03". The hour uses
            // the 24-hour clock, so 21:40:07 stays "21:40:07".
            CurrentTime = Hour + ":" + Min + ":" + Sec;

            return CurrentTime;
        }
        //******************************************************************
        /// <summary>
        /// این متد تاریخ میلادی را به تاریخ شمسی به شکل طولانی بر می گرداند
        /// خروج 1388/01/02 
        /// </summary>
        /// <param name="MiladiDate">یک تاریخ میلادی</param>
        /// <returns>تاریخ شمسی</returns>
        public string MiladiToShamsi(DateTime MiladiDate)
        {

            string Sal, Mah, Ruz;
            
            System.Globalization.PersianCalendar Miladi = new System.Globalization.PersianCalendar();
            // The year is not padded, while the month and day get a leading zero, so year 1388,
            // month 1, day 2 gives "1388/01/02".
            Sal =  (Miladi.GetYear(MiladiDate)).ToString();
            Mah =  (Miladi.GetMonth(MiladiDate)).ToString();
            if (Mah.Length == 1) { Mah = "0" + Mah; }
            Ruz =  (Miladi.GetDayOfMonth(MiladiDate)).ToString();
            if (Ruz.Length == 1) { Ruz = "0" + Ruz; }
            
            return Sal + '/' + Mah + '/' + Ruz;
        }

        //*************************************************
        /// <summary>
        /// این فرمت تاریخ شمسی را به فرمت میلادی تبدیل می کند
        /// </summary>
        /// <param name="ShamsiDate">یک تاریخ شمسی به فرمت رشته از نوع 1388/01/02</param>
        /// <returns>تاریخ میلادی</returns>
        public DateTime ShamsiToMiladi(string ShamsiDate)
        {
            DateTime MiladiDate=DateTime.Now;
            System.Globalization.PersianCalendar Shamsi = new System.Globalization.PersianCalendar();


            int TempSal;
            int TempMah;
            int TempRuz;

            

            // Characters 0-3 are the year, 5-6 the month and 8-9 the day, whatever the separators
            // are, so "1388/01/02" gives 1388, 1 and 2. A shorter string or non-digits throws
            // here, and this method does not catch it.
            TempSal = Convert.ToInt32(ShamsiDate.Substring(0, 4));
            TempMah = Convert.ToInt32(ShamsiDate.Substring(5, 2));
            TempRuz = Convert.ToInt32(ShamsiDate.Substring(8, 2));

            // The result is at midnight. ToDateTime throws for a month or day outside the Persian
            // calendar's range.
            MiladiDate = Shamsi.ToDateTime(TempSal, TempMah, TempRuz, 0, 0, 0, 0);
            
            return MiladiDate;
        }
        //******************************************************************


    }
}

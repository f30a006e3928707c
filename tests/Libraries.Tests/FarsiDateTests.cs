/*
 * Checks that ConvertorDate.ConvertToFarsiDate writes a Gregorian DateTime as Persian-calendar
 * year/month/day text, and that it throws ArgumentOutOfRangeException for DateTime.MinValue.
 */
using System;
using CRUFL_FarsiDate;
using Xunit;

namespace Libraries.Tests
{
    public class FarsiDateTests
    {
        [Fact]
        public void GregorianDateBecomesPersianDateText()
        {
            // Month 1 and day 8 are expected as 01 and 08, so month and day always take two
            // digits.
            Assert.Equal("1402/01/08", new ConvertorDate().ConvertToFarsiDate(new DateTime(2023, 3, 28)));
        }

        [Fact]
        public void TwoDigitMonthAndDayAreNotPadded()
        {
            Assert.Equal("1402/10/10", new ConvertorDate().ConvertToFarsiDate(new DateTime(2023, 12, 31)));
        }

        [Fact]
        public void DateBeforeThePersianCalendarThrows()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ConvertorDate().ConvertToFarsiDate(DateTime.MinValue));
        }
    }
}

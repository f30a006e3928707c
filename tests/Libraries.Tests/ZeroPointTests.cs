/*
 * Checks ChangeNumber.FixedMyNumber, which takes a number with / as the decimal mark and keeps its
 * sign. It drops trailing fraction zeros, and the mark too when no digits are left, and groups the
 * integer part with commas, so 1234/5 becomes 1,234/5 and 5/000 becomes 5.
 */
using System;
using System.Globalization;
using System.Threading;
using CRUFL_ZeroPoint;
using Xunit;

namespace Libraries.Tests
{
    public class ZeroPointTests
    {
        [Theory]
        [InlineData("12/3400", "12/34")]
        [InlineData("5/000", "5")]
        [InlineData("0", "0")]
        [InlineData("-12/3400", "-12/34")]
        [InlineData("1234/5", "1,234/5")]
        public void TrailingZerosAreTrimmed(string input, string expected)
        {
            Assert.Equal(expected, new ChangeNumber().FixedMyNumber(input));
        }

        [Fact]
        public void CultureWithCommaDecimalMarkGivesTheSameText()
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            // de-DE writes a comma as its decimal mark, so the output must not follow the thread
            // culture. The finally block restores the old culture so later tests on this thread
            // are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("12/34", new ChangeNumber().FixedMyNumber("12/3400"));
                Assert.Equal("-0/5", new ChangeNumber().FixedMyNumber("-0/50"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void NonNumericTextThrows()
        {
            Assert.Throws<FormatException>(() => new ChangeNumber().FixedMyNumber("abc"));
        }
    }
}

/*
 * Checks that ExchangeToFarsi.GetFigures turns a digit string into Persian number words joined by
 * و, with scale words from thousand up to trillion and leading zeros ignored. It must throw
 * FormatException on empty or non-digit text.
 */
using System;
using System.Text.RegularExpressions;
using CRUFL_PriceToFarsi;
using Xunit;

namespace Libraries.Tests
{
    public class PriceToFarsiTests
    {
        private static string Words(string amount)
        {
            // Outer spaces are trimmed and every run of spaces becomes one, so only the words and
            // their order are compared, not the spacing GetFigures emits.
            return Regex.Replace(new ExchangeToFarsi().GetFigures(amount).Trim(), " +", " ");
        }

        [Fact]
        public void AmountBecomesPersianWords()
        {
            Assert.Equal("يك هزار و دويست و پنجاه", Words("1250"));
        }

        [Theory]
        [InlineData("7", "هفت")]
        [InlineData("0042", "چهل و دو")]
        [InlineData("15", "پانزده")]
        [InlineData("300", "سيصد")]
        [InlineData("4005", "چهار هزار و پنج")]
        [InlineData("100000", "يكصد هزار")]
        [InlineData("120300", "يكصد و بيست هزار و سيصد")]
        [InlineData("2000001", "دو ميليون و يك")]
        [InlineData("3000000000", "سه ميليارد")]
        [InlineData("5000000000000", "پنج تريليون")]
        public void EachDigitCountHasItsScaleWord(string amount, string expected)
        {
            Assert.Equal(expected, Words(amount));
        }

        [Fact]
        public void EmptyOrNonNumericInputThrows()
        {
            Assert.Throws<FormatException>(() => new ExchangeToFarsi().GetFigures(""));
            Assert.Throws<FormatException>(() => new ExchangeToFarsi().GetFigures("abc"));
        }
    }
}

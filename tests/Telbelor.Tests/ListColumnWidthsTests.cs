using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // A list's first open (no saved column rows for this user) saves its key column's width with its visibility, so
    // that its next open can set the saved width on that column.
    [Collection("db")]
    public class ListColumnWidthsTests : ScreenTests
    {
        public ListColumnWidthsTests(CompanyDatabase db) : base(db) { }

        static readonly Dictionary<string, Func<Form>> Lists = new Dictionary<string, Func<Form>>
        {
            ["AndroidHavalehList"] = () => new AndroidHavalehList(true),
            ["CallerIdLogList"] = () => new CallerIdLogList(),
            ["PublicRestPrinterList"] = () => new PublicRestPrinterList(),
            ["RFIDKardexList"] = () => new RFIDKardexList(),
            ["SefareshCakeList"] = () => new SefareshCakeList(),
            ["UserSaveTaeedList"] = () => new UserSaveTaeedList(),
        };

        [Theory]
        [InlineData("AndroidHavalehList")]
        [InlineData("CallerIdLogList")]
        [InlineData("PublicRestPrinterList")]
        [InlineData("RFIDKardexList")]
        [InlineData("SefareshCakeList")]
        [InlineData("UserSaveTaeedList")]
        public void ListOpensAgainAfterItsFirstOpen(string list)
        {
            db.Scalar("DELETE FROM SetupNet WHERE UserId = @p0 AND Name LIKE @p1", HomePage.CurrentUser_Data.UserId, "Col" + list + "%");
            for (int n = 0; n < 2; n++)
                using (var f = Lists[list]())
                {
                    f.Show();
                    Application.DoEvents();
                    f.Close();
                }
        }
    }
}

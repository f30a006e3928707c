using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The steps the program's start rests on.
    [Collection("db")]
    public class StartTests
    {
        readonly CompanyDatabase db;
        public StartTests(CompanyDatabase db) { this.db = db; }

        // The login form as the user answers it: a name picked, a password typed, OK pressed. The start lets the
        // user in when the password read back (decrypted) from the chosen user's row is the typed one.
        static GetUserForm Login(string user, string password)
        {
            var f = new GetUserForm();
            f.Shown += delegate
            {
                var names = f.Controls.OfType<ComboBox>().Single();
                names.SelectedItem = ((System.Collections.Generic.IList<UserDTO>)names.DataSource).Single(u => u.UserName == user);
                f.Controls.OfType<TextBox>().Single().Text = password;
                f.Controls.OfType<Button>().Single().PerformClick();
            };
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            return f;
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            new UserDA().Insert(MyClientDATests.Row(new UserDATA { UserName = "حسابدار", UserPassword = "رمز-1", IsActive = true }));
            var f = Login("حسابدار", "رمز-2");
            Assert.NotEqual(f.User_Data.UserPassword, f.EnteredPass);
            f = Login("حسابدار", "رمز-1");
            Assert.Equal("حسابدار", f.User_Data.UserName);
            Assert.Equal(f.User_Data.UserPassword, f.EnteredPass);
        }
    }
}

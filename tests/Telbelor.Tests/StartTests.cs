using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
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

        // The program's start (StartProgram) in the output folder: its output, the last line SplashForm.ConStr.
        static string[] Start(string args = "")
        {
            var p = Process.Start(new ProcessStartInfo("mono", "Telbelor.Tests.exe " + args) { WorkingDirectory = CompanyDatabase.Dir, UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim().Split('\n');
        }

        void DropFirstCompany()
        {
            if (db.Master("SELECT count(*) FROM master.dbo.sysdatabases WHERE name = N'Welvevik1'").Equals(1)) db.Master("DROP DATABASE [Welvevik1]");
            if (Directory.Exists(Path.Combine(CompanyDatabase.Dir, "DATASQL", "DATA1"))) Directory.Delete(Path.Combine(CompanyDatabase.Dir, "DATASQL", "DATA1"), true);
        }

        [Fact]
        public void FirstCompanyCreatedThenFound()
        {
            DropFirstCompany();
            string conStr = "Data Source=" + Dns.GetHostName().Trim().ToLower() + "\\SQLEXPRESS;Initial Catalog=Welvevik1;Integrated Security=SSPI;";
            // Created: DATASQL\DATA1 made from DataSql.NULL, attached and given its alias.
            Assert.Equal(new[] { conStr }, Start());
            Assert.True(File.Exists(Path.Combine(CompanyDatabase.Dir, "DATASQL", "DATA1", "Welvevik.MDF")));
            Assert.Equal(1, db.Master("SELECT count(*) FROM Alias_Welvevik WHERE DatabaseName = N'Welvevik1'"));
            // Found: the next start takes it as it is.
            Assert.Equal(new[] { conStr }, Start());
            Assert.Equal(1, db.Master("SELECT count(*) FROM Alias_Welvevik WHERE DatabaseName = N'Welvevik1'"));
            Assert.Equal("مدير", CompanyDatabase.ScalarOn(conStr, "SELECT UserName FROM Users WHERE UserId = 1"));
            DropFirstCompany();
        }

        // HomePage opened for the first user: its hardware-lock check finds no lock, shows the lock-not-found error,
        // and the window closes the program.
        [Fact]
        public void HomePageOpenedForFirstUserIsRefusedByTheLock()
        {
            string[] o = Start("home");
            Assert.StartsWith("MessageBox: 1- LockNotFound", o.Single(l => l.Contains("LockNotFound")).Trim());
            Assert.Equal("closed", o.Last().Trim());
            DropFirstCompany();
        }
    }
}

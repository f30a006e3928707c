using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The jobs that go through a device, the mail server or the calculator, which the code reaches through their
    // stand-ins: the Saba scale (stubs/SabaScale), the mail servers (stubs/Mail, started by in-netns.sh) and calc.exe
    // (stubs/Calculator). The caller ID device and the card reader are reached only with the licence kit's modules
    // (#CallerId, CheckMaiferLicense), which the refusing lock never gives: no test runs them.
    [Collection("db")]
    public class DeviceStandInsTests : ScreenTests
    {
        public DeviceStandInsTests(CompanyDatabase db) : base(db) { }

        // The screen's events run (timers, the process started) until `done` holds, 20 s at most.
        static void Until(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done());
        }

        int Customer(string name, string email) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, OfficeTel, OfficeMobile, FaxNo, Email, Address, ContactDate, IsActive, Kharid, Foroosh, " +
            "Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, @p2, N'', N'', @p3, N'خيابان يكم', @p5, 1, 1, 1, '103', '0001', @p4, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)",
            "5" + DateTime.Now.ToString("HHmmssfff"), name, "", email, new Random().Next(10000000, 99999999).ToString(), DateTime.Today);

        // ProductsList's Saba update (ProductUpdateForSabaModelAForm): the weighed product ticked is sent to the active
        // Saba scale, which keeps it: its line read back from the scale.
        [Fact]
        public void WeighedProductSentToSabaScale()
        {
            string scales = Path.Combine(Path.GetTempPath(), "saba-" + Guid.NewGuid().ToString("N")), ip = "127.0." + new Random().Next(1, 255) + "." + new Random().Next(1, 255);
            Environment.SetEnvironmentVariable("SABA_SCALES", scales);
            string code = new Random().Next(10000, 99999).ToString(), name = Unique("پنير");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 120000, IsActive = true, Tarazoee = true, PluNo = 7, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            int product = new ProductDA().GetByCode(code).ProductId;
            new SabaScaleDA().Insert(new SabaScaleDATA { SabaScaleName = "ترازو صبا", SabaScaleIp = ip, IsActive = true });
            var form = new ProductUpdateForSabaModelAForm();
            Show(form, () =>
            {
                Row(Get<DataGridView>(form, "dataGridView1"), "ProductId", product).Cells["IsSelect"].Value = true;
                Click(form, "uiButton1");
            });
            Assert.Contains(Messages, m => m.StartsWith("عملیات ارسال با موفقیت انجام شد") && m.Contains(ip));
            Assert.Contains(File.ReadAllLines(Path.Combine(scales, ip + ".plu")), l => System.Text.RegularExpressions.Regex.IsMatch(l, "^7," + name.Replace('\u064A', '\u06CC') + "," + code + @",120000(\.0+)?,,,,0,,0$"));
        }

        // InvoiceList's e-mail of a sale (the shop's Gmail account and its password typed in SoftWareSettingForm's security
        // page and saved): the invoice's PDF goes to the customer's address through smtp.gmail.com, whose stand-in gets
        // the mail with the PDF attached, under a login with the account's user and the password typed; sent again and
        // cancelled while sending, it is not.
        [Fact]
        public void InvoiceEmailedWithItsPdf()
        {
            string mails = Environment.GetEnvironmentVariable("MAIL_DIR"), email = "c" + DateTime.Now.ToString("HHmmssfff") + "@example.com", name = Unique("خريدار ايميل");
            Assert.NotNull(mails);
            int customer = Customer(name, email);
            string code = "6" + DateTime.Now.ToString("HHmmssfff");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("كالا"), SalePrice = 50000, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            p = new ProductDA().GetById(new ProductDA().GetByCode(code).ProductId);
            var da = new InvoiceDA();
            var inv = MyClientDATests.Row(new InvoiceData { InvoiceType = 'F', InvoiceNumber = da.MaxInvoiceNumber('F'), InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:15:00",
                CustomerId = customer, theCustomer = new CustomerDA().GetById(customer), UserId = 1, StatusId = 1, SubTotalPrice = 50000, TotalPrice = 50000, TotalProduct = 1, FNesieh = 50000 });
            inv.InvoiceItem.Add(MyClientDATests.Row(new InvoiceItemData { AnbarId = 1, ProductId = p.ProductId, TheProduct = p, ProductCode = code, UOMId = 1, BaseUOMId = 1, FewInUOM = 1, Few = 1, price = 50000, SubTotalPrice = 50000, TotalPrice = 50000 }));
            int id = da.Insert(inv, false, "", false);
            var settings = new SoftwareSettingDA();
            string account = settings.GetStringByName("EmailName"), password = settings.GetStringByName("EmailPassword");
            var before = new DirectoryInfo(mails).Exists ? Directory.GetFiles(mails, "*.eml") : new string[0];
            try
            {
                var form = new SoftWareSettingForm();
                Show(form, () =>
                {
                    var tree = Get<TreeView>(form, "treeView1");
                    tree.SelectedNode = tree.Nodes["Node7"];
                    Application.DoEvents();
                    var page = Get<Security_UserControl>(form, "m_Security_UserControl");
                    Get<TextBox>(page, "textBox_Email").Text = "shop@gmail.com";
                    Get<TextBox>(page, "textBox_EmailPassword").Text = "secret";
                    Click(form, "uiButton1");
                });
                var list = new InvoiceList('F');
                Show(list, () =>
                {
                    Select(Get<DataGridView>(list, "dataGridView1"), "InvoiceId", id);
                    Click(list, "EmailInvoice");
                    // Sent again and cancelled while it is sending: it doesn't go out.
                    Answer<EmailMessageForm>(f => { Click(f, "button1"); Until(() => Messages.Any(m => m.EndsWith("انصراف از ایمیل"))); });
                    Click(list, "EmailInvoice");
                });
            }
            finally
            {
                settings.UpdateString("EmailName", account);
                settings.UpdateString("EmailPassword", password);
            }
            Assert.Contains("ایمیل ارسال شد", Messages);
            string mail = Directory.GetFiles(mails, "*.eml").Except(before).Single(f => File.ReadAllText(f).Contains(email));
            string pdf = Directory.GetFiles(Path.ChangeExtension(mail, null), "*.pdf").Single();
            Assert.Contains(name, File.ReadAllText(pdf));
            Assert.Equal(new[] { "shop", "secret" }, File.ReadAllLines(Path.ChangeExtension(mail, ".login")));
        }

        // SpeedInvoiceList's calculator button starts calc.exe: X's calculator comes up (its window then closed).
        [Fact]
        public void CalculatorStartedFromQuickSales()
        {
            int self = Process.GetCurrentProcess().Id;
            int[] Calculators() => Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Where(d =>
            {
                try { var stat = File.ReadAllText("/proc/" + d + "/stat"); return stat.Contains("(xcalc)") && stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == self.ToString(); }
                catch (IOException) { return false; }
            }).Select(int.Parse).ToArray();
            var list = new SpeedInvoiceList('S', false);
            int[] started = null;
            Show(list, () =>
            {
                Click(list, "button_Calc");
                Until(() => Calculators().Length > 0);
                started = Calculators();
            });
            foreach (int calc in started) Process.GetProcessById(calc).Kill();
            Assert.Single(started);
        }
    }
}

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
    // stand-ins: the caller ID device (stubs/CallerId), the card reader (stubs/RfidReader), the Saba scale
    // (stubs/SabaScale), the mail servers (stubs/Mail, started by in-netns.sh) and calc.exe (stubs/Calculator).
    [Collection("db")]
    public class DeviceStandInsTests : ScreenTests
    {
        public DeviceStandInsTests(CompanyDatabase db) : base(db) { }

        static readonly string pc = System.Net.Dns.GetHostName().Trim().ToLower();

        // The screen's events run (the device's own thread, timers) until `done` holds, 20 s at most.
        static void Until(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done());
        }

        // The licence kit with the modules given, and this computer's settings given, while `body` runs.
        static void With(string modules, Action body, params (string name, object value)[] settings)
        {
            string kit = SplashForm._Kit ?? "";
            var pcs = new MyPcDefaultDA();
            var kept = settings.Select(s => s.value is bool ? (object)pcs.GetBoolByName(pc, s.name) : pcs.GetStringByName(pc, s.name)).ToArray();
            void Set((string name, object value) s) { if (s.value is bool b) pcs.UpdateBool(pc, s.name, b); else pcs.UpdateString(pc, s.name, (string)s.value); }
            SplashForm._Kit = kit + modules;
            foreach (var s in settings) Set(s);
            try { body(); }
            finally
            {
                SplashForm._Kit = kit;
                for (int i = 0; i < settings.Length; i++) Set((settings[i].name, kept[i]));
            }
        }

        // The new invoice shown modally with `body` run once it is up; its closing question (an unsaved invoice) answered yes.
        static void ShowInvoice(InvoiceForm invoice, Action body) => Show(invoice, () =>
        {
            try { body(); }
            finally { AnswerMessage(DialogResult.Yes); }
        });

        int Customer(string name, string tel = "", string email = "") => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, OfficeTel, OfficeMobile, FaxNo, Email, Address, ContactDate, IsActive, Kharid, Foroosh, " +
            "Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, @p2, N'', N'', @p3, N'خيابان يكم', @p5, 1, 1, 1, '103', '0001', @p4, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)",
            "5" + DateTime.Now.ToString("HHmmssfff"), name, tel, email, new Random().Next(10000000, 99999999).ToString(), DateTime.Today);

        // InvoiceForm with caller ID (the kit's CallerId; this computer's device, POS_CIDR.dll): a call from a customer's
        // office number shows the customer, and its acceptance makes the customer the invoice's; the call is logged.
        [Fact]
        public void IncomingCallFillsInvoiceCustomer()
        {
            string tel = "021" + new Random().Next(1000000, 9999999), name = Unique("تماس گيرنده");
            int customer = Customer(name, tel);
            string calls = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CIDR_CALL", calls);
            With("#CallerId", () =>
            {
                var invoice = new InvoiceForm('F');
                ShowInvoice(invoice, () =>
                {
                    File.WriteAllText(calls, tel + "\n");
                    Until(() => Get<Label>(invoice, "label_CustomerCallerId").Text.Contains(name));
                    Click(invoice, "button_Paziresh");
                    Assert.Equal(customer, Get<ComboBox>(invoice, "comboBox_Customer").SelectedValue);
                    Assert.Equal(tel, Get<TextBox>(invoice, "textBox_OfficeTel").Text);
                });
            }, ("UseCallerId", true), ("UsePosCallerIdDLL", true));
            File.Delete(calls);
            Assert.Equal(1, db.Scalar("SELECT count(*) FROM CallerIdLog WHERE CustomerId = @p0 AND TelConnect = @p1", customer, tel));
        }

        // A customer's card through the card reader (the kit's RFID and CheckMaiferLicense; this computer's reader on
        // a port, MF_API.dll), the card on it holding this copy's serial: CustomersForm's new card reads its number from
        // the card; the card charged with 200000 (SetSharjOfCustomerByRFID); the card on the reader of a sale's
        // InvoiceForm brings up its customer, credited with the charge.
        [Fact]
        public void CardReadChargedAndReadBack()
        {
            // This copy's serial, as SplashForm sets it at the start (its kit left as the test found it).
            string kit = SplashForm._Kit;
            if (SplashForm._Serial == "") new SplashForm().Dispose();
            SplashForm._Kit = kit;
            var image = new byte[1024];
            byte last = (byte)new Random().Next(0x10, 0x100);
            new byte[] { 0x78, 0x56, 0x34, last }.CopyTo(image, 0);
            for (int i = 0; i < 3; i++) image[5 * 16 + i] = byte.Parse(SplashForm._Serial.Substring(2 * i, 2));
            string card = Path.GetTempFileName(), number = Convert.ToInt64(last.ToString("X2") + "345678", 16).ToString(), name = Unique("دارنده كارت");
            File.WriteAllBytes(card, image);
            Environment.SetEnvironmentVariable("MF_CARD", card);
            int customer = Customer(name);
            With("#RFID#CheckMaiferLicense", () =>
            {
                string read = null;
                using (var cf = new CustomersForm(new CustomerDA().GetById(customer)))
                {
                    cf.Show();
                    Answer<CustomerRFIDForm>(f =>
                    {
                        Click(f, "button_ReadRFIDCard");
                        read = Get<TextBox>(f, "textBox_RFID").Text;
                        Click(f, "uiButton1");
                        f.DialogResult = DialogResult.OK;
                    });
                    Click(cf, "button_NewRFID");
                }
                Assert.Equal(number, read);
                Assert.Equal(customer, db.Scalar("SELECT CustomerId FROM CustomerRFID WHERE RFID = @p0", number));

                var charge = new SetSharjOfCustomerByRFID();
                Show(charge, () =>
                {
                    Get<ComboBox>(charge, "comboBox_SarfaslForHazineh").SelectedIndex = 0;
                    var rfid = Get<TextBox>(charge, "textBox_RFID");
                    rfid.Text = number;
                    Call(charge, "textBox_RFID_KeyDown", rfid, new KeyEventArgs(Keys.Enter));
                    Get<NumericEditBox>(charge, "numericEditBox_Sharj").Value = 200000m;
                    Answer<SabtSanadForm>(v => { });
                    Click(charge, "uiButton1");
                });

                var invoice = new InvoiceForm('F');
                ShowInvoice(invoice, () =>
                {
                    var rfid = Get<TextBox>(invoice, "textBox_RFID");
                    rfid.Select();
                    Until(() => rfid.Text == number);
                    // The reader's tick ends by sending Enter to the box (SendKeys), a key that reaches no control under
                    // Xvfb here: it is pressed as it would arrive.
                    Call(invoice, "textBox_RFID_KeyDown", rfid, new KeyEventArgs(Keys.Enter));
                    Assert.Equal(customer, Get<ComboBox>(invoice, "comboBox_Customer").SelectedValue);
                    Assert.Equal((200000m, "بستانكار"), (Get<NumericEditBox>(invoice, "numericEditBox_MandehHesab").Value, Get<Label>(invoice, "label_BedBesMandehHesab").Text));
                });
            }, ("RFIDCardHasPort", true), ("RFIDCardPortName", "/dev/ttyUSB0"));
            File.Delete(card);
        }

        // ProductsList's Saba update (ProductUpdateForSabaModelAForm): the weighed product ticked is sent to the active
        // Saba scale, which keeps it: its line read back from the scale.
        [Fact]
        public void WeighedProductSentToSabaScale()
        {
            string scales = Path.Combine(Path.GetTempPath(), "saba-" + Guid.NewGuid().ToString("N")), ip = "10.4." + new Random().Next(1, 255) + "." + new Random().Next(1, 255);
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

        // InvoiceList's e-mail of a sale (the shop's Gmail account in the settings): the invoice's PDF goes to the
        // customer's address through smtp.gmail.com, whose stand-in gets the mail with the PDF attached.
        [Fact]
        public void InvoiceEmailedWithItsPdf()
        {
            string mails = Environment.GetEnvironmentVariable("MAIL_DIR"), email = "c" + DateTime.Now.ToString("HHmmssfff") + "@example.com", name = Unique("خريدار ايميل");
            Assert.NotNull(mails);
            int customer = Customer(name, email: email);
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
            settings.UpdateString("EmailName", "shop@gmail.com");
            // The password as SoftWareSettingForm stores it (EncryptionDA is internal).
            settings.UpdateString("EmailPassword", (string)typeof(SoftwareSettingDA).Assembly.GetType("Telbelor.DA.EncryptionDA").GetMethod("Encrypt", new[] { typeof(string), typeof(string) }).Invoke(null, new object[] { "secret", "ENCRYPTION_KEY_PLACEHOLDER" }));
            var before = new DirectoryInfo(mails).Exists ? Directory.GetFiles(mails, "*.eml") : new string[0];
            try
            {
                var list = new InvoiceList('F');
                Show(list, () =>
                {
                    Select(Get<DataGridView>(list, "dataGridView1"), "InvoiceId", id);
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

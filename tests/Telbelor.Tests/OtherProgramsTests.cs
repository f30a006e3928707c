using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The jobs that read another program's database on a connection of their own (its stand-in: stubs/OtherPrograms,
    // made by the SQL Server stand-in when first asked for), each through its screen as HomePage opens it, on rows the
    // test puts in that database; and the received opening cheques' print.
    public class OtherProgramsTests : ScreenTests
    {
        public OtherProgramsTests(CompanyDatabase db) : base(db) { }

        const string Arta = @"Data Source=.\SERVER2008;Initial Catalog=ArtaHesab98;Integrated Security=SSPI;";
        const string Radin = @"Data Source=.\KAHKESHANRADIN;Initial Catalog=Radin_MKII;Integrated Security=True";
        static object On(string conStr, string sql, params object[] args) => CompanyDatabase.ScalarOn(conStr, sql, args);
        static string Code(string head) => head + DateTime.Now.ToString("HHmmssfff");

        System.Collections.Generic.List<string> Codes(int product)
        {
            var r = new System.Collections.Generic.List<string>();
            using (var c = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("SELECT ProductCode FROM ProductCodes WHERE ProductId = @p0", c))
            {
                cmd.Parameters.AddWithValue("@p0", product);
                c.Open();
                using (var dr = cmd.ExecuteReader()) while (dr.Read()) r.Add(dr.GetString(0));
            }
            return r;
        }

        // HomePage built for user 1 behind its hardware-lock check (which refuses), its handler called as a click calls it.
        static void FromHome(string handler)
        {
            var home = new HomePage(HomePage.CurrentUser_Data);
            TakeQuit();
            try { Call(home, handler, null, EventArgs.Empty); }
            finally { home.Dispose(); }
        }

        // Arta's parties (codes under 130) become customers with their code, name, address and phone, as debtors
        // under 103/0001; its goods (codes under 170) are not among them.
        [Fact]
        public void ArtaPartiesImported()
        {
            string code = Code("130"), goods = Code("170"), name = Unique("رضايي");
            On(Arta, "INSERT INTO dcol3 (cod1, disp1, Address, Tel) VALUES (@p0, @p1, N'تبريز', N'0411555'), (@p2, N'برنج', N'', N'')", code, name, goods);
            try { FromHome("دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem_Click"); }
            finally { On(Arta, "DELETE FROM dcol3 WHERE cod1 IN (@p0, @p1)", code, goods); }
            Assert.Equal(name + " ", db.Scalar("SELECT FullName FROM Customer WHERE CustomerCode = @p0", code));
            Assert.Equal("تبريز", db.Scalar("SELECT Address FROM Customer WHERE CustomerCode = @p0", code));
            Assert.Equal("0411555", db.Scalar("SELECT OfficeTel FROM Customer WHERE CustomerCode = @p0", code));
            Assert.Equal("0001", db.Scalar("SELECT Moien_Code_Bed FROM Customer WHERE CustomerCode = @p0", code));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM Customer WHERE CustomerCode = @p0", goods)));
        }

        // Arta's goods become products with their code, name and retail price, their stock the sum of the
        // receipts of document kind 5, and their codes: the barcode, the made EAN-13 one and the extra ones.
        [Fact]
        public void ArtaGoodsImported()
        {
            string code = Code("170"), barcode = Code("62"), extra = Code("63"), name = Unique("چاي");
            On(Arta, "INSERT INTO dcol3 (cod1, disp1, barcode) VALUES (@p0, @p1, @p2)", code, name, barcode);
            On(Arta, "INSERT INTO mab_forosh (cod1, khordeh_f) VALUES (@p0, 125000)", code);
            On(Arta, "INSERT INTO buy_order (cod1, tedad, sh_sanad) VALUES (@p0, 3, 5), (@p0, 2, 5), (@p0, 40, 4)", code);
            On(Arta, "INSERT INTO chand_barcode (cod1, barcode) VALUES (@p0, @p1)", code, extra);
            AnswerMessage(DialogResult.OK);
            try { FromHome("دریافتکالاهاینرمافزارآرتاToolStripMenuItem_Click"); }
            finally { foreach (var t in new[] { "dcol3", "mab_forosh", "buy_order", "chand_barcode" }) On(Arta, "DELETE FROM " + t + " WHERE cod1 = @p0", code); }
            Assert.Contains("پایان عملیات", Messages);
            int product = Convert.ToInt32(db.Scalar("SELECT ProductId FROM Product WHERE ProductCode = @p0", code));
            Assert.Equal(name, db.Scalar("SELECT ProductName FROM Product WHERE ProductId = @p0", product));
            Assert.Equal(125000m, Convert.ToDecimal(db.Scalar("SELECT SalePrice FROM Product WHERE ProductId = @p0", product)));
            Assert.Equal(5m, Convert.ToDecimal(db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0", product)));
            string ean = new CommonDA().CreateEAN13Barcode("123" + code);
            Assert.Equal(new[] { barcode, ean, extra }.OrderBy(x => x), Codes(product).OrderBy(x => x));
        }

        // Baran's goods (its database named in the form, "Baran" as it opens) become products with their barcode as
        // the code, their name, current price and, as asked, their stock; the current products are kept.
        [Fact]
        public void BaranGoodsImported()
        {
            string barcode = Code("64"), name = Unique("شير");
            const string baran = @"Data Source=.\SERVER2008;Initial Catalog=Baran;Integrated Security=SSPI;";
            On(baran, "INSERT INTO ItemView (Name, Barcode, CurrentPrice, CurrentUnitCount) VALUES (@p0, @p1, 42000, 7)", name, barcode);
            try
            {
                Answered<InsertFromBaranForm>(f =>
                {
                    Get<CheckBox>(f, "checkBox_DelPreviuosData").Checked = false;
                    Get<CheckBox>(f, "checkBox_AddMojodi").Checked = true;
                    AnswerMessage(DialogResult.OK);
                    Click(f, "uiButton1");
                });
                FromHome("ConvertFromBaran_Click");
            }
            finally { On(baran, "DELETE FROM ItemView WHERE Barcode = @p0", barcode); }
            int product = Convert.ToInt32(db.Scalar("SELECT ProductId FROM Product WHERE ProductCode = @p0", barcode));
            Assert.Equal(name, db.Scalar("SELECT ProductName FROM Product WHERE ProductId = @p0", product));
            Assert.Equal(42000m, Convert.ToDecimal(db.Scalar("SELECT SalePrice FROM Product WHERE ProductId = @p0", product)));
            Assert.Equal(7m, Convert.ToDecimal(db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0", product)));
            Assert.True(Convert.ToInt32(db.Scalar("SELECT count(*) FROM Product")) > 1);
        }

        // RadinScaleList (HomePage's Radin scales): an MKII scale added is written to the scale link's database under
        // the number after its highest one, with its settings request (the booth named by the station number), and
        // shown in the list.
        [Fact]
        public void RadinMkiiScaleAdded()
        {
            int top = 100 + new Random().Next(100000);
            string ip = "10.6." + DateTime.Now.ToString("ss.fff").TrimStart('0');
            On(Radin, "INSERT INTO mkii.Scale (ScaleId, IP, Description) VALUES (@p0, N'10.6.0.1', N'1')", top);
            Answered<RadinScaleList>(list =>
            {
                Answered<RadinScaleForm>(f =>
                {
                    Get<TextBox>(f, "textBox_RadinScalIp").Text = ip;
                    Get<TextBox>(f, "textBox_RdinScalePort").Text = "5001";
                    Get<TextBox>(f, "textBox_Workstation_number").Text = "7";
                    Get<ComboBox>(f, "comboBox_Model").SelectedIndex = 1;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                Assert.Equal("Radin Advanced MKII", Row(Get<DataGridView>(list, "dataGridView1"), "RadinScalIp", ip).Cells["Model"].Value);
            });
            FromHome("فاکتورجدیدToolStripMenuItem_Click");
            Assert.Equal(top + 1, Convert.ToInt32(db.Scalar("SELECT RadinMKII_Id FROM RadinScale WHERE RadinScalIp = @p0", ip)));
            Assert.Equal(ip, On(Radin, "SELECT IP FROM mkii.Scale WHERE ScaleId = @p0", top + 1));
            Assert.Equal("غرفه 7", On(Radin, "SELECT GorfehName FROM mkii.SystemSetting s JOIN mkii.RequestScale r ON r.RequestId = s.RequestId WHERE r.ScaleId = @p0", top + 1));
        }

        // ProductsList's update of the Radin scales, sent to the MKII scales (SelectRadinScaleForm): a ticked scale
        // product goes to the scale link's database as a goods request for each MKII scale, with its PLU number,
        // name, code and price.
        [Fact]
        public void RadinMkiiScaleProductsSent()
        {
            int scale = 200000 + new Random().Next(100000), code = 10000 + new Random().Next(89999);
            while (new ProductDA().GetByCode(code.ToString()) != null) code++;
            db.Scalar("INSERT INTO RadinScale (RadinScalIp, RdinScalePort, Workstation_number, Model, RadinMKII_Id) VALUES (N'10.7.0.1', 1, 9, 1, @p0)", scale);
            string name = Unique("كره");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code.ToString(), ProductName = name, SalePrice = 56000, PluNo = 41, IsActive = true, Tarazoee = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            int id = new Product_AnbarDA().GetById(new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today })).ProductId;
            try
            {
                var list = new ProductsList();
                Show(list, () =>
                {
                    Answered<ProductUpdateForRadinForm>(f =>
                    {
                        Row(Get<DataGridView>(f, "dataGridView1"), "ProductId", id).Cells["IsSelect"].Value = true;
                        Answered<SelectRadinScaleForm>(s =>
                        {
                            Get<RadioButton>(s, "radioButton_RadinMKII").Checked = true;
                            Click(s, "uiButton1");
                        });
                        AnswerMessage(DialogResult.OK);
                        Click(f, "uiButton1");
                    });
                    Call(list, "UpdateRadin_Click", null, EventArgs.Empty);
                });
            }
            finally { db.Scalar("DELETE FROM RadinScale WHERE RadinMKII_Id = @p0", scale); }
            int request = Convert.ToInt32(On(Radin, "SELECT RequestId FROM mkii.RequestScale WHERE ScaleId = @p0", scale));
            Assert.Equal(2, On(Radin, "SELECT RequestTypeId FROM mkii.Request WHERE Id = @p0", request));
            Assert.Equal(name, On(Radin, "SELECT Name FROM mkii.Plu WHERE RequestId = @p0 AND PluId = 41", request));
            Assert.Equal(code.ToString(), On(Radin, "SELECT Barcode FROM mkii.Plu WHERE RequestId = @p0", request));
            Assert.Equal(56000, On(Radin, "SELECT UnitPrice FROM mkii.Plu WHERE RequestId = @p0", request));
        }

        // ProductsList's update of the Dibal scale (its link's database on the instance the settings name, a new company's
        // default SERVER2008): a ticked scale product's item, which the test put in the scale's items, gets the product's
        // name and price.
        [Fact]
        public void DibalScaleItemUpdated()
        {
            int code = 10000 + new Random().Next(89999);
            while (new ProductDA().GetByCode(code.ToString()) != null) code++;
            string name = Unique("پنير");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code.ToString(), ProductName = name, SalePrice = 98000, IsActive = true, Tarazoee = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            int id = new Product_AnbarDA().GetById(new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today })).ProductId;
            string dibal = "Data Source=" + System.Net.Dns.GetHostName() + @"\SERVER2008;Initial Catalog=OnlineSales;Integrated Security=SSPI;";
            On(dibal, "INSERT INTO DibalScaleItems (Code, Name1, Name2, Barcode, IranCode, Type, Price, ItemCode, AlterPrice, Sect, Grp, Vat, Logo) VALUES (@p0, N'قديم', N'', N'0', N'0', 1, 1000, 1, 1, 1, 0, 0, 0)", code);
            try
            {
                var list = new ProductsList();
                Show(list, () =>
                {
                    Answered<ProductUpdateForDibalForm>(f =>
                    {
                        var grid = Get<DataGridView>(f, "dataGridView1");
                        Row(grid, "ProductId", id).Cells["IsSelect"].Value = true;
                        AnswerMessage(DialogResult.OK);
                        Click(f, "uiButton1");
                    });
                    Call(list, "UpdateDibal_Click", null, EventArgs.Empty);
                });
                Assert.Equal(name, On(dibal, "SELECT Name1 FROM DibalScaleItems WHERE Code = @p0", code));
                Assert.Equal(98000, On(dibal, "SELECT Price FROM DibalScaleItems WHERE Code = @p0", code));
                Assert.Equal(1, On(dibal, "SELECT count(*) FROM DibalScaleItems WHERE Code = @p0", code));
            }
            finally { On(dibal, "DELETE FROM DibalScaleItems WHERE Code = @p0", code); }
        }

        // The received opening cheques' print (AvvaleDorehCheckList as HomePage's cheques-in button opens it) previews
        // the cheque with its back number, and '---' for its blank branch.
        [Fact]
        public void ReceivedOpeningChequesPrinted()
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "ملي" });
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'ك', @p0, @p0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("صادقي"));
            string number = Unique("R");
            db.Scalar("INSERT INTO [Check] (BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, DaryaftSanadId, PardakhtSanadId, VosoolSanadId, KharjSanadId, BargashtSanadId, SarfaslDestId, SarfaslSourceId, BankToBank) " +
                "VALUES (12, @p0, @p0, @p1, '', '', '77', @p2, 4000, '', 0, 0, @p3, 0, 1, 0, 0, 0, 0, 0, 0, 0)", new DateTime(2023, 1, 1), bank, number, customer);
            try
            {
                var list = new AvvaleDorehCheckList(false, 'F');
                System.Collections.Generic.List<DataTable> printed = null;
                Show(list, () =>
                {
                    Answered<AvvaleDorehCheckInAdvancedPrintForm>(f =>
                    {
                        Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                        Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                        printed = Previewed(() => Click(f, "button1"));
                    });
                    Call(list, "Print_toolStripButton_Click", null, EventArgs.Empty);
                });
                var row = printed.Single(t => t.TableName == "AvvaledoreCheckInDT").Rows.Cast<DataRow>().Single(r => (string)r["CheckNumber"] == number);
                Assert.Equal("12", Convert.ToString(row["BackNumber"]));
                Assert.Equal("---", row["BranchName"]);
                Assert.Equal(4000m, Convert.ToDecimal(row["Price"]));
            }
            finally { db.Scalar("DELETE FROM [Check] WHERE CheckNumber = @p0", number); }
        }
    }
}

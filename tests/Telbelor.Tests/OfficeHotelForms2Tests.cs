using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The data-transfer dialogs: the insurance diskette of a payroll month, the file for the data collector and the
    // goods of another program's database, each opened as its caller opens it and confirmed through its own button;
    // what it wrote is read back from the files or the database.
    [Collection("db")]
    public class OfficeHotelForms2Tests
    {
        readonly CompanyDatabase db;
        static int n;

        public OfficeHotelForms2Tests(CompanyDatabase db)
        {
            this.db = db;
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            SplashForm.myDataBase = "Welvevik1";
        }

        static string Unique(string s) => s + " " + (++n) + DateTime.Now.ToString("HHmmssfff");
        static T Get<T>(object o, string name) => BaseListForms2Tests.Get<T>(o, name);
        static void Ok(Form f) => Get<Button>(f, "uiButton1").PerformClick();
        static void Answer<T>(Action click, params Action<T>[] steps) where T : Form => BaseListForms2Tests.Answer(click, steps);

        static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "d3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // A month's insurance list (Kar_MonList's diskette button): the workshop's month and its person's work written
        // to the folder chosen; no folder is refused first.
        [Fact]
        public void InsuranceDiskOfTheMonthWritten()
        {
            var d = new DateTime(2023, 10, 1);
            int cust = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "6301", FirstName = "علي", LastName = "رضايي", FullName = "علي رضايي", ContactDate = DateTime.Today, IsActive = true }));
            int job = (int)db.Scalar("SELECT Job_Id FROM Tab_Job WHERE Job_Code = N'5'");
            string bimNo = "9" + DateTime.Now.ToString("HHmmssfff");
            long perId = new Bim_SpecDA().Insert(MyClientDATests.Row(new Bim_SpecDATA { CustomerId = cust, Per_Bim = bimNo, Per_BDate = d, Job_Id = job }));
            string karCode = "8" + DateTime.Now.ToString("mmssfff");
            long karId = new Kar_SpecDA().Insert(MyClientDATests.Row(new Kar_SpecDATA { Kar_Code = karCode, Kar_Name = "كارگاه, مركزي", Kar_Rate = 23 }));
            long id = new Kar_MonDA().Insert(MyClientDATests.Row(new Kar_MonDATA { Mon_YY = "1402", Mon_MM = "07", Mon_Kar_ID = karId, Mon_Bimeh = 1, Mon_TTotl = 36000000 }));
            new Kar_WorkDA().Insert(MyClientDATests.Row(new Kar_WorkDATA { ID = id, Per_ID = perId, Wor_Days = 30, Wor_Wage = 1200000, Wor_TotW = 36000000, Job_Id = job, HasWor_SDate = true, Wor_SDate = d, Wor_EDate = d }));
            string folder = Folder();

            Answer<GetDisketteForm>(() => new GetDisketteForm(new Kar_MonDA().GetById(id)).ShowDialog(), f =>
            {
                Get<TextBox>(f, "textBox_FilePath").Text = "";
                Ok(f);
            }, f =>
            {
                Assert.False(File.Exists(Path.Combine(folder, "Kar_Mon.txt")));
                Get<TextBox>(f, "textBox_FilePath").Text = folder;
                Ok(f);
            });
            string[] mon = File.ReadAllLines(Path.Combine(folder, "Kar_Mon.txt")).Single().Split(',');
            Assert.Equal(new[] { karCode, "كارگاه  مركزي" }, mon.Take(2));
            Assert.Equal(new[] { "1402", "07" }, mon.Skip(5).Take(2));
            Assert.Equal("36000000", mon[15]);
            string[] work = File.ReadAllLines(Path.Combine(folder, "Kar_Work.txt")).Single().Split(',');
            Assert.Equal(new[] { karCode, "1402", "07", bimNo, "علي", "رضايي" }, work.Take(6));
            Assert.Equal(new[] { "5", "انباردار" }, work.Skip(12).Take(2));
            Assert.Equal(new[] { "30", "1200000", "36000000" }, work.Skip(15).Take(3));
            Assert.Equal("1402/07/09", work[23]);
            Directory.Delete(folder, true);
        }

        // HomePage's data-collector entry: the products ticked written to Product.txt (code, name, price) in the
        // folder chosen; confirming with nothing ticked is refused first.
        [Fact]
        public void ProductsSentToTheDataCollector()
        {
            string code = "63" + (++n) + DateTime.Now.ToString("mmssfff");
            string name = Unique("پنير");
            Assert.Equal("", new Telbelor.DA.MyClient.MyClient_ProductDA(db.ConStr).Insert(MyClientDATests.Row(new Telbelor.Model.Data.MyClient.MyClient_ProductDATA { AnbarId = 1, ProductSubGroupId = 1, UOMId = 1, ProductCode = code, ProductName = name, SalePrice = 125000, IsActive = true })));
            string folder = Folder();

            Answer<SendToDataCollectorForm>(() => new SendToDataCollectorForm().ShowDialog(), f =>
            {
                Get<TextBox>(f, "textBox_FilePath").Text = folder;
                Ok(f);
            }, f =>
            {
                Assert.False(File.Exists(Path.Combine(folder, "Product.txt")));
                var row = Get<DataGridView>(f, "dataGridView_Product").Rows.Cast<DataGridViewRow>()
                    .Single(r => ((DataCollector_ProductDTO)r.DataBoundItem).ProductCode == code);
                ((DataCollector_ProductDTO)row.DataBoundItem).IsSelect = true;
                Ok(f);
            });
            Assert.Equal(new[] { code + "," + name + ",125000" }, File.ReadAllLines(Path.Combine(folder, "Product.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "Customer.txt")));
            Directory.Delete(folder, true);
        }

        // HomePage's conversion from the other program: its goods (a database named on this server, "Pishgaman" as the
        // form opens; its stand-in in stubs/OtherPrograms) brought in as products, the sale price from the list price
        // with the discount to the price sold at; no database name is refused first. The current products are kept.
        [Fact]
        public void GoodsOfTheOtherProgramBroughtIn()
        {
            string barcode = "64" + (++n) + DateTime.Now.ToString("mmssfff");
            string name = Unique("شير");
            const string pishgaman = @"Data Source=.\SQLEXPRESS;Initial Catalog=Pishgaman;Integrated Security=SSPI;";
            CompanyDatabase.ScalarOn(pishgaman, "INSERT INTO dbo.goods (Name, Barcode, Nerkh_foroosh, Main_price, day_kharid_price) VALUES (@p0, @p1, 90000, 100000, 70000)", name, barcode);
            try
            {

                Answer<ConvertFromPishgamanForm>(() => new ConvertFromPishgamanForm().ShowDialog(), f =>
                {
                    Get<TextBox>(f, "textBox_PishgamanDBName").Text = " ";
                    Ok(f);
                }, f =>
                {
                    Get<TextBox>(f, "textBox_PishgamanDBName").Text = "Pishgaman";
                    Get<CheckBox>(f, "checkBox_DelPreviuosData").Checked = false;
                    Ok(f);
                });
            }
            finally { CompanyDatabase.ScalarOn(pishgaman, "DELETE FROM dbo.goods WHERE Barcode = @p0", barcode); }
            Assert.Equal(name, db.Scalar("SELECT ProductName FROM Product WHERE ProductCode = @p0", barcode));
            Assert.Equal(100000m, Convert.ToDecimal(db.Scalar("SELECT SalePrice FROM Product WHERE ProductCode = @p0", barcode)));
            Assert.Equal(10m, Convert.ToDecimal(db.Scalar("SELECT PercentDiscount FROM Product WHERE ProductCode = @p0", barcode)));
            Assert.Equal(70000m, Convert.ToDecimal(db.Scalar("SELECT PurchasePrice FROM Product WHERE ProductCode = @p0", barcode)));
        }
    }
}

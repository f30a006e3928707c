using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The automatic financial screen (AutoMaliForm) and its accept dialog (AutoMaliAcceptForm): a voucher entered,
    // confirmed and saved, and read back as the vouchers list reads it to reopen it for edit.
    [Collection("db")]
    public class AutoMaliTests
    {
        readonly CompanyDatabase db;
        public AutoMaliTests(CompanyDatabase db)
        {
            this.db = db;
            HomePage.CurrentUser_Data = new UserDATA { UserId = 1, UserName = "مدير", SuperVisor = true, IsActive = true };
            SplashForm.myDataBase = "Welvevik";
        }

        static object Member(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        static T M<T>(object o, string name) => (T)Member(o, name);
        static void Click(object o, string name) => ((dynamic)Member(o, name)).PerformClick();
        static void Value(Form f, string box, decimal value) => ((dynamic)Member(f, box)).Value = value;

        // Runs `fill` on the first shown dialog of type T (that `which` takes, if given), once its caller has shown it.
        static Timer OnDialog<T>(Action<T> fill, Func<T, bool> which = null) where T : Form
        {
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (which == null || which(x)));
                if (f == null) return;
                t.Stop();
                t.Dispose();
                fill(f);
            };
            t.Start();
            return t;
        }

        // Opens AutoMaliForm through `open` until it stays up (its lock check refuses one open in nineteen) and
        // runs `fill` on it; the form is closed afterwards.
        internal static void OnAutoMaliForm(Action open, Action<AutoMaliForm> fill)
        {
            bool shown = false;
            for (int i = 0; i < 5 && !shown; i++)
            {
                AutoMaliForm._NoSagmali = false;
                // A form refused while loading is never seen: its timer is stopped, else it takes a later test's form.
                using (OnDialog<AutoMaliForm>(f =>
                {
                    // Refused by its lock check while loading, the form may still show here: it is opened again.
                    if (AutoMaliForm._NoSagmali) { f.Close(); return; }
                    shown = true;
                    try { fill(f); }
                    finally { f.Close(); if (f.Visible) f.Dispose(); }
                }))
                    try { open(); }
                    catch (ObjectDisposedException) { }
                // A refusal also calls Application.Exit: its quit is taken here, before the next dialog.
                ScreenTests.TakeQuit(shown);
            }
            Assert.True(shown, "AutoMaliForm was not opened");
        }

        // A receipt in cash from the customer chosen in the customers list (its "receive" opens AutoMaliForm), where
        // its menu's new party opens the customers list that adds one: parts that don't add up to the amount are
        // refused and save nothing; then AutoMaliAcceptForm confirms it and saves the voucher. Read back through SanadDA, its lines are cash (101) debited and the customer's account
        // credited, as the vouchers list reads them to reopen the voucher in AutoMaliForm.
        [Fact]
        public void CashReceiptSavedAsTheVouchersListReadsIt()
        {
            string tafzili;
            do tafzili = new Random().Next(1000, 9999).ToString();
            while ((int)db.Scalar("SELECT COUNT(*) FROM Customer WHERE Tafzili_Code_Bed = @p0", tafzili) > 0);
            var customer = new CustomerDA().GetById((int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) VALUES (@p0, N'مهدي', N'نادري', N'مهدي نادري', '103', '0001', @p0, '', '', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)", tafzili));
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            Func<object> saved = () => db.Scalar("SELECT MAX(SanadId) FROM Sanad WHERE Comment LIKE @p0", "%" + mark + "%");

            bool refused = false;
            string shownTotal = null;
            string party = "حساب " + mark;
            if ((int)db.Scalar("SELECT COUNT(*) FROM SellType") == 0) new SellTypeDA().Insert(new SellTypeDATA { SellTypeName = "عمده" });
            // The list is opened for each open: a refusal's Application.Exit disposes every form.
            OnAutoMaliForm(() =>
            {
                using (var list = CustomerChequeScreensTests.ListAt(customer.CustomerId))
                    ScreenTests.Call(list, "DaryaftAzCustomer_Click", null, EventArgs.Empty);
            }, f =>
            {
                OnDialog<Telbelor.WinUI.Lists.CustomersList>(l =>
                {
                    OnDialog<CustomersForm>(c => { M<TextBox>(c, "textBox_FirstName").Text = "رضا"; M<TextBox>(c, "textBox_LastName").Text = party; Click(c, "uiButton2"); });
                    Click(l, "New_toolStripButton");
                    l.Close();
                }, l => l.Modal);
                Click(f, "معرفیطرفحسابجدیدToolStripMenuItem");
                M<TextBox>(f, "textBox_Description").Text = "دريافت آزمون " + mark;
                Value(f, "numericEditBox_MablaghDaryafti", 150000m);
                Value(f, "numericEditBox_Naghd", 100000m);
                Click(f, "uiButton1");
                refused = !Application.OpenForms.OfType<AutoMaliAcceptForm>().Any() && saved() is DBNull;
                Value(f, "numericEditBox_Naghd", 150000m);
                OnDialog<AutoMaliAcceptForm>(a =>
                {
                    shownTotal = M<Label>(a, "label_TotalPriceValue").Text;
                    OnDialog<SabtSanadForm>(s => s.Close());
                    Click(a, "uiButton1");
                });
                Click(f, "uiButton1");
            });
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM Customer WHERE LastName = @p0", party));
            Assert.True(refused);
            Assert.Equal(string.Format("{0:N0}", 150000m), shownTotal);

            int id = Convert.ToInt32(saved());
            var sanad = new SanadDA().GetById(id);
            Assert.Equal(4, sanad.SanadType);
            Assert.True(sanad.SaveFromAuto);
            Assert.Contains(sanad.SanadDetails, d => d.Col_Code == "101" && d.Bed == 150000m);
            Assert.Contains(sanad.SanadDetails, d => d.Col_Code + d.Moien_Code + d.Tafzili_Code == "1030001" + tafzili && d.Bes == 150000m);

            // As the vouchers list reads a type 4 voucher back for edit (its own edit is behind its lock check): the
            // cash row's debit is the cash amount and the customer is found from the 103 row's codes.
            var customerRow = sanad.SanadDetails.Single(d => d.Col_Code == "103");
            Assert.Equal(customer.CustomerId, new CustomerDA().GetByColMoienTafziliBedehkaran(customerRow.Col_Code, customerRow.Moien_Code, customerRow.Tafzili_Code).CustomerId);
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The add/edit forms of the base lists (phone book, product groups, units, sell types, reception
    // types, broker levels, users) and of the settings page's SMS numbers and a product's other codes, each
    // opened as the program opens it: the list (or page) shown, its New or Edit button clicked, the dialog
    // filled and confirmed through its own buttons, the row read back through the DA and seen in the grid.
    [Collection("db")]
    public class BaseListForms2Tests
    {
        readonly CompanyDatabase db;
        static int n;

        public BaseListForms2Tests(CompanyDatabase db)
        {
            this.db = db;
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            // A company's own database ("_" marks a closed year's copy, whose lists refuse New).
            SplashForm.myDataBase = "Welvevik1";
        }

        static string Unique(string s) => s + " " + (++n) + DateTime.Now.ToString("HHmmssfff");

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static void Set(Form f, string box, string text) => Get<Control>(f, box).Text = text;
        static void Ok(Form f) => Get<Button>(f, "uiButton1").PerformClick();
        static string Error(Form f, string box) => Get<ErrorProvider>(f, "errorProvider1").GetError(Get<Control>(f, box));

        // Runs click, which opens a dialog of type T with ShowDialog, and answers the dialog: each step on a tick
        // of its own while the dialog stays open (so a refused confirm is seen still open); it must close after the last.
        public static void Answer<T>(Action click, params Action<T>[] steps) where T : Form
        {
            int done = 0;
            bool leftOpen = false;
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Message boxes are left to CompanyDatabase's closer.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal && x.GetType().Name != "MessageBoxForm");
                if (f == null) return;
                if (done < steps.Length) steps[done++](f);
                else { leftOpen = true; f.Close(); }
            };
            t.Start();
            click();
            t.Stop();
            Assert.True(done == steps.Length, typeof(T).Name + " was not opened or closed too early");
            Assert.False(leftOpen, typeof(T).Name + " stayed open");
        }

        static L Show<L>(L list) where L : Form
        {
            list.Show();
            Application.DoEvents();
            return list;
        }

        static void Click(Form list, string button) => Get<ToolStripButton>(list, button).PerformClick();

        static bool InGrid(Form list, string column, string value) =>
            Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[column].Value) == value);

        static void Select(Form list, string column, string value)
        {
            var g = Get<DataGridView>(list, "dataGridView1");
            var row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void PhoneBookPersonAddedAndEdited()
        {
            string last = Unique("رضايي");
            using (var list = Show(new PhoneBookList()))
            {
                Answer<PhoneBookForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Set(f, "textBox_FirstName", "علي");
                    Ok(f);
                }, f =>
                {
                    Assert.NotEqual("", Error(f, "textBox_LastName"));
                    Set(f, "textBox_LastName", last);
                    Set(f, "textBox_Mobile1", "09120000001");
                    Ok(f);
                });
                string full = "علي " + last;
                Assert.True(InGrid(list, "FullName", full));
                var da = new PhoneBookDA();
                int id = da.FindDTO("").Single(p => p.FullName == full).PhoneBookId;
                Assert.Equal("09120000001", da.GetById(id).Mobile1);
                Assert.True(da.GetById(id).IsActive);

                Select(list, "FullName", full);
                Answer<PhoneBookForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Assert.Equal(last, Get<TextBox>(f, "textBox_LastName").Text);
                    Set(f, "textBox_Tel1", "04133334444");
                    Ok(f);
                });
                Assert.Equal("04133334444", da.GetById(id).Tel1);
                Assert.Equal("09120000001", da.GetById(id).Mobile1);
            }
        }

        // PhoneBookList, which opens on the active people: of a group linked to the user, an active person is listed
        // and an inactive one is not.
        [Fact]
        public void PhoneBookInactiveOfUsersGroupNotListed()
        {
            string active = Unique("فعال"), inactive = Unique("غيرفعال");
            int group = new PhoneBookGroupDA().Insert(new PhoneBookGroupDATA { PhoneBookGroupName = Unique("گروه") });
            new PhoneBookGroupUserDA().Insert(new PhoneBookGroupUserDATA { PhoneBookGroupId = group, UserId = 1 });
            var da = new PhoneBookDA();
            da.Insert(MyClientDATests.Row(new PhoneBookDATA { FirstName = "رضا", LastName = active, FullName = "رضا " + active, PhoneBookGroupId = group, IsActive = true, ContactDate = DateTime.Today, BirthDate = DateTime.Today }));
            da.Insert(MyClientDATests.Row(new PhoneBookDATA { FirstName = "رضا", LastName = inactive, FullName = "رضا " + inactive, PhoneBookGroupId = group, IsActive = false, ContactDate = DateTime.Today, BirthDate = DateTime.Today }));
            using (var list = Show(new PhoneBookList()))
            {
                Assert.True(InGrid(list, "FullName", "رضا " + active));
                Assert.False(InGrid(list, "FullName", "رضا " + inactive));
            }
        }

        // PhoneBookGroupList's edit: the users' list opened and the dialog cancelled keeps the group's user links.
        [Fact]
        public void PhoneBookGroupUsersKeptWhenCancelled()
        {
            string name = Unique("گروه");
            int id = new PhoneBookGroupDA().Insert(new PhoneBookGroupDATA { PhoneBookGroupName = name });
            new PhoneBookGroupUserDA().Insert(new PhoneBookGroupUserDATA { PhoneBookGroupId = id, UserId = 1 });
            using (var list = Show(new PhoneBookGroupList()))
            {
                Select(list, "PhoneBookGroupName", name);
                Answer<PhoneBookGroupForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    typeof(PhoneBookGroupForm).GetMethod("checkedComboBox_User_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    Get<Button>(f, "uiButton2").PerformClick();
                });
            }
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM PhoneBookGroupUser WHERE PhoneBookGroupId = @p0", id));
        }

        static void SaveAndClose(Form f) => Get<Button>(f, "uiButton2").PerformClick();

        // The main group through its list, then a sub group under it through the sub group list: the code is
        // prefilled with the next free one, an edit renames.
        [Fact]
        public void ProductGroupsAddedAndEdited()
        {
            string main = Unique("لبنيات"), sub = Unique("ماست");
            var mainDA = new ProductMainGroupDA();
            using (var list = Show(new ProductMainGroupList()))
            {
                Answer<ProductMainGroupForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Assert.Equal(mainDA.RetMaxProductMainGroupCode(), Get<TextBox>(f, "textBox_ProductMainGroupCode").Text);
                    Set(f, "textBox_ProductMainGroupName", main);
                    SaveAndClose(f);
                });
                Assert.True(InGrid(list, "ProductMainGroupName", main));
                Select(list, "ProductMainGroupName", main);
                Answer<ProductMainGroupForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Set(f, "textBox_ProductMainGroupName", main + " 2");
                    SaveAndClose(f);
                });
            }
            var m = mainDA.FindDTO("").Single(g => g.ProductMainGroupName == main + " 2");
            using (var list = Show(new ProductSubGroupList(mainDA.GetById(m.ProductMainGroupId))))
            {
                Answer<ProductSubGroupForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Set(f, "textBox_ProductSubGroupName", sub);
                    SaveAndClose(f);
                });
                Assert.True(InGrid(list, "ProductSubGroupName", sub));
                Select(list, "ProductSubGroupName", sub);
                Answer<ProductSubGroupForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Set(f, "textBox_ProductSubGroupName", sub + " 2");
                    SaveAndClose(f);
                });
                Assert.True(InGrid(list, "ProductSubGroupName", sub + " 2"));
            }
            var s = new ProductSubGroupDA().FindDTOAll("").Single(g => g.ProductSubGroupName == sub + " 2");
            Assert.Equal(m.ProductMainGroupId, new ProductSubGroupDA().GetById(s.ProductSubGroupId).ProductMainGroupId);
        }

        // The name-only dialogs: the list inserts what New's dialog returns and updates what Edit's returns.
        [Theory]
        [InlineData(typeof(RoomPazireshTypeList), typeof(RoomPazireshTypeForm), "RoomPazireshTypeName")]
        [InlineData(typeof(SellTypeList), typeof(SellTypeForm), "SellTypeName")]
        public void NamedTypeAddedAndRenamed(Type listType, Type formType, string column)
        {
            string name = Unique("نوع");
            using (var list = Show((Form)Activator.CreateInstance(listType)))
            {
                Answer<Form>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Assert.IsType(formType, f);
                    Set(f, "textBox_" + column, name);
                    Ok(f);
                });
                Assert.True(InGrid(list, column, name));
                Select(list, column, name);
                Answer<Form>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Assert.Equal(name, Get<TextBox>(f, "textBox_" + column).Text);
                    Set(f, "textBox_" + column, name + " 2");
                    Ok(f);
                });
                Assert.True(InGrid(list, column, name + " 2"));
                Assert.False(InGrid(list, column, name));
            }
        }

        // UOMForm saves through UOMDA's Insert and Update and reloads UOMList's grid.
        [Fact]
        public void UnitAddedAndRenamed()
        {
            string name = Unique("كارتن");
            using (var list = Show(new UOMList()))
            {
                Answer<UOMForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Set(f, "textBox_UOMName", name);
                    SaveAndClose(f);
                });
                Assert.True(InGrid(list, "UOMName", name));
                Select(list, "UOMName", name);
                Answer<UOMForm>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Set(f, "textBox_UOMName", name + " 2");
                    SaveAndClose(f);
                });
                Assert.True(InGrid(list, "UOMName", name + " 2"));
            }
            Assert.Single(new UOMDA().FindDTO("").Where(u => u.UOMName.StartsWith(name)), u => u.UOMName == name + " 2");
        }

        // A broker at the top, then a broker under it: the list shows the upper broker, and the DA's walk up the
        // tree finds it.
        [Fact]
        public void BrokerLevelsPlacedInTheTree()
        {
            string top = Unique("واسطه"), under = Unique("واسطه");
            int Broker(string name) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FullName, Vaseteh, IsActive) VALUES (@p0, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "9" + n + DateTime.Now.ToString("mmssfff"), name);
            int topId = Broker(top), underId = Broker(under);
            void Place(Form list, int broker, int parent, string level) =>
                Answer<VasetehLevelForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Set(f, "textBox_LevelName", level);
                    Get<ComboBox>(f, "comboBox_Vaseteh").SelectedValue = broker;
                    Get<ComboBox>(f, "comboBox_ParentVaseteh").SelectedValue = parent;
                    Ok(f);
                });
            using (var list = Show(new VasetehLevelList()))
            {
                Place(list, topId, 0, "سطح 1");
                Place(list, underId, topId, "سطح 2");
                var rows = Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>();
                Assert.Equal(top, rows.Single(r => (string)r.Cells["VasetehName"].Value == top).Cells["ParentVasetehName"].Value);
                Assert.Equal(top, rows.Single(r => (string)r.Cells["VasetehName"].Value == under).Cells["ParentVasetehName"].Value);
            }
            Assert.Equal(new[] { topId }, new VasetehLevelDA().FindParentVasetehLevelIdUpToRootList(underId));
        }

        // The SMS numbers of the security settings page (shown once SMS is on): its New and Edit buttons open MobileNumberForm and save what it returns.
        [Fact]
        public void SmsNumberAddedAndEdited()
        {
            string note = Unique("مدير");
            var page = new Security_UserControl();
            using (var host = Show(new Form { Controls = { page } }))
            {
                Get<CheckBox>(page, "checkBox_SendSMS").Checked = true;
                var grid = Get<DataGridView>(page, "dataGridView_MobileNumber");
                Answer<MobileNumberForm>(() => Get<Button>(page, "button_NewMobile").PerformClick(), f =>
                {
                    Set(f, "textBox_MobileNumber", "09141112233");
                    Set(f, "textBox_Description", note);
                    Ok(f);
                });
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Description"].Value == note);
                Assert.Equal("09141112233", row.Cells["MobileNumber"].Value);
                grid.CurrentCell = row.Cells["MobileNumber"];
                Answer<MobileNumberForm>(() => Get<Button>(page, "button_EditMobile").PerformClick(), f =>
                {
                    Set(f, "textBox_MobileNumber", "09141112244");
                    Ok(f);
                });
                int id = (int)grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Description"].Value == note).Cells["MobileNumberId"].Value;
                Assert.Equal("09141112244", new MobileNumberDA().GetById(id).MobileNumber);

                // A click on the SMS users' list only opens it: the users chosen before stay chosen.
                new SMSOfUsersDA().Insert(new SMSOfUsersDATA { UserId = 1 });
                int chosen = new SMSOfUsersDA().FindDTO("").Count;
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(page, "checkedComboBox1"), new object[] { EventArgs.Empty });
                Assert.Equal(chosen, new SMSOfUsersDA().FindDTO("").Count);
            }
        }

        // ProductForm's New among the product's other codes: the code ProductCodeForm returns is stored for the
        // product in its store, with the product's own code as the original.
        [Fact]
        public void ProductOtherCodeAdded()
        {
            string code = "8" + DateTime.Now.ToString("HHmmssfff");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار"), AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("چاي"), SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            int id = new ProductDA().GetByCode(code).ProductId;
            using (var form = Show(new ProductForm(new Product_AnbarDA().GetByAnbarIdProductId(anbar, id), false)))
            {
                // The button sits on a tab page that is not shown: its Click handler is called as the click calls it.
                Answer<ProductCodeForm>(() => typeof(ProductForm).GetMethod("button7_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }), f =>
                {
                    Set(f, "textBox_ProductCode", code + "1");
                    Ok(f);
                });
                Assert.Contains(Get<DataGridView>(form, "dataGridView2").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["ProductCode"].Value) == code + "1");
            }
            var c = new ProductCodeDA().GetByCode(code + "1");
            Assert.Equal(id, c.ProductId);
            Assert.Equal(anbar, c.AnbarId);
            Assert.Equal(code, db.Scalar("SELECT OriginalProductCode FROM ProductCodes WHERE ProductCodeId = @p0", c.ProductCodeId));
        }

        static void Allow(Form f, string permission, bool allowed) =>
            Get<DataGridView>(f, "dataGridView_Access").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PermissionName"].Value == permission).Cells["Allowed"].Value = allowed;

        // A supervisor added with one access level; editing a supervisor asks for its password first (a wrong one
        // opens nothing), then its access is changed. UserDA keeps the password encrypted and reads it back as typed.
        [Fact]
        public void UserAddedAndSupervisorEditedAfterItsPassword()
        {
            string name = Unique("صندوقدار");
            var da = new UserDA();
            using (var list = Show(new UserList(false)))
            {
                Answer<UserForm>(() => Click(list, "New_toolStripButton"), f =>
                {
                    Set(f, "textBox_UserName", name);
                    Set(f, "textBox_UserPassword", "رمز-9");
                    Set(f, "textBox_RepeatPassword", "رمز-9");
                    Get<CheckBox>(f, "checkBox_SuperVisor").Checked = true;
                    Allow(f, "NewCustomer", true);
                    Ok(f);
                });
                Assert.True(InGrid(list, "UserName", name));
                int id = da.FindDTO("").Single(u => u.UserName == name).UserId;
                var u1 = da.GetById(id);
                Assert.Equal("رمز-9", u1.UserPassword);
                Assert.NotEqual("رمز-9", db.Scalar("SELECT UserPassword FROM Users WHERE UserId = @p0", id));
                Assert.True(u1.SuperVisor && u1.IsActive && u1.NewCustomer && !u1.EditCustomer);

                Select(list, "UserName", name);
                Answer<Form>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Assert.IsType<UserPasswordVerifingForm>(f);
                    Set(f, "textBox_Password", "رمز-8");
                    Ok(f);
                });
                Answer<Form>(() => Click(list, "Edit_toolStripButton"), f =>
                {
                    Set(f, "textBox_Password", "رمز-9");
                    Ok(f);
                }, f =>
                {
                    Assert.Equal(name, Get<TextBox>((UserForm)f, "textBox_UserName").Text);
                    Allow(f, "NewCustomer", false);
                    Allow(f, "EditCustomer", true);
                    Ok(f);
                });
                var u2 = da.GetById(id);
                Assert.True(!u2.NewCustomer && u2.EditCustomer && u2.SuperVisor);
                Assert.Equal("رمز-9", u2.UserPassword);
            }
        }
    }
}

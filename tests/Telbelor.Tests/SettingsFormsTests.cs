using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The settings, company and small value screens, each opened by its caller's handler as a click opens it, filled
    // and confirmed; what they save is read back through the DA the program reads it with.
    [Collection("db")]
    public class SettingsFormsTests
    {
        readonly CompanyDatabase db;
        public SettingsFormsTests(CompanyDatabase db)
        {
            this.db = db;
            if (HomePage.CurrentUser_Data == null) HomePage.CurrentUser_Data = new UserDA().GetById(1);
            if (SplashForm.myDataBase == null) SplashForm.myDataBase = "Welvevik1";
        }

        // HomePage built for user 1 as the start builds it, behind its hardware-lock check (which refuses): its menu
        // handlers are then called as their clicks call them. The refusal's Application.Exit leaves a quit message,
        // which a dialog that closes itself takes, so that it ends no dialog of the test.
        static HomePage home;
        static HomePage Home()
        {
            if (home != null) return home;
            home = new HomePage(HomePage.CurrentUser_Data);
            ScreenTests.TakeQuit();
            return home;
        }

        // A handler of a screen, called as its click calls it.
        static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { owner, EventArgs.Empty });

        // A control or field of a form, by name.
        static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        // Opens the dialog of type T through `open` (the caller's handler) and, once it is shown, answers it with `answer`,
        // which leaves it by its own buttons; a form still open after that is closed.
        static T Answer<T>(Action open, Action<T> answer) where T : Form
        {
            T shown = null;
            Exception failed = null;
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                shown = f;
                // What fails in the answer fails the test, not the caller's handler (which would show it in a box).
                try { answer(f); } catch (Exception e) { failed = e; }
                f.Close();
            };
            t.Start();
            open();
            t.Stop();
            t.Dispose();
            if (failed != null) throw new Exception(failed.Message, failed);
            Assert.NotNull(shown);
            return shown;
        }

        // ManualSanadForm's "fixed comment" and "fixed debit" items: the value typed is written into the voucher's rows
        // (here its one line, its account picked by a key in the account cell, before the empty line that Enter at its
        // credit added); an empty comment is refused.
        [Fact]
        public void ManualSanadFixedValues()
        {
            var sanad = new ManualSanadForm();
            sanad.Show();
            Application.DoEvents();
            var grid = Get<Janus.Windows.GridEX.GridEX>(sanad, "gridEX1");
            string account = ScreenTests.NewCol();
            Answer<Telbelor.WinUI.Lists.SarfaslList>(() => grid.GetType().GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyPressEventArgs(account[0]) }), f =>
            {
                var chart = Get<DataGridView>(f, "dataGridView1");
                chart.CurrentCell = chart.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SarfaslCode"].Value == account).Cells["SarfaslCode"];
                Get<Button>(f, "uiButton1").PerformClick();
            });
            grid.Col = grid.RootTable.Columns["Bes"].Index;
            grid.GetType().GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
            Answer<FixedStringValueForm>(() => Click(sanad, "FixedCommentLine_Click"), f =>
            {
                Click(f, "uiButton1_Click");
                Assert.True(f.Visible);
                Get<TextBox>(f, "textBox_FixedValue").Text = "بابت اجاره";
                Click(f, "uiButton1_Click");
            });
            Answer<FixedDecimalValueForm>(() => Click(sanad, "FixedBedValue_Click"), f =>
            {
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_FixedValue").Value = 250000m;
                Click(f, "uiButton1_Click");
            });
            grid.Row = 0;
            Assert.Equal("بابت اجاره", grid.GetValue("CommentLine"));
            Assert.Equal(250000m, Convert.ToDecimal(grid.GetValue("Bed")));
            sanad.Dispose();
        }

        // GhestForm's settings button: the interest and spacing saved, and the schedule recalculated from them (2 percent
        // a month on 1,200,000 in 12 monthly instalments: 100,000 + 24,000 each); a zero spacing is refused.
        [Fact]
        public void GhestSettings()
        {
            var ghest = new GhestForm();
            ghest.Show();
            Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(ghest, "numericEditBox_Price").Value = 1200000m;
            Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(ghest, "numericEditBox_Few").Value = 12;
            Answer<GhestSettingForm>(() => Click(ghest, "button2_Click"), f =>
            {
                Get<RadioButton>(f, "radioButton_Monthly").Checked = true;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_DarsadSood").Value = 2m;
                Get<ComboBox>(f, "comboBox_KindPay").SelectedIndex = 2;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_CountPay").Value = 0;
                Click(f, "uiButton1_Click");
                Assert.True(f.Visible);
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_CountPay").Value = 1;
                Click(f, "uiButton1_Click");
            });
            var da = new SoftwareSettingDA();
            Assert.Equal(0, da.GetIdByName("GhestSoodType"));
            Assert.Equal(0.02m, da.GetDecimalByName("DarsadSoodGhest"));
            Assert.Equal(2, da.GetIdByName("KindPayGhest"));
            Assert.Equal(1, da.GetIdByName("CountPayGhest"));
            var grid = Get<Janus.Windows.GridEX.GridEX>(ghest, "gridEX1");
            Assert.Equal(12, grid.RowCount);
            grid.Row = 0;
            Assert.Equal(124000m, Convert.ToDecimal(grid.GetValue("Price")));
            Assert.Equal(288000m, Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(ghest, "numericEditBox_TotalSood").Value));
            ghest.Dispose();
        }

        // HomePage's customer display item: this machine's display port and texts saved by host name, where the sales
        // forms read them; in use without a port is refused.
        [Fact]
        public void CustomerDisplaySettings()
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            Answer<CUstomerDisplayForm>(() => Click(Home(), "CutomerDisplaySetting_Click"), f =>
            {
                Get<CheckBox>(f, "checkBox_UseCustomerDisplay").Checked = true;
                Get<ComboBox>(f, "comboBox_PortName").Text = "";
                Click(f, "uiButton1_Click");
                Assert.True(f.Visible);
                Get<ComboBox>(f, "comboBox_PortName").Text = "COM3";
                Get<ComboBox>(f, "comboBox_BaudRate").SelectedItem = "9600";
                Get<ComboBox>(f, "comboBox_Parity").SelectedItem = "None";
                Get<ComboBox>(f, "comboBox_Databits").SelectedItem = "8";
                Get<TextBox>(f, "textBox_DisplayCustomerTitle").Text = "WELCOME";
                Click(f, "uiButton1_Click");
            });
            var da = new MyPcDefaultDA();
            Assert.True(da.GetBoolByName(pc, "UseCustomerDisplay"));
            Assert.Equal("COM3", da.GetStringByName(pc, "CustomerDisplayPortName"));
            Assert.Equal(5, da.GetIdByName(pc, "CustomerDisplayBaudRate"));
            Assert.Equal(2, da.GetIdByName(pc, "CustomerDisplayParity"));
            Assert.Equal(3, da.GetIdByName(pc, "CustomerDisplayDatabits"));
            Assert.Equal("WELCOME", da.GetStringByName(pc, "DisplayCustomerTitle"));
            // No display is on this machine: the sales forms of the other tests would write to it.
            da.UpdateBool(pc, "UseCustomerDisplay", false);
        }

        // HomePage's help items: the maker's pages open at the page the item names (contact: the site and e-mail), and
        // the software's identity card shows the start's serial and the business name.
        [Fact]
        public void HelpScreens()
        {
            Answer<CompanyForm>(() => Click(Home(), "ContactUs_Click"), f =>
            {
                Assert.Equal("ارتباط با شرکت", f.Text);
                Assert.Contains(SplashForm._SecurityEmailId, Get<Label>(f, "label_Contact").Text);
            });
            Answer<ShenasnamehForm>(() => Click(Home(), "شناسنامهنرمافزارToolStripMenuItem_Click"), f =>
            {
                Assert.Equal(SplashForm._Serial, Get<Label>(f, "label_SerialValue").Text);
                Assert.Equal(new SoftwareSettingDA().GetStringByName("MyName"), Get<Label>(f, "label_MyNameValue").Text);
            });
        }

        // HomePage's calendar item: this Shamsi month's days, each day's button named by its date for the day's events,
        // and stepped on to the next month (across the year's end as well).
        [Fact]
        public void EventCalendar()
        {
            string month = new CommonDA().MiladiToShamsi(DateTime.Now).Substring(0, 7);
            Answer<EventViewerForm>(() => Click(Home(), "Sabtevaghaye_Click"), f =>
            {
                Assert.Equal(month, Get<Label>(f, "label_Month").Text);
                var days = Get<Panel>(f, "panel_Month").Controls.OfType<EventViewer_Year_UserControl>().Single()
                    .Controls[0].Controls.OfType<PanelForYadavar_USControl>().Select(d => d.button_Event.Name).ToList();
                Assert.True(days.Count >= 29);
                Assert.Equal(month.Replace("/", "") + "01", days[0]);
                Click(f, "button_NextMonth_Click");
                int y = int.Parse(month.Substring(0, 4)), m = int.Parse(month.Substring(5, 2)) % 12 + 1;
                Assert.Equal((m == 1 ? y + 1 : y).ToString("0000") + "/" + m.ToString("00"), Get<Label>(f, "label_Month").Text);
            });
        }

        // HomePage's invoice print settings: the header's title and currency, printing after save and the footer's
        // caption saved where the invoice prints read them; the logo asked for with no logo chosen is refused.
        [Fact]
        public void InvoicePrintSettings()
        {
            Answer<InvoicePrintSettingForm>(() => Click(Home(), "تنظیماتچاپفاکتورToolStripMenuItem_Click"), f =>
            {
                Get<TextBox>(f, "textBox_TitleOfForosh").Text = "صورتحساب فروش";
                Get<TextBox>(f, "textBox_UnitMali").Text = "ريال";
                Get<CheckBox>(f, "checkBox_AutoPrintForosh").Checked = true;
                Get<CheckBox>(f, "checkBox_HasArm").Checked = true;
                Click(f, "uiButton1_Click");
                Assert.True(f.Visible);
                Get<CheckBox>(f, "checkBox_HasArm").Checked = false;
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = Get<TabPage>(f, "tabPage_Bottom");
                Application.DoEvents();
                Get<BottomSettingInvoicePrint_UserControl>(f, "m_BottomSettingInvoicePrint_UserControl").textBox1.Text = "بازارياب";
                Click(f, "uiButton1_Click");
            });
            var da = new InvoicePrintSettingDA();
            Assert.Equal("صورتحساب فروش", da.GetStringLowByName("TitleOfForosh"));
            Assert.Equal("ريال", da.GetStringLowByName("UnitMali"));
            Assert.True(da.GetBoolByName("AutoPrintForosh"));
            Assert.False(da.GetBoolByName("HasArm"));
            Assert.Equal("بازارياب", da.GetStringLowByName("TitleOfVaseteh"));
        }

        // HomePage's software settings: the company's details on the common page, a row limit on the invoice rows page
        // and the customers page (a settings user control, built when its node is chosen) saved where the program reads
        // them; an empty company name is refused.
        [Fact]
        public void SoftwareSettings()
        {
            Answer<SoftWareSettingForm>(() => Click(Home(), "TanzimateNarmafzar_Click"), f =>
            {
                Get<TextBox>(f, "textBox_MyName").Text = "";
                Click(f, "uiButton1_Click");
                Assert.True(f.Visible);
                Get<TextBox>(f, "textBox_MyName").Text = "فروشگاه نمونه";
                Get<TextBox>(f, "textBox_MyTel").Text = "021-12345678";
                var tree = Get<TreeView>(f, "treeView1");
                tree.SelectedNode = tree.Nodes["Node4"];
                Assert.True(Get<Panel>(f, "panel_InvoiceProduct").Visible);
                Get<CheckBox>(f, "checkBox_MaxFewInvoiceCheck").Checked = true;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_MaxFewInvoice").Value = 500m;
                tree.SelectedNode = tree.Nodes["Node1"];
                Application.DoEvents();
                var customers = Get<CustomerSetting_UserControl>(f, "m_CustomerSetting_UserControl");
                Get<TextBox>(customers, "textBox_DefaultNameTitle").Text = "جناب آقاي";
                Click(f, "uiButton1_Click");
            });
            // HomePage reloads the user after the screen and runs its start's user setup again, whose lock refusal asks
            // the program to quit once more.
            ScreenTests.TakeQuit();
            var da = new SoftwareSettingDA();
            Assert.Equal("فروشگاه نمونه", da.GetStringByName("MyName"));
            Assert.Equal("021-12345678", da.GetStringByName("MyTel"));
            Assert.True(da.GetBoolByName("MaxFewInvoiceCheck"));
            Assert.Equal(500m, da.GetDecimalByName("MaxFewInvoice"));
            Assert.Equal("جناب آقاي", da.GetStringByName("DefaultNameTitle"));
        }
    }
}

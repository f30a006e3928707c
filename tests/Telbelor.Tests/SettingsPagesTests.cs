using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The software settings' pages of the SMS, the barcode labels, the cheque print layouts and the handheld sale menu:
    // a value set on the page (its node chosen on HomePage's settings screen) and confirmed, then read where the program
    // reads it.
    public class SettingsPagesTests : ScreenTests
    {
        public SettingsPagesTests(CompanyDatabase db) : base(db) { }

        // HomePage's software settings, as its menu's click opens them, behind the hardware-lock check (which refuses):
        // the page of `node` chosen on the tree, `set` done on it and the screen confirmed.
        static void Saved<T>(string node, string page, Action<T> set) where T : Control
        {
            Exception failed = null;
            var home = new HomePage(HomePage.CurrentUser_Data);
            TakeQuit();
            try
            {
                Answer<SoftWareSettingForm>(f =>
                {
                    try
                    {
                        var tree = Get<TreeView>(f, "treeView1");
                        tree.SelectedNode = tree.Nodes[node];
                        Application.DoEvents();
                        set(Get<T>(f, page));
                        Click(f, "uiButton1");
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }
                    catch (Exception e) { failed = e; }
                });
                Call(home, "TanzimateNarmafzar_Click", null, EventArgs.Empty);
            }
            finally { home.Dispose(); }
            // HomePage runs its start's user setup again after the screen, whose lock refusal asks to quit once more.
            TakeQuit();
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }

        // The SMS page's take-away SMS switched on: a take-away quick sale of the restaurant (SpeedInvoiceList D, New,
        // paid in cash and saved) to a customer with a mobile queues its SMS in the SMS center (SMS on, sent by the
        // center: mode 1).
        [Fact]
        public void OuterInvoiceSMSQueued()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            Saved<SMSUserControl>("Node15", "m_SMSUserControl", page => Get<CheckBox>(page, "checkBox_InvoiceOuterSMS").Checked = true);
            Assert.True(new SoftwareSettingDA().GetBoolByName("InvoiceOuterSMS"));

            var settings = new SoftwareSettingDA();
            bool sms = settings.GetBoolByName("SendSMS");
            int how = settings.GetIdByName("NahveErsalSMS");
            settings.UpdateBool("SendSMS", true);
            settings.UpdateId("NahveErsalSMS", 1);
            var (anbar, p) = InvoiceSaveTests.Product(db, Unique("ساندويچ"), 2000);
            string mobile = "0912" + new Random().Next(1000000, 9999999);
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, OfficeMobile, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, @p1, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("مشتري"), mobile);
            int shiftId = (int)db.Scalar("INSERT INTO RestShift (ShiftName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("شيفت"));
            var list = new SpeedInvoiceList('D', false);
            try
            {
                InvoiceSaveTests.Show(list, () =>
                {
                    InvoiceSaveTests.AnswerInvoice(f =>
                    {
                        var customer = Get<ComboBox>(f, "comboBox_Customer");
                        customer.SelectedValue = cust;
                        Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                        Get<ComboBox>(f, "comboBox_Shift").SelectedValue = shiftId;
                        Get<CheckBox>(f, "checkBox_BiroonBar").Checked = true;
                        InvoiceSaveTests.Line(f, anbar, p, 1, 2000);
                        Get<NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                        Click(f, "button_ZakhirehFori");
                    });
                    Click(list, "New_toolStripButton");
                });
            }
            finally
            {
                settings.UpdateBool("SendSMS", sms);
                settings.UpdateId("NahveErsalSMS", how);
            }
            string queued = (string)db.Scalar("SELECT Message FROM SMSCenter WHERE Number = @p0 AND CustomerId = @p1 AND SendSMS = 0", mobile, cust);
            Assert.Contains("فاکتور بیرون بر فروش با مبلغ کل 2,000", queued);
        }

        // The barcode page: a layout saved as a new one under a name typed on a Persian keyboard (ی, ک), its label width
        // set and confirmed; the settings opened again show that layout with its width, and the layout that the label
        // print reads (BarcodeSettingRepDefaultName, BarcodeSettingDA by its name) has it.
        [Fact]
        public void BarcodeLayoutSaved()
        {
            string name = Unique("برچسب کوچک");
            Saved<BarcodeSetting_UserControl>("Node16", "m_BarcodeSetting_UserControl", page =>
            {
                Answer<AdvancedPrintSetupSaveasEditForm>(d =>
                {
                    Get<TextBox>(d, "textBox_ReportName").Text = name;
                    ((Button)d.AcceptButton).PerformClick();
                });
                Click(page, "button_SaveAS");
                Get<NumericEditBox>(page, "numericEditBox_LableWidth").Value = 45;
            });
            var settings = new SoftwareSettingDA();
            Assert.Equal(new CommonDA().SafeFarsiStr(name), settings.GetStringByName("BarcodeSettingRepDefaultName"));
            Saved<BarcodeSetting_UserControl>("Node16", "m_BarcodeSetting_UserControl", page =>
            {
                Assert.True(page.BarcodeSetting_DATA.Entered);
                Assert.Equal(45, Convert.ToInt32(Get<NumericEditBox>(page, "numericEditBox_LableWidth").Value));
            });
            Assert.Equal(45, new BarcodeSettingDA().GetByReportName(settings.GetStringByName("BarcodeSettingRepDefaultName")).LableWidth);
        }

        // The barcode page: a stored layout deleted on another PC while the page shows its tab; that tab chosen keeps the
        // values shown (the default layout's), and a field then edited changes them.
        [Fact]
        public void BarcodeLayoutDeletedElsewhereKeepsShownValues()
        {
            string name = new CommonDA().SafeFarsiStr(Unique("برچسب حذفي"));
            Assert.True(new BarcodeSettingDA().Insert(new BarcodeSettingDATA { ReportName = name }));
            Saved<BarcodeSetting_UserControl>("Node16", "m_BarcodeSetting_UserControl", page =>
            {
                var tabs = Get<TabControl>(page, "tabControl1");
                tabs.SelectedTab = tabs.TabPages["tabPage_Default"];
                var shown = page.BarcodeSetting_DATA;
                new BarcodeSettingDA().Delete(name);
                tabs.SelectedTab = tabs.TabPages[name];
                Get<NumericEditBox>(page, "numericEditBox_LableWidth").Value = 33;
                Assert.Same(shown, page.BarcodeSetting_DATA);
                Assert.Equal(33, shown.LableWidth);
            });
            Assert.Null(new BarcodeSettingDA().GetByReportName(name));
        }

        // The cheque print page: a stored layout chosen on its tabs, its first comment typed and confirmed: PrintCheckForm
        // offers the layout with that comment.
        [Fact]
        public void ChequeLayoutSaved()
        {
            string name = Unique("چك سپه");
            var layout = new CheckPrintTarhSettingDATA { ReportName = name };
            using (var bmp = new System.Drawing.Bitmap(60, 20))
            using (var ms = new System.IO.MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); layout.CheckImage = ms.ToArray(); }
            Assert.True(new CheckPrintTarhSettingDA().Insert(layout));
            Saved<CheckPrintSetting_UserControl>("Node17", "m_CheckPrintSetting_UserControl", page =>
            {
                var tabs = Get<TabControl>(page, "tabControl1");
                tabs.SelectedTab = tabs.TabPages[name];
                Get<TextBox>(page, "textBox_Comment1Value").Text = "بابت اجاره";
            });
            using (var print = new PrintCheckForm(DateTime.Now, 0))
            {
                print.Show();
                Get<ComboBox>(print, "comboBox_Tarh").SelectedItem = name;
                Assert.Equal("بابت اجاره", Get<TextBox>(print, "textBox_Comment1").Text);
                print.Close();
            }
        }

        // The handheld sale menu's page: the products of a menu tab and the first closing line of its print set and
        // confirmed, stored under the names the handheld's menu reads (Setup1, as the page's Load reads them).
        [Fact]
        public void HandheldMenuSettingsSaved()
        {
            Saved<PPCUserControl>("Node18", "m_PPCUserControl", page =>
            {
                Get<NumericEditBox>(page, "numericEditBox_FewProductInPPCTab").Value = 21;
                Get<TextBox>(page, "textBox_EndCommentPrintKamari1").Text = "نوش جان";
            });
            var settings = new SoftwareSettingDA();
            Assert.Equal(21, settings.GetIdByName("FewProductInPPCTab"));
            Assert.Equal("نوش جان", settings.GetStringByName("EndCommentPrintKamari1"));
        }
    }
}

/*
 * Calls every HomePage menu item, toolbar button, explorer-bar item, command-bar command, and the
 * dialogs its load and close create, in one new company database made by the NewCompany fixture.
 * It checks which screen each entry opens and which message boxes it shows. One HomePage is built
 * lazily by Home and shared by all cases. Click turns an entry string into an action that calls
 * the private handler by reflection with a sender like a real click's. Open runs that action while
 * a timer on the same thread records each new form, cancels message boxes, closes the screens, and
 * collects exceptions from Application.ThreadException. The theory then requires every recorded
 * box or exception to contain the case's notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.UI.CommandBars;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // A new company as the program names it (WelvevikN, chosen as SplashForm.myDataBase); afterwards the
    // collection's database is chosen again and the fixture's message-box closer, held by the tests, runs again.
    public class NewCompany : CompanyDatabase, IDisposable
    {
        /// <summary>
        /// Static because Keep runs while the base constructor's argument is evaluated, before any
        /// instance field exists.
        /// </summary>
        static string before, beforeName;
        /// <summary>
        /// The name ends in the time of day to the millisecond, so each run passes a fresh name to
        /// CompanyDatabase, and the program is pointed at it.
        /// </summary>
        public NewCompany() : base(Keep("Welvevik" + DateTime.Now.ToString("HHmmssfff"))) { SplashForm.myDataBase = Name; }
        static string Keep(string name) { before = SplashForm.ConStr; beforeName = SplashForm.myDataBase; return name; }
        /// <summary>
        /// Disposes the base database, restores the connection string and database name captured by
        /// Keep, and starts the closer that Home held at 1000 ms again.
        /// </summary>
        void IDisposable.Dispose() { Dispose(); SplashForm.ConStr = before; SplashForm.myDataBase = beforeName; Closer.Change(1000, 1000); }
    }

    // HomePage's entries, each called as a click calls it, behind the hardware-lock check (which refuses).
    [Collection("db")]
    public class HomePageEntriesTests : IClassFixture<NewCompany>
    {
        /// <summary>
        /// The fixture is only asked for so that xUnit creates the new company before the first
        /// case and disposes it after the last.
        /// </summary>
        public HomePageEntriesTests(NewCompany db) { }

        /// <summary>
        /// Built on first use and shared by every case; it stays open for the whole class.
        /// </summary>
        static HomePage home;
        /// <summary>
        /// Exception descriptions from the current Open; Open clears it before each entry.
        /// </summary>
        static readonly List<string> thrown = new List<string>();

        static HomePage Home()
        {
            if (home == null)
            {
                // Subscribed only once, since this runs only while home is null, so exceptions are
                // not recorded twice.
                Application.ThreadException += (s, e) => thrown.Add(Describe(e.Exception));
                // The start's settings, as the splash sets them before HomePage opens.
                new SplashForm().Dispose();
                // The fixture's message-box closer is held: boxes are read and closed here.
                NewCompany.Closer.Change(-1, -1);
                // The HomePage is constructed inside Open, so forms and boxes it shows while
                // loading are recorded and closed like any entry's. It is given user 1, which is
                // also stored as the current user.
                Open(() => home = new HomePage(HomePage.CurrentUser_Data = new UserDA().GetById(1)));
            }
            return home;
        }

        /// <summary>
        /// Type, message and the first stack line mentioning "Telbelor.", e.g.
        /// "NullReferenceException: ... @ at Telbelor.WinUI...". A missing stack trace, or one with
        /// no such line, leaves nothing after "@ ".
        /// </summary>
        static string Describe(Exception e) =>
            e.GetType().Name + ": " + e.Message + " @ " + (e.StackTrace ?? "").Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Contains("Telbelor.")) ;

        /// <summary>
        /// Invokes the named HomePage method on the shared instance; a handler's exception arrives
        /// wrapped in a TargetInvocationException, which Open unwraps.
        /// </summary>
        static object Call(string method, params object[] args) =>
            typeof(HomePage).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Home(), args);

        // The Click handlers wired to HomePage's menu items and buttons, each with the item it is wired to.
        static Dictionary<string, object> ClickHandlers(HomePage h)
        {
            // Maps each HomePage handler method name to the component whose Click it is subscribed
            // to.
            var r = new Dictionary<string, object>();
            // Every field of HomePage is read, but only those holding a ToolStripItem or a Control
            // go on.
            foreach (FieldInfo f in typeof(HomePage).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object c = f.GetValue(h);
                if (!(c is ToolStripItem || c is Control)) continue;
                object key = null;
                for (Type t = c.GetType(); t != null && key == null; t = t.BaseType)
                    key = (t.GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic) ?? t.GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic))?.GetValue(null);
                // Component.Events is non-public, so it is read through reflection to get the
                // component's handler list.
                var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
                // Components with no key or no Click subscribers are skipped.
                if (key == null || events[key] == null) continue;
                foreach (Delegate d in events[key].GetInvocationList())
                    if (d.Target == h && !r.ContainsKey(d.Method.Name)) r[d.Method.Name] = c;
            }
            return r;
        }

        // Calls an entry; returns the forms it opened (type names, in order) and the message boxes shown before
        // the screen was closed. Each new form is closed once seen (message boxes first, the newest first).
        static (List<string> screens, List<string> boxes) Open(Action click)
        {
            // Forms open before the click are ignored, except the hidden ones tracked below.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A form made before but hidden (Mono's file dialog keeps one form a dialog) counts once it is shown.
            var hidden = new HashSet<Form>(before.Where(f => !f.Visible));
            var screens = new List<string>();
            var boxes = new List<string>();
            // Per form, the number of ticks it has been seen on. -100 marks a box being answered
            // and -30 a screen being closed; both block further handling.
            var seen = new Dictionary<Form, int>();
            // closing turns true at the first screen closed; boxes after that are not recorded and
            // are answered Yes. lockRefused records that a box mentioned LockNotFound.
            bool closing = false, lockRefused = false;
            // Cleared here so that only exceptions raised by this entry are returned.
            thrown.Clear();
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // New forms not yet disposed, plus previously hidden forms that have since become
                // visible.
                var open = Application.OpenForms.Cast<Form>().Where(f => (!before.Contains(f) || hidden.Contains(f) && f.Visible) && !f.IsDisposed).ToList();
                foreach (Form f in open)
                {
                    // A form already known only has its tick count raised; new ones start at 0.
                    if (seen.ContainsKey(f)) { seen[f]++; continue; }
                    seen[f] = 0;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        // Box texts are trimmed and kept only until closing starts, so questions
                        // asked on close do not count as the entry's boxes.
                        if (!closing) boxes.Add(text.Trim());
                        lockRefused |= text.Contains("LockNotFound");
                    }
                    else screens.Add(f.GetType().Name);
                }
                // A box shown while a screen opens is closed unanswered; one asked while it closes ("are you sure?") is answered yes.
                Form box = open.LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    // A negative count means this box was already answered on an earlier tick and
                    // is waiting to close.
                    if (seen[box] < 0) return;
                    seen[box] = -100;
                    // The result is posted with BeginInvoke, so it is set from the message queue
                    // after this tick returns.
                    box.BeginInvoke(new Action(() => box.DialogResult = closing ? DialogResult.Yes : DialogResult.Cancel));
                    return;
                }
                // A screen is closed once it has been seen on ticks 0, 1 and 2, about 200 to 300
                // ms, the newest such form first.
                Form last = open.LastOrDefault(f => seen[f] >= 2);
                // If the close call returns false, the count is set back to 2 so that a later tick
                // tries again.
                if (last != null) { closing = true; seen[last] = -30; last.BeginInvoke(new Action(() => { if (!ScreenTests.FileDialogClick(last, last.Close)) seen[last] = 2; })); }
            };
            t.Start();
            // A modal screen blocks here until the timer closes it; an exception from the handler
            // is recorded by its inner exception.
            try { click(); }
            catch (TargetInvocationException e) { thrown.Add(Describe(e.InnerException)); }
            // A screen shown without ShowDialog stays open after the click: it is looked for a while longer.
            var until = DateTime.Now.AddSeconds(0.4);
            while (DateTime.Now < until || Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f) && !f.IsDisposed && f.Visible))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                if (DateTime.Now > until.AddSeconds(20)) break;
            }
            // The timer is stopped before leftovers are closed, so it does not act on forms being
            // disposed below.
            t.Stop();
            // A screen's own lock refusal calls Application.Exit: its quit, which would end the next case's dialog at once, is taken here.
            ScreenTests.TakeQuit();
            // Any new form still open, visible or not, is closed so the next case starts from the
            // same set of forms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) f.Close();
            ScreenTests.Finalized();
            // A screen that its own lock refusal closes in its constructor leaves Mono retrying its drop-down's handle,
            // in that case and later ones (the program itself ends there, with Application.Exit).
            boxes.AddRange(thrown.Where(x => !(x.StartsWith("ObjectDisposedException") && (lockRefused || !screens.Any(n => x.Contains("." + n + "'"))))));
            // Exceptions are returned among the boxes, so the theory's assertion fails on any that
            // does not contain the expected notice.
            return (screens, boxes);
        }

        // The forms HomePage_Load and HomePage_FormClosed open, created as they create them: the licence's year
        // ended over a month ago, or ends within a month; the opening-balance stage's first message; the year's
        // closing asked for its date, and the paid cheques cleared after it.
        static readonly Dictionary<string, Func<Form>> Opened = new Dictionary<string, Func<Form>>
        {
            ["HomePage_Load(EndTamdidForm)"] = () => new EndTamdidForm(31),
            ["HomePage_Load(AlarmPoshtibaniForm)"] = () => new AlarmPoshtibaniForm(29),
            ["HomePage_Load(FirstMessageForm)"] = () => new FirstMessageForm(),
            ["HomePage_FormClosed(BastaneHesabGetDateForm)"] = () => new BastaneHesabGetDateForm(),
            ["HomePage_FormClosed(GetAllCheckAfterEndDateVosoolBastaneHesabForm)"] = () => new GetAllCheckAfterEndDateVosoolBastaneHesabForm(1, true,
                new CheckDA().GetAllCheckPardakhtiAfterEndDateVosoolBastaneHesab(Convert.ToString(DateTime.Now).Substring(0, 10))),
        };

        // An entry as a click calls it: "handler" (a menu item's or button's Click, with the item it is wired to;
        // HomePage_Load's drop-down menu items get a MenuItem of their own), "handler(button, item or command key)".
        static Action Click(string entry)
        {
            // Home is called first, so the first entry of a run also builds the shared HomePage.
            HomePage h = Home();
            // Load and close dialogs are built and shown modally as the Opened table makes them;
            // no handler is called for these.
            if (Opened.TryGetValue(entry, out Func<Form> make)) return () => make().ShowDialog();
            int p = entry.IndexOf('(');
            // Example: "toolBar1_ButtonClick(ProductBTN)" gives handler "toolBar1_ButtonClick" and
            // key "ProductBTN"; the length minus p minus 2 drops both brackets. An entry without
            // "(" has no key.
            string handler = p < 0 ? entry : entry.Substring(0, p), key = p < 0 ? null : entry.Substring(p + 1, entry.Length - p - 2);
            object Field(string name) => typeof(HomePage).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h);
            switch (handler)
            {
                case "toolBar1_ButtonClick":
                    var tb = (ToolBar)Field("toolBar1");
                    // The toolbar is the sender, and the event arguments carry the button whose
                    // Name is the key; Single throws if there is none.
                    return () => Call(handler, tb, new ToolBarButtonClickEventArgs(tb.Buttons.Cast<ToolBarButton>().Single(b => b.Name == key)));
                case "explorerBar1_ItemClick":
                    var eb = (ExplorerBar)Field("explorerBar1");
                    // The item is searched by Key across all groups of the explorer bar.
                    return () => Call(handler, eb, new ItemEventArgs(eb.Groups.SelectMany(g => g.Items).Single(i => i.Key == key)));
                case "uiCommandBar_RestBar_CommandClick":
                case "uiCommandBar_NoRestBar_CommandClick":
                    // Both command bars' handlers get a null sender and a new UICommand made from
                    // the key.
                    return () => Call(handler, null, new CommandEventArgs(new UICommand(key)));
            }
            // Every other handler gets the component it is wired to. If none is wired, as with the
            // menu items HomePage_Load creates, it gets a new MenuItem named after the handler.
            ClickHandlers(h).TryGetValue(handler, out object sender);
            return () => Call(handler, sender ?? new MenuItem(handler), EventArgs.Empty);
        }

        // One case an entry, named by its handler and the screen it opens ("-": none, as the notice says); notice: a
        // part of the text of the code's own refusal or notice that the entry shows. Any other box or exception fails.
        [Theory]
        [InlineData("Moshtarian_Click", "CustomersList")]
        [InlineData("HesabeBanki_Click", "BankAccountList")]
        [InlineData("SarfaslhayeHesabdari_Click", "SarfaslList")]
        [InlineData("SodoreSanadeHesabdari_Click", "SanadList", "LockNotFound")]
        [InlineData("TanzimateNarmafzar_Click", "SoftWareSettingForm")]
        [InlineData("MoieneSandogh_Click", "Sarfasl1AdvancedPrintForm")]
        [InlineData("Moien_Click", "MoienOfCustomerAdvancedPrintForm")]
        [InlineData("DaftareKolMoienTafzili_Click", "Sarfasl1AdvancedPrintForm")]
        [InlineData("كالاToolStripMenuItem_Click", "ProductsList")]
        [InlineData("Fac1_Click", "InvoiceList")]
        [InlineData("ذخيرهوبازيابيكپيپشتيبانToolStripMenuItem_Click", "BackupRestoreForm", "LockNotFound")]
        [InlineData("button_ForiF_Click", "-")] // opens by the edition code the lock gives (TAG_CODE), which the refusing lock leaves empty
        [InlineData("موجوديبانكهاوصندوقهاToolStripMenuItem_Click", "BankSandoghAvvaleDorehList")]
        [InlineData("چكهايدادهشدهوگرفتهشدهسالقبلToolStripMenuItem_Click", "AvvaleDorehCheckList")]
        [InlineData("چكهايگرفتهشدهسالقبلToolStripMenuItem_Click", "AvvaleDorehCheckList")]
        [InlineData("اعلاموصولكليهچكهاToolStripMenuItem_Click", "VosoolCheckForm")]
        [InlineData("چكهايامانيToolStripMenuItem_Click", "TazminCheckList")]
        [InlineData("راهنماياستفادهازنرمافزارToolStripMenuItem_Click", "-")]
        [InlineData("گزارشاتعموميToolStripMenuItem_Click", "CommonReportForm")]
        [InlineData("گزارشاتآماريToolStripMenuItem_Click", "AmariReportForm")]
        [InlineData("مرورحسابهاToolStripMenuItem_Click", "MorooreHesabhaKolList", Skip = "MorooreHesabhaKolList reads the date of document 1, which a new company (opening-balance stage) has not made")]
        [InlineData("چكهايدريافتيوخرجشدهToolStripMenuItem_Click", "CheckInAndKharjiAdvancedPrintForm")]
        [InlineData("چكهايپرداختيToolStripMenuItem_Click", "CheckInAndKharjiAdvancedPrintForm")]
        [InlineData("كاردكسكالاToolStripMenuItem_Click", "ProductKardexForm")]
        [InlineData("كاردكسامانيهايپرداختيToolStripMenuItem_Click", "KardexAmaniForm")]
        [InlineData("كاردكسامانيهايدريافتيToolStripMenuItem_Click", "KardexAmaniForm")]
        [InlineData("ماندهامانيپرداختيToolStripMenuItem_Click", "ProductAmaniOutMandehAdvancedPrintForm")]
        [InlineData("ماندهامانيدريافتيToolStripMenuItem_Click", "ProductAmaniOutMandehAdvancedPrintForm")]
        [InlineData("TolidMenu_Click", "Invoice_TolidList")]
        [InlineData("انتخابعکسToolStripMenuItem_Click", "DialogForm")]
        [InlineData("ToolStripMenuItem_ShowBackGround_Click", "-")]
        [InlineData("ToolStripMenuItem_12Hour_Click", "-")]
        [InlineData("ToolStripMenuItem_24Hour_Click", "-")]
        [InlineData("ToolStripMenuItem_ShowTime_Click", "-")]
        [InlineData("ToolStripMenuItem_ShamsiNumric_Click", "-")]
        [InlineData("ToolStripMenuItem_GhamariNumeric_Click", "-")]
        [InlineData("ToolStripMenuItem_MiladiNumeric_Click", "-")]
        [InlineData("ToolStripMenuItem_ShamsiString_Click", "-")]
        [InlineData("ToolStripMenuItem_GhamariString_Click", "-")]
        [InlineData("ToolStripMenuItem_MiladiString_Click", "-")]
        [InlineData("ToolStripMenuItem_ShowDate_Click", "-")]
        [InlineData("ToolStripMenuItem_ShowUser_Click", "-")]
        [InlineData("ToolStripMenuItem_NoBackGround_Click", "-")]
        [InlineData("ToolStripMenuItem_ShowMoshakhase_Click", "-")]
        [InlineData("دفترروزنامهToolStripMenuItem_Click", "Sarfasl1AdvancedPrintForm")]
        [InlineData("ریزعملکردبانکToolStripMenuItem_Click", "Sarfasl1AdvancedPrintForm")]
        [InlineData("خلاصهوضعیتدفتریToolStripMenuItem_Click", "KholaseVaziyateDaftariForm")]
        [InlineData("میزانکلسودToolStripMenuItem_Click", "SoodForm", Skip = "SoodForm reads the date of document 1, which a new company (opening-balance stage, where HomePage disables the Reports menu) has not made")]
        [InlineData("ترازآزمایشیToolStripMenuItem_Click", "TarazAzmayeshiForm")]
        [InlineData("نمایشترازنامهToolStripMenuItem_Click", "TaraznamehEndmojodiTypeForm")]
        [InlineData("معرفیشرکتToolStripMenuItem_Click", "CompanyForm")]
        [InlineData("ContactUs_Click", "CompanyForm")]
        [InlineData("سایتشرکتToolStripMenuItem_Click", "-", "آیا به اینترنت متصل هستید")]
        [InlineData("SmsSite_Click", "-", "آیا به اینترنت متصل هستید")]
        [InlineData("MazayaSoftware_Click", "CompanyForm")]
        [InlineData("ResumeSoftware_Click", "-")]
        [InlineData("OtherVersion_Click", "CompanyForm")]
        [InlineData("شناسنامهنرمافزارToolStripMenuItem_Click", "ShenasnamehForm")]
        [InlineData("ToolStripMenuItem_RightMenu_Click", "-")]
        [InlineData("تنظیماتچاپفاکتورToolStripMenuItem_Click", "InvoicePrintSettingForm")]
        [InlineData("اصلاحموجودیبانکوصندوقToolStripMenuItem_Click", "EditAvvaleDorehCheckInOutCheckFormList")]
        [InlineData("افزودنچکهایدریافتیToolStripMenuItem_Click", "EditAvvaleDorehCheckInOutCheckFormList")]
        [InlineData("اصلاحموجودیبانکوصندوقToolStripMenuItem1_Click", "BankSandoghAvvaleDorehList", Skip = "BankSandoghAvvaleDorehList(false) reads the opening documents 1 and 2, which a new company (opening-balance stage, where this menu is removed) has not made")]
        [InlineData("TolidFormulaMenu_Click", "TolidFormulaList")]
        [InlineData("عواملافزايندهكاهندهToolStripMenuItem_Click", "AdjustmentList")]
        [InlineData("آشپزخانهToolStripMenuItem1_Click", "KitchenList")]
        [InlineData("عواملافزايندهكاهندهToolStripMenuItem1_Click", "AdjustmentList")]
        [InlineData("آشپزخانهToolStripMenuItem_Click_1", "KitchenList")]
        [InlineData("اقساطToolStripMenuItem_Click", "GhestList")]
        [InlineData("امورمالیاتوماتیکToolStripMenuItem_Click", "AutoMaliForm", "maybe LockNotFound")]
        [InlineData("صدورسندحسابداریToolStripMenuItem_Click", "ManualSanadForm")]
        [InlineData("معینکالاهاToolStripMenuItem_Click", "ProductsMoienForm")]
        [InlineData("درجپیاممتحرکToolStripMenuItem_Click", "MessagesList")]
        [InlineData("RestoranPrintSetting_Click", "Rest_SettingForm")]
        [InlineData("RestoranInvoice_Click", "RestInvoiceList")]
        [InlineData("RestoranSefareshi_Click", "RestInvoiceList")]
        [InlineData("FishPrinterSetting_Click", "SpeedInvoiceAdvancedPrintForm")]
        [InlineData("RestForiInvoice_Click", "SpeedInvoiceList")]
        [InlineData("UsersActions_Click", "UsersActionsList")]
        [InlineData("Location_Click", "RestInvoiceLocationList")]
        [InlineData("SendToDataCollector_Click", "SendToDataCollectorForm")]
        [InlineData("Havaleh_Click", "HavalehAnbarList")]
        [InlineData("MojodiAnbarha_Click", "StatusAnbarForm")]
        [InlineData("RestInvoiceComment_Click", "RestInvoiceCommentList")]
        [InlineData("RestShortCut_Click", "-")]
        [InlineData("NoRestShortCut_Click", "-")]
        [InlineData("UsersForosh_Click", "ForooshPreReportForm")]
        [InlineData("ErsalEmail_Click", "ErsalEmailForm")]
        [InlineData("DigiScale_Click", "ScaleList")]
        [InlineData("MHazineh_Click", "ExpenseCenterList")]
        [InlineData("EditCheckSpecification_Click", "EditCheck_In_OutList")]
        [InlineData("PrintCheck_Click", "PrintCheckForm")]
        [InlineData("CheckDesign_Click", "CheckDesignForm")]
        [InlineData("RemoteOrder_Click", "RemoteOrderList")]
        [InlineData("ForiArshiveS_Click", "OldSpeedInvoiceList")]
        [InlineData("ForiArshiveD_Click", "OldSpeedInvoiceList")]
        [InlineData("RemotePrinter_Click", "RemotePrinterList")]
        [InlineData("ChartReports_Click", "-")]
        [InlineData("MahanehReport_Click", "ChartOfFasliReportForm")]
        [InlineData("GardeshKoliKala_Click", "GardeshKoliKala_AdvancedPrintForm")]
        [InlineData("ProductOrder_Click", "ProductOrderList")]
        [InlineData("HavalehForMHazineh_Click", "HavalehAnbarMarkazHazinehList")]
        [InlineData("ToolStripMenuItem_LeftMenu_Click", "-")]
        [InlineData("RaasCheck_Click", "RaaseCheckForm")]
        [InlineData("MergeSanad_Click", "MergeSanadList")]
        [InlineData("button_TaeedSanogh_Click", "-")] // as button_ForiF_Click
        [InlineData("button_InvoiceRowComment_Click", "RestInvoiceCommentList")]
        [InlineData("Sabtevaghaye_Click", "EventViewerForm")]
        [InlineData("TolidFormulaFirstDoreh_Click", "TolidFormulaList")]
        [InlineData("EndDorehFirstDoreh_Click", "EndAvvaleDorehForm")]
        [InlineData("برگرداناطلاعاتبهجدولکالاToolStripMenuItem_Click", "-")]
        [InlineData("Cake_Click", "PaziraeeUnitList")]
        [InlineData("button_Ghabz_Click", "GhabzList")]
        [InlineData("DigiScaleAvvaleDoreh_Click", "ScaleList")]
        [InlineData("HourlyReport_Click", "ChartOfHourlyReportForm")]
        [InlineData("DailyChartReport_Click", "ChartOfDailyReportForm")]
        [InlineData("GroupCheck_Click", "CheckList")]
        [InlineData("DefineAndroidDevices_Click", "AndroidDeviceList")]
        [InlineData("VisitoMasir_Click", "AndroidMasirList")]
        [InlineData("Room_Click", "RoomList")]
        [InlineData("PaziresheMehman_Click", "ReceptionList")]
        [InlineData("button_PaziresheMehman_Click", "ReceptionList")]
        [InlineData("button_Room_Click", "RoomList")]
        [InlineData("ProductSumTedadi_Click", "ProductSumTedadiAdvancedPrintForm")]
        [InlineData("ShowProductKardexGroup_Click", "ProductKardexGroupForm")]
        [InlineData("ConvertFromBirilian_Click", "InsertFromBiriliaFROM")]
        [InlineData("ModirMianiToUserForm_Click", "UserList", "كپي پشتيبان")]
        [InlineData("ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem_Click", "TransferInformationInTwoDBForm")]
        [InlineData("حذففاکتورهایجاماندهازسالقبلToolStripMenuItem_Click", "-", "Welvevik4")] // the fourth company its code names: here there is none (CompanyTransferTests makes one)
        [InlineData("ProductEditList_Click", "ProductListiEditForm")]
        [InlineData("DesignDiscountCart_Click", "ProductDiscountCartDesignForm")]
        [InlineData("LotteryReport_Click", "LotteryReportList")]
        [InlineData("فاکتورجدیدToolStripMenuItem_Click", "RadinScaleList")]
        [InlineData("نمایشآدرسهایشبکهToolStripMenuItem_Click", "ClientCashList")]
        [InlineData("Branches_Click", "BranchesList")]
        [InlineData("PrintBarcodeListi_Click", "PrintBarcodeListiForm")]
        [InlineData("BankPos_Click", "BankPosForm")]
        [InlineData("KholaseFY_Click", "KholaseForoshVaBarghastForm")]
        [InlineData("MandehRialiAnbarByAve_Click", "MandehRialiAnbarByAveForm")]
        [InlineData("حقوقودستمزدToolStripMenuItem_Click", "SalaryMainForm")]
        [InlineData("RFIDKardexReport_Click", "RFIDKardexList")]
        [InlineData("AnbarGardani_Click", "AnbarGardaniList")]
        [InlineData("ConvertFromPishgaman_Click", "ConvertFromPishgamanForm")]
        [InlineData("AndroidInvoice_Click", "AndroidInvoiceList")]
        [InlineData("AndroidGetFromCustomer_Click", "AndroidGetFromCustomerList")]
        [InlineData("ConvertFromBaran_Click", "InsertFromBaranForm")]
        [InlineData("RFIDSetting_Click", "RFIDCardSettingForm")]
        [InlineData("ImportProductFromExcel_Click", "ImportProductFromExcelForm")]
        [InlineData("خواندنفایلاکسلToolStripMenuItem_Click", "ReadCustomerFromExcelForm")]
        [InlineData("CalcMaliatBarAvarezAfzoodeh_Click", "CalcMaliatBarAvarezAfzoodehList")]
        [InlineData("AmaliyateKhaseSandoghdar_Click", "AmaliateKhasSandoghOfPakhshForm")]
        [InlineData("VasetehLevel_Click", "VasetehLevelList")]
        [InlineData("ImportPakhshCustomerFromExcelFirstDoreh_Click", "ReadCorrectFromExcelFileForm")]
        [InlineData("ImportPakhshCustomerFromExcel_Click", "ReadCorrectFromExcelFileForm")]
        [InlineData("VasetehGroupForosh_Click", "VasetehGroupForoshForm")]
        [InlineData("ImportProductFromExcelFirstDoreh_Click", "ImportProductFromExcelForm")]
        [InlineData("UserForoshByProductGrouped_Click", "UserForoshGroupedByProductSubGroupIdForm")]
        [InlineData("دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem_Click", "-")]
        [InlineData("دریافتکالاهاینرمافزارآرتاToolStripMenuItem_Click", "-", "پایان عملیات")]
        [InlineData("MizaneKoleSoodProductGroup_Click", "SoodFormByProductMainSubGroupForm", Skip = "SoodFormByProductMainSubGroupForm reads the date of document 1, which a new company (opening-balance stage, where HomePage disables the Reports menu) has not made")]
        [InlineData("VasetehBedehkaranReport_Click", "VasetehBedehkaranForm")]
        [InlineData("BaskulMachin_Click", "MachinList")]
        [InlineData("BaskulInvoice_Click", "BaskulInvoiceList")]
        [InlineData("DashboardRemoteDevices_Click", "DashboardRemoteDevicesList")]
        [InlineData("AndroidPreInvoice_Click", "AndroidInvoiceList")]
        [InlineData("PublicPrinter_Click", "PublicRestPrinterList")]
        [InlineData("MalekGroup_Click", "MalekGroupList")]
        [InlineData("Meeting_Click", "MeetingList")]
        [InlineData("KartonParvandeh_Click", "KartonParvandehList")]
        [InlineData("EditListiAvvalehDorehKala_Click", "AnbarGardaniForm")]
        [InlineData("NoSefareshCustomerByVisitor_Click", "NoSefareshCustomerByVisitorList")]
        [InlineData("NovisitCustomerByVisitor_Click", "NovisitCustomerByVisitorList")]
        [InlineData("AndroidHavaleh_Click", "AndroidHavalehList")]
        [InlineData("JalvirioEkhtelafAnbargardani_Click", "JalvirioEkhtelafAnbargardaniForm")]
        [InlineData("label_NoGaranti_Click", "-")]
        [InlineData("SabaScale_Click", "ScaleSabaList")]
        [InlineData("PhoneBook_Click", "PhoneBookList")]
        [InlineData("SolriVel_Click", "SolriVelList")]
        [InlineData("MororeHesabha_Click", "MorooreHesabhaKolList", Skip = "MorooreHesabhaKolList reads the date of document 1, which a new company (opening-balance stage) has not made")]
        [InlineData("Mivitra_Click", "InvoiceMivitraReportForm")]
        [InlineData("Asnad_Click", "SanadAdvancedForm")]
        [InlineData("Kardex_Click", "ProductKardexForm")]
        [InlineData("Dafater_Click", "Sarfasl1AdvancedPrintForm")]
        [InlineData("Tolid_Click", "Invoice_TolidList")]
        [InlineData("TolidFormul_Click", "TolidFormulaList")]
        [InlineData("CalcInvoicePriceOfPrintingHouse_Click", "PrintingHouse_PRINTInvoice_HazinehCalcForm")]
        [InlineData("PrintingHouse_Click", "SefareshChapList")]
        [InlineData("UserDailyNote_Click", "UserDailyNoteList")]
        [InlineData("EdariReport_Click", "EdariReportList")]
        [InlineData("toolBar1_ButtonClick(ProductBTN)", "ProductsList")]
        [InlineData("toolBar1_ButtonClick(CustomerBTN)", "CustomersList")]
        [InlineData("toolBar1_ButtonClick(AccountBTN)", "BankAccountList")]
        [InlineData("toolBar1_ButtonClick(toolBarButton2)", "-")]
        [InlineData("toolBar1_ButtonClick(InvoiceBTN)", "InvoiceList")]
        [InlineData("toolBar1_ButtonClick(AutoMaliBTN)", "AutoMaliForm", "maybe LockNotFound")]
        [InlineData("toolBar1_ButtonClick(ManualSanadBTN)", "ManualSanadForm")]
        [InlineData("toolBar1_ButtonClick(SanadBTN)", "SanadList", "LockNotFound")]
        [InlineData("toolBar1_ButtonClick(BankSandoghBTN)", "BankSandoghAvvaleDorehList")]
        [InlineData("toolBar1_ButtonClick(CheckOutBTN)", "AvvaleDorehCheckList")]
        [InlineData("toolBar1_ButtonClick(CheckInBTN)", "AvvaleDorehCheckList")]
        [InlineData("toolBar1_ButtonClick(toolBarButton3)", "-")]
        [InlineData("toolBar1_ButtonClick(CheckBTN)", "VosoolCheckForm")]
        [InlineData("toolBar1_ButtonClick(toolBarButton1)", "-")]
        [InlineData("toolBar1_ButtonClick(TolidBTN)", "Invoice_TolidList")]
        [InlineData("toolBar1_ButtonClick(SoftwareSettingBTN)", "SoftWareSettingForm")]
        [InlineData("toolBar1_ButtonClick(ReportBTN)", "MoienOfCustomerAdvancedPrintForm")]
        [InlineData("toolBar1_ButtonClick(toolBarButton4)", "-")]
        [InlineData("toolBar1_ButtonClick(PrintingHouseBTN)", "SefareshChapList")]
        [InlineData("toolBar1_ButtonClick(EdariBTN)", "-")]
        [InlineData("toolBar1_ButtonClick(toolBarButton5)", "-")]
        [InlineData("toolBar1_ButtonClick(HelpBTN)", "-")]
        [InlineData("explorerBar1_ItemClick(SetupSoftware)", "-")]
        [InlineData("explorerBar1_ItemClick(UseSoftware)", "-")]
        [InlineData("explorerBar1_ItemClick(OtherMahsoolat)", "CompanyForm")]
        [InlineData("explorerBar1_ItemClick(MoarrfiSherkat)", "CompanyForm")]
        [InlineData("explorerBar1_ItemClick(ErtebatBaSherkat)", "CompanyForm")]
        [InlineData("explorerBar1_ItemClick(Website)", "-", "آیا به اینترنت متصل هستید")]
        [InlineData("explorerBar1_ItemClick(Mazaya)", "CompanyForm")]
        [InlineData("explorerBar1_ItemClick(MoarrefiTakhasosi)", "-")]
        [InlineData("explorerBar1_ItemClick(Shenasnameh)", "ShenasnamehForm")]
        [InlineData("uiCommandBar_RestBar_CommandClick(RestSpeedInvoice)", "SpeedInvoiceList")]
        [InlineData("uiCommandBar_RestBar_CommandClick(TaeedSandogh)", "-")] // checks the permission only
        [InlineData("uiCommandBar_RestBar_CommandClick(RestCommentMenu)", "RestInvoiceCommentList")]
        [InlineData("uiCommandBar_NoRestBar_CommandClick(SpeedInvoice)", "SpeedInvoiceList")]
        [InlineData("uiCommandBar_NoRestBar_CommandClick(TaeedSandogh)", "-")]
        [InlineData("HomePage_Load(EndTamdidForm)", "EndTamdidForm")]
        [InlineData("HomePage_Load(AlarmPoshtibaniForm)", "AlarmPoshtibaniForm")]
        [InlineData("HomePage_Load(FirstMessageForm)", "FirstMessageForm")]
        [InlineData("HomePage_FormClosed(BastaneHesabGetDateForm)", "BastaneHesabGetDateForm")]
        [InlineData("HomePage_FormClosed(GetAllCheckAfterEndDateVosoolBastaneHesabForm)", "GetAllCheckAfterEndDateVosoolBastaneHesabForm")]
        [InlineData("Khoroj_Click", "-")]
        public void EntryOpensItsScreen(string entry, string screen, string notice = "")
        {
            // Click runs before Open, so the HomePage's own construction, on the first case, is
            // already finished before this entry's timer starts.
            var (screens, boxes) = Open(Click(entry));
            // CustomersList's first open for a user fills the customers' full names once and closes in its Load:
            // whichever of its entries comes first opens it again.
            if (screen == "CustomersList" && screens.Count == 0) (screens, boxes) = Open(Click(entry));
            // "maybe " before a notice: the code shows it only at times (AutoMaliForm's lock check, one open in nineteen).
            bool maybe = notice.StartsWith("maybe ");
            // Example: "maybe LockNotFound" becomes the notice "LockNotFound" with maybe true.
            if (maybe) notice = notice.Substring(6);
            // Every box or exception must contain the notice; with an empty notice, any box or
            // exception fails the case.
            Assert.All(boxes, b => Assert.True(notice != "" && b.Contains(notice), "error box: " + b));
            // A notice without "maybe " must actually have been shown at least once.
            if (notice != "" && !maybe) Assert.NotEmpty(boxes);
            // "-" requires that no form other than message boxes opened; otherwise the named
            // screen must be among those seen.
            if (screen == "-") Assert.Empty(screens); else Assert.Contains(screen, screens);
        }

    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // What the screen tests share: user 1 signed in (as HomePage is opened for it after the lock's refusal), a
    // company named as the program names it (a name with "_" hides the lists' New and Edit), message boxes answered
    // on the thread that shows them, the dialogs a screen opens answered as a user answers them, and the rows of a
    // print preview (the Crystal stand-in's viewer shows the report's bound tables).
    [Collection("db")]
    public abstract class ScreenTests : IDisposable
    {
        protected readonly CompanyDatabase db;
        readonly Timer boxes = new Timer { Interval = 50 };

        protected ScreenTests(CompanyDatabase db)
        {
            this.db = db;
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            SplashForm.myDataBase = "Welvevik1";
            CompanyDatabase.Closer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            Messages.Clear();
            Answers.Clear();
            boxes.Tick += AnswerBoxes;
            boxes.Start();
        }

        // The test's garbage finalized while this thread waits: Mono's finalizer thread frees fonts and drawings
        // (libgdiplus, pango) while this thread draws, which has corrupted the heap now and then (the test host crashed).
        internal static void Finalized()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // The answers still waiting when a test ends (their dialog never came) are dropped, else they take a later
        // test's dialog.
        static readonly List<Timer> pending = new List<Timer>();
        static Timer Pending(Timer t) { pending.Add(t); return t; }

        public void Dispose()
        {
            pending.ForEach(t => t.Dispose());
            pending.Clear();
            boxes.Dispose();
            Finalized();
            CompanyDatabase.Closer.Change(1000, 1000);
        }

        // The texts of the message boxes shown; the answers given to the next ones, in turn (else Cancel).
        protected static readonly List<string> Messages = new List<string>();
        static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        protected static void AnswerMessage(params DialogResult[] rs) { foreach (var r in rs) Answers.Enqueue(r); }

        void AnswerBoxes(object sender, EventArgs e)
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible && x.DialogResult == DialogResult.None).ToArray())
            {
                string text = (string)Field(f, "msgbox_text");
                Messages.Add(text);
                if (Answers.Count == 0) Console.Error.WriteLine("MessageBox: " + text);
                f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Cancel;
            }
        }

        // Answers the next form of type T that is shown (a timer on this thread ticks in ShowDialog's loop); a form
        // still open after `act` is closed.
        protected static void Answer<T>(Action<T> act) where T : Form
        {
            var t = Pending(new Timer { Interval = 50 });
            t.Tick += delegate
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                t.Dispose();
                act(f);
                if (!f.IsDisposed && f.Visible && f.Modal) f.Close();
            };
            t.Start();
        }

        // The hardware lock's refusal calls Application.Exit: its quit, which would end the next dialog at once, is
        // taken by dialogs that close themselves, until one is shown (none when the caller's own dialog was).
        internal static void TakeQuit(bool taken = false)
        {
            // A dialog that the refusal disposed while it was opening throws from ShowDialog, which leaves Mono's thread
            // context on it: every drop-down made later (menus, combo lists) then fails to make its window. The program
            // ends there; here the context is cleared.
            object thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic).GetProperty("Current", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            var context = thread.GetType().GetProperty("Context", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (((ApplicationContext)context.GetValue(thread))?.MainForm?.IsDisposed == true) context.SetValue(thread, null);
            for (int i = 0; !taken && i < 5; i++)
            {
                var quit = new Form();
                quit.Shown += delegate { taken = true; quit.BeginInvoke(new Action(quit.Close)); };
                quit.ShowDialog();
                quit.Dispose();
            }
        }

        // The file the user picks in the next open-file dialog (Mono shows it as a form of its own): its folder typed
        // and opened first (the dialog may start in a folder that doesn't exist here, such as "c:\\" or the last one
        // Mono remembers, where Open accepts no file), then its name typed and Open clicked, again at each tick while the
        // dialog stays open (under load Mono's dialog, still reading the folder, has let the first Open pass).
        protected static void OpenFile(string file)
        {
            var t = Pending(new Timer { Interval = 50 });
            Form dialog = null;
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                if (f == null) return;
                ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
                Button open = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                if (name == null || open == null) return;
                FileDialogClick(f, () =>
                {
                    if (dialog != f)
                    {
                        dialog = f;
                        // Its end hides the dialog, which the next OpenFile's may show again for another file.
                        EventHandler hidden = null;
                        hidden = delegate { if (!f.Visible) { t.Dispose(); f.VisibleChanged -= hidden; } };
                        f.VisibleChanged += hidden;
                        name.Text = System.IO.Path.GetDirectoryName(file);
                    }
                    else name.Text = file;
                    open.PerformClick();
                });
            };
            t.Start();
        }

        // Mono's file dialog makes its folder's picture thumbnails on a thread that waits for this one while it holds a
        // lock, which changing the folder or closing the dialog takes here (runs hung on it): a click that may do either
        // holds that lock first, and is left for the next tick (false) while the thread has it.
        internal static bool FileDialogClick(Form dialog, Action click)
        {
            Control view = All(dialog).FirstOrDefault(c => c.GetType().Name == "MWFFileView");
            object thumbnails = view == null ? null : Field(view, "thumbCreator"), gate = thumbnails == null ? null : Field(thumbnails, "lockobject");
            if (gate != null && !System.Threading.Monitor.TryEnter(gate)) return false;
            try { click(); }
            finally { if (gate != null) System.Threading.Monitor.Exit(gate); }
            return true;
        }
        internal static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // The next font dialog (Mono shows it as a form of its own) confirmed with the size given picked in its list.
        protected static void FontSized(int size)
        {
            var t = Pending(new Timer { Interval = 50 });
            t.Tick += delegate
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                if (d == null) return;
                t.Dispose();
                var sizes = All(d).OfType<ListBox>().First(l => l.Items.Cast<object>().Any(i => Convert.ToString(i) == "72"));
                sizes.SelectedIndex = sizes.Items.Cast<object>().Select(Convert.ToString).ToList().IndexOf(size.ToString());
                All(d).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            t.Start();
        }

        // The next print dialog (Mono shows it as a form of its own) confirmed with the printer given, or the one it offers.
        protected static void PrinterChosen(string printer = null)
        {
            var t = Pending(new Timer { Interval = 50 });
            t.Tick += delegate
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                if (d == null) return;
                t.Dispose();
                if (printer != null) All(d).OfType<ComboBox>().Single().SelectedItem = printer;
                All(d).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            t.Start();
        }

        // The tables of the report that `open` shows in a preview (any form holding a report viewer), read when it is
        // shown; the preview is then closed. Empty when none was shown.
        protected static List<DataTable> Previewed(Action open)
        {
            var tables = new List<DataTable>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !before.Contains(x) && x.Visible).ToArray())
                {
                    var viewer = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Select(x => x.GetValue(f)).OfType<CrystalReportViewer>().FirstOrDefault();
                    if (viewer == null) continue;
                    t.Stop();
                    if (viewer.ReportSource is ReportDocument r) tables.AddRange(r.Tables());
                    f.Close();
                }
            };
            t.Start();
            open();
            var until = DateTime.Now.AddSeconds(10);
            while (t.Enabled && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            t.Dispose();
            return tables;
        }

        internal static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        protected static T Get<T>(object o, string name) => (T)Field(o, name);
        // A handler called as a click calls it (sender: the control it is wired to, if any).
        internal static object Call(object o, string name, params object[] args)
        {
            try { return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
        protected static void Click(object o, string name) => Call(o, name + "_Click", Field(o, name), EventArgs.Empty);
        protected static string Error(Form f, string control) => Get<ErrorProvider>(f, "errorProvider1").GetError(Get<Control>(f, control));
        // The values of a grid's column, as shown.
        protected static string[] Shown(DataGridView dv, string column) => dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        protected static string Unique(string s) => s + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        // The screen shown modally with `body` run once it is up; what body, the screen's events or an Answered dialog
        // throw fails the test.
        protected static void Show(Form screen, Action body)
        {
            Exception failed = null;
            answerFailed = null;
            System.Threading.ThreadExceptionEventHandler thrown = (s, e) => { failed = failed ?? e.Exception; screen.Close(); };
            Application.ThreadException += thrown;
            screen.Shown += delegate
            {
                screen.BeginInvoke(new Action(() =>
                {
                    try { body(); } catch (Exception e) { failed = failed ?? e; }
                    failed = failed ?? answerFailed;
                    if (!screen.IsDisposed) screen.Close();
                }));
            };
            try { screen.ShowDialog(); }
            finally { Application.ThreadException -= thrown; }
            screen.Dispose();
            failed = failed ?? answerFailed;
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }

        // Answer, with what the answer throws kept (its dialog then closed) and thrown by Show.
        protected static Exception answerFailed;
        protected static void Answered<T>(Action<T> act) where T : Form =>
            Answer<T>(f => { try { act(f); } catch (Exception e) { answerFailed = answerFailed ?? e; } });

        protected static DataGridViewRow Row(DataGridView dv, string column, object value) =>
            dv.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));

        protected static void Select(DataGridView dv, string column, object value) => dv.CurrentCell = Row(dv, column, value).Cells[column];

        // A new account of the chart's top level (a leaf: no account under it), under the first free code down from 989.
        internal static string NewCol(string name = "كل آزمون", int group = 1)
        {
            string col = FreeColCode();
            new SarfaslDA().Insert(new Telbelor.Model.Data.SarfaslDATA { SarfaslName = Unique(name), SarfaslCode = col, Col_Code = col, Moien_Code = "", Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = group, Eccense_GroupId = 1 });
            return col;
        }
        internal static string FreeColCode()
        {
            var da = new SarfaslDA();
            for (int c = 989; ; c--)
                if (da.GetColNameByCode(c.ToString()) == "") return c.ToString();
        }
    }
}

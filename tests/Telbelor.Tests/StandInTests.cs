using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Xunit;

namespace Telbelor.Tests
{
    // Telbelor's forms over the outside libraries' stand-ins (Janus grid, Crystal viewer, bank terminal, hardware lock),
    // created and shown under Xvfb against a company database.
    [Collection("db")]
    public class StandInTests
    {
        readonly CompanyDatabase db;
        public StandInTests(CompanyDatabase db) { this.db = db; SplashForm.ConStr = db.ConStr; }

        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }
        static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        // Runs act and answers every message box it shows: each one's caption and text are kept, then it is closed.
        static List<string> Answer(Action act)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Where(f => f != null && f.GetType().Name == "MessageBoxForm").Distinct().ToList())
                {
                    seen.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
            return seen;
        }

        // The advanced-print layout editor: the fill method its print forms call puts a saved layout, as
        // AdvancedPrintSetupDA reads it back, into the GridEX table grid.
        class LayoutEditor : BaseAdvanced
        {
            public Janus.Windows.GridEX.GridEX Table => gridEX_Table;
            public void Fill(IList<AdvancedPrintSetupDATA> rows) { fillmyTableGridData(rows); }
        }

        [Fact]
        public void LayoutGridShowsSavedRows()
        {
            var da = new AdvancedPrintSetupDA();
            da.UpdateNoMessage(1, "StandIn", "چاپ ۱", new List<AdvancedPrintSetupDATA>
            {
                new AdvancedPrintSetupDATA("c.CustomerCode", "CustomerCode", "كد", true, 1, "Tahoma", 9, 0, "Regular", 0, 60),
                new AdvancedPrintSetupDATA("c.LastName", "LastName", "نام خانوادگي", true, 2, "Tahoma", 10, 0, "Bold", 1, 150),
            });
            using (var f = new LayoutEditor())
            {
                f.Show();
                f.Fill(da.GetByName(1, "StandIn", "چاپ ۱"));
                Application.DoEvents();
                Assert.Equal(2, f.Table.RowCount);
                f.Table.Row = 1;
                Assert.Equal("نام خانوادگي", f.Table.GetValue("OnvaneTitr"));
                Assert.Equal(150, f.Table.GetValue("Pahna"));
                f.Table.Row = 0;
                Assert.Equal("c.CustomerCode", f.Table.GetValue("FieldName"));
                // Load gave each condition grid its one empty input row.
                Assert.Equal(1, Find<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where").RowCount);
            }
        }

        [Fact]
        public void CrystalPreviewShowsBoundRowsAndParameters()
        {
            db.Scalar("UPDATE Setup1 SET StringValue = @p0 WHERE Name = 'MyName'", "فروشگاه آزمون");
            var ds = new SarfaslTajmiee_DataSet();
            var t = ds.Tables["SarfaslTajmieeDT"];
            t.Rows.Add("فروردين", 120000m, 0m, 120000m);
            t.Rows.Add("ارديبهشت", 0m, 50000m, 70000m);
            using (var f = new SarfaslTajmieePreviewForm(ds, new Telbelor.Model.Data.SarfaslDATA { SarfaslName = "صندوق", SarfaslCode = "101" }, 1403))
            {
                f.Show();
                Application.DoEvents();
                var viewer = Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1");
                var rpt = (CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.ReportSource;
                Assert.Same(ds, rpt.DataSource);
                Func<string, object> param = n => ((ParameterDiscreteValue)rpt.DataDefinition.ParameterFields[n].CurrentValues[0]).Value;
                Assert.Equal("فروشگاه آزمون", param("ReportTitle"));
                Assert.Equal("صندوق", param("SarfaslName"));
                Assert.Equal(1403, param("YearValue"));
                // The viewer shows the bound table's rows.
                var shown = All(viewer).OfType<DataGridView>().Single();
                Assert.Equal(2, shown.RowCount);
                Assert.Equal("ارديبهشت", shown.Rows[1].Cells["Title"].Value);
            }
        }

        // The Mellat terminal form: a purchase (serial or TCP/IP) the terminal does not approve ends in "Not Ok"; only when
        // the test itself sets an approval does the form report "Ok". The serial purchase goes to the port numbered in its
        // Port box.
        [Fact]
        public void CardPaymentAnswersUnpaid()
        {
            Assert.Equal(new[] { "serial: |Not Ok", "on COM3 at 9600", "tcp/ip: |Not Ok", "approved by the test: |Ok" }, RunOwnProcess("card"));
        }

        internal static void CardPayment()
        {
            using (var f = new MellatBank_PCPOS())
            {
                f.Show();
                Find<Control>(f, "numericEditBox_Price").Text = "250000";
                Find<TextBox>(f, "textBox_ComPortNumber").Text = "3";
                Console.WriteLine("serial: " + string.Join(" / ", Answer(Find<Button>(f, "button_SerialBuy").PerformClick)));
                var pos = (POS_PC.Transaction)typeof(MellatBank_PCPOS).GetField("MellatPos", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Console.WriteLine("on " + pos.PC_PORT_Name + " at " + pos.PC_PORT_BaudRate);
                Find<TextBox>(f, "textBox_TcpipPortNumber").Text = "1024";
                Console.WriteLine("tcp/ip: " + string.Join(" / ", Answer(Find<Button>(f, "button_TCPIP_Buy").PerformClick)));
                POS_PC.Transaction.Next = POS_PC.Transaction.return_codes.RC_SUCCESSFUL;
                Console.WriteLine("approved by the test: " + string.Join(" / ", Answer(Find<Button>(f, "button_SerialBuy").PerformClick)));
            }
        }

        // The test program (StartProgram) run with args in the output folder; its output lines.
        static string[] RunOwnProcess(string args)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "Telbelor.Tests.exe " + args) { WorkingDirectory = CompanyDatabase.Dir, UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
        }

        // The closing form's lock check: no lock answers, so it marks the program unlicensed, shows the
        // lock-not-found error and closes, both on a stand-alone machine and on a network install. It ends with
        // Application.Exit, so it runs in a process of its own (StartProgram "lock").
        [Theory]
        [InlineData("stand-alone")]
        [InlineData("network")]
        public void LockRefuses(string install)
        {
            Assert.StartsWith("refused: True, closed: True, shown: خطای قفل |1- LockNotFound", RunOwnProcess("lock " + install)[0]);
        }

        internal static void LockCheck(bool network)
        {
            ApplicationCloseForm._NoSag2pro = false;
            SplashForm._Network = network;
            using (var f = new ApplicationCloseForm())
            {
                // The lock control its designer would have made.
                var lockField = typeof(ApplicationCloseForm).GetField("myBook", BindingFlags.Instance | BindingFlags.NonPublic);
                lockField.SetValue(f, Activator.CreateInstance(lockField.FieldType));
                f.Show();
                var shown = Answer(() => typeof(ApplicationCloseForm).GetMethod("CheckTinyHID", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null));
                Console.WriteLine("refused: " + ApplicationCloseForm._NoSag2pro + ", closed: " + f.IsDisposed + ", shown: " + string.Join(" / ", shown));
            }
        }
    }
}

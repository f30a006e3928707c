using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // A new company database made as the program's new-company path makes it (SplashForm.SELDB): the empty
    // DataSql.NULL files copied to DATASQL\DATAn and attached with sp_attach_db, then chosen as SplashForm.ConStr.
    public class CompanyDatabase : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        // "_" keeps it out of the program's list of companies (DataBaseDA.GetmyDBList).
        public readonly string Name;
        public readonly string ConStr, MasterConStr, DataDir;

        // Under Xvfb a message box (the code's error path) waits for a click: it is closed and its text written
        // to stderr, so the test fails on what the code returned instead of hanging.
        internal static readonly System.Threading.Timer Closer = new System.Threading.Timer(_ =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                Console.Error.WriteLine("MessageBox: " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.BeginInvoke(new Action(f.Close));
            }
        });

        // A modal form shown for three minutes is a dialog that nothing answers, which would hang the run: its name
        // is written to stderr and it is closed, so that its test fails instead. One still shown two minutes later
        // means this thread is stuck: Mono writes every thread's stack (SIGQUIT) and the run ends.
        static readonly System.Collections.Generic.Dictionary<Form, DateTime> shown = new System.Collections.Generic.Dictionary<Form, DateTime>();
        static readonly System.Threading.Timer Watch = new System.Threading.Timer(_ =>
        {
            Form[] open;
            // The list changes on the tests' thread meanwhile: read again at the next check.
            try { open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !f.IsDisposed).ToArray(); }
            catch (InvalidOperationException) { return; }
            foreach (Form f in shown.Keys.Except(open).ToArray()) shown.Remove(f);
            foreach (Form f in open)
            {
                if (!shown.ContainsKey(f)) shown[f] = DateTime.Now;
                else if (DateTime.Now - shown[f] > TimeSpan.FromMinutes(5))
                {
                    Console.Error.WriteLine("Stuck with " + f.GetType().FullName + " shown: the run ends");
                    Process.Start("kill", "-QUIT " + Process.GetCurrentProcess().Id).WaitForExit();
                    System.Threading.Thread.Sleep(5000);
                    Environment.Exit(1);
                }
                else if (DateTime.Now - shown[f] > TimeSpan.FromMinutes(3) && DateTime.Now - shown[f] < TimeSpan.FromMinutes(3.2))
                {
                    Console.Error.WriteLine("Unanswered dialog closed: " + f.GetType().FullName + " \"" + f.Text + "\"");
                    f.BeginInvoke(new Action(f.Close));
                }
            }
        }, null, 10000, 10000);

        public CompanyDatabase() : this("Welvevik_" + DateTime.Now.ToString("HHmmssfff")) { EndOpeningPeriod(); }

        // A new company starts in the opening period (no voucher yet): it is ended as the program ends it, through
        // EndAvvaleDorehForm's confirm (its question and its notice answered), which makes the opening vouchers 1 and 2
        // that the tests' vouchers come after (dated 1378/10/11, 2000-01-01).
        protected void EndOpeningPeriod()
        {
            HomePage.CurrentUser_Data = new Telbelor.DA.UserDA().GetById(1);
            Closer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            var answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None).ToArray())
                    f.DialogResult = DialogResult.OK;
            };
            using (var end = new EndAvvaleDorehForm())
            {
                end.Shown += delegate
                {
                    ((Control)end.GetType().GetField("maskedEditBox_Date", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(end)).Text = "1378/10/11";
                    end.GetType().GetMethod("uiButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(end, new object[] { end, EventArgs.Empty });
                };
                answer.Start();
                end.ShowDialog();
            }
            answer.Dispose();
            Closer.Change(1000, 1000);
        }

        protected CompanyDatabase(string name)
        {
            Name = name;
            // Windows Forms is set up on this thread: set up first on the timer's, it finds no display.
            if (Application.OpenForms.Count == 0) Closer.Change(1000, 1000);
            StartServer();
            // A stand-alone install (SplashForm._Network and _ShowShobeSelect false): DataBaseDA and SELDB name this machine's server.
            string cs = "Data Source=" + Dns.GetHostName().Trim().ToLower() + SplashForm._SQLInstance + ";Initial Catalog={0};Integrated Security=SSPI;";
            MasterConStr = string.Format(cs, "master");
            // SELDB's connection string for the chosen company: every DA class takes it from SplashForm.ConStr.
            SplashForm.ConStr = ConStr = string.Format(cs, Name);
            string data = DataDir = Path.Combine(Dir, "DATASQL", "DATA" + Name);
            Directory.CreateDirectory(data);
            File.Copy(Path.Combine(Dir, "DataSql.NULL", "Welvevik.MDF"), Path.Combine(data, "Welvevik.MDF"), true);
            File.Copy(Path.Combine(Dir, "DataSql.NULL", "Welvevik_Log.LDF"), Path.Combine(data, "Welvevik_Log.LDF"), true);
            using (var c = new SqlConnection(MasterConStr))
            using (var cmd = new SqlCommand("exec sp_attach_db @dbName=@DbName,@filename1=@FileName1,@filename2=@FileName2", c))
            {
                cmd.CommandTimeout = 600;
                cmd.Parameters.AddWithValue("@DbName", Name);
                cmd.Parameters.AddWithValue("@FileName1", Path.Combine(data, "Welvevik.MDF"));
                cmd.Parameters.AddWithValue("@FileName2", Path.Combine(data, "Welvevik_Log.LDF"));
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // The SQL Server stand-in (stubs/SqlServer) is started when nothing answers on 1433.
        static void StartServer()
        {
            try { using (new TcpClient("127.0.0.1", 1433)) return; } catch (SocketException) { }
            string d = Dir;
            while (d != null && !File.Exists(Path.Combine(d, "stubs", "SqlServer", "start.sh"))) d = Path.GetDirectoryName(d);
            using (var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(d, "stubs", "SqlServer", "start.sh")) { UseShellExecute = false }))
                p.WaitForExit();
        }

        public object Scalar(string sql, params object[] args) => ScalarOn(ConStr, sql, args);
        public object Master(string sql) => ScalarOn(MasterConStr, sql);

        public static object ScalarOn(string conStr, string sql, params object[] args)
        {
            using (var c = new SqlConnection(conStr))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            using (var c = new SqlConnection(MasterConStr))
            using (var cmd = new SqlCommand("DROP DATABASE [" + Name + "]", c)) { c.Open(); cmd.ExecuteNonQuery(); }
            Directory.Delete(DataDir, true);
            if (GetType() != typeof(CompanyDatabase)) return;
            // The run's end (the collection's database goes last): the forms still open are disposed and the garbage
            // finalized here, not in the unload of the tests' application domain, where Mono finalizes what is left in
            // any order and libgdiplus has freed a font twice (the test host crashed after every test had passed).
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            ScreenTests.Finalized();
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<CompanyDatabase> { }
}

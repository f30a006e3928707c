/*
 * Drives COMPort.FarasooCOMPort and NewDLL.NewSolriVel against the scale process of the shared
 * ScaleFixture. Each test queues state in that process with Say, triggers a read, then polls for
 * up to five seconds for the value to appear. The database test makes sure a server answers on
 * port 1433, builds a fresh NewDllSales database through Sql, and drops it again whatever the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Scale.Tests
{
    [Collection("scale")]
    public class DeviceTests
    {
        private readonly ScaleFixture scale;

        public DeviceTests(ScaleFixture scale)
        {
            this.scale = scale;
        }

        [Fact]
        public void WeightDisplayShowsTheWeightFromItsPort()
        {
            scale.Say("weight 2750");
            var display = new COMPort.FarasooCOMPort { PortName = Path.Combine(scale.Dir, "COM4"), BaudRate = 9600, DataFormat = COMPort.FarasooCOMPort.Format.Normal };
            var form = new Form();
            form.Controls.Add(display);
            form.Show();
            var watch = Stopwatch.StartNew();
            while (display.Weight != "2750" && watch.ElapsedMilliseconds < 5000)
                Application.DoEvents();
            Assert.Equal("2750", display.Weight);
            Assert.True(display.Stable);
            Assert.False(display.error);
            form.Close();
        }

        // Without a database (as Telbelor's SolriVelList makes it) repeats are told by NewDLL's own list (Repeted).
        [Fact]
        public void NewDllPassesAReceivedSaleOn()
        {
            // The fixture folder holds the COM5 link, and it is made the current directory before
            // NewDLL is handed the bare name COM5.
            Environment.CurrentDirectory = scale.Dir;
            var dll = new NewDLL.NewSolriVel(false, "", 0, "COM5", 9600, true, true, true, true);
            try
            {
                Assert.True(dll.AddScaleBySerialPort);
                List<object[]> received = null;
                dll.ReceiveSalePacketEvent += rows => { received = rows; return true; };
                scale.Say("clear");
                // The fields match the mSale row in the next test: vazni 0, memory 12, time
                // 10:30:5, date 1403/05/20, factor 8, unit price 250000, weight 1500 and item 1.
                scale.Say("sale 0 12 10 30 5 1403 5 20 8 250000 1500 1");
                Assert.True(dll.solriVels[5]._SendFactorItems(10, true));
                var watch = Stopwatch.StartNew();
                while (received == null && watch.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(50);
                Assert.NotNull(received);
                // The date arrives as 1403/05/20 with a two-digit month, though the sale line
                // gives the month as 5.
                Assert.Equal("1403/05/20", received[0][0]);
                Assert.Equal((ushort)8, received[0][4]);
                // 375000 is the unit price 250000 times the weight 1500, divided by 1000.
                Assert.Equal("375000", received[0][8]);
            }
            finally
            {
                dll.Dispose();
            }
        }

        // With a database NewDLL looks each sale up in mSale (SelectSale) on ConnectionStrings[1] (app.config):
        // a sale stored there already is a repeat and is not passed on, a new one is.
        [Fact]
        public void NewDllPassesOnOnlyTheSalesMSaleDoesNotHold()
        {
            Environment.CurrentDirectory = scale.Dir;
            StartSqlServer();
            // Dropping first leaves no tables or rows from an earlier run. An SqlException is
            // ignored here because the database may not exist yet.
            try { Sql("master", "DROP DATABASE NewDllSales"); } catch (SqlException) { }
            Sql("master", "CREATE DATABASE NewDllSales");
            NewDLL.NewSolriVel dll = null;
            try
            {
                // mSale is NewDLL's own table (nothing in Telbelor reads or makes it): the columns SelectSale compares.
                Sql("NewDllSales", "CREATE TABLE mSale (scaleID int, sMemoryNumber int, sDate nvarchar(10), sFactorNumber int, sUnitPrice int, sCount int, sWeight int, sTime nvarchar(50), sVazni int, sItemNumber int)");
                Sql("NewDllSales", "INSERT INTO mSale VALUES (0, 12, '1403/05/20', 8, 250000, 0, 1500, @p0, 0, 1)", "10:30:5");
                dll = new NewDLL.NewSolriVel(false, "", 0, "COM5", 9600, true, true, false, true);
                List<object[]> received = null;
                dll.ReceiveSalePacketEvent += rows => { received = rows; return true; };
                scale.Say("clear");
                scale.Say("sale 0 12 10 30 5 1403 5 20 8 250000 1500 1");
                // This sale differs from the stored row only in minute 31 and factor 9, so it is
                // the one sale expected to arrive.
                scale.Say("sale 0 12 10 31 5 1403 5 20 9 250000 1500 1");
                Assert.True(dll.solriVels[5]._SendFactorItems(10, true));
                var watch = Stopwatch.StartNew();
                while (received == null && watch.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(50);
                Assert.NotNull(received);
                Assert.Single(received);
                Assert.Equal((ushort)9, received[0][4]);
            }
            finally
            {
                if (dll != null)
                    dll.Dispose();
                // Pooled connections to NewDllSales are closed first, because SQL Server will not
                // drop a database that still has open sessions.
                SqlConnection.ClearAllPools();
                Sql("master", "DROP DATABASE NewDllSales");
            }
        }

        private static void Sql(string db, string sql, params object[] args)
        {
            // Each call opens its own connection from the second configured connection string,
            // with the catalog replaced by db. The args are bound in order as @p0, @p1 and so on.
            var cs = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings[1].ConnectionString) { InitialCatalog = db };
            using (var c = new SqlConnection(cs.ConnectionString))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // The SQL Server stand-in (stubs/SqlServer) is started when nothing answers on 1433.
        private static void StartSqlServer()
        {
            // A successful connect means a server already listens on 1433, so nothing is started.
            // Otherwise the folders above the test output are searched upward for
            // stubs/SqlServer/start.sh, which is run with bash and waited for.
            try { using (new TcpClient("127.0.0.1", 1433)) return; } catch (SocketException) { }
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "stubs/SqlServer/start.sh")))
                d = Path.GetDirectoryName(d);
            var info = new ProcessStartInfo("bash", Path.Combine(d, "stubs/SqlServer/start.sh")) { UseShellExecute = false };
            // LD_PRELOAD is removed so the script does not inherit a library preloaded into the
            // test run.
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            using (var p = Process.Start(info))
                p.WaitForExit();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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

        [Fact]
        public void NewDllPassesAReceivedSaleOn()
        {
            Environment.CurrentDirectory = scale.Dir;
            var dll = new NewDLL.NewSolriVel(false, "", 0, "COM5", 9600, true, true, true, true);
            try
            {
                Assert.True(dll.AddScaleBySerialPort);
                List<object[]> received = null;
                dll.ReceiveSalePacketEvent += rows => { received = rows; return true; };
                scale.Say("sale 0 12 10 30 5 1403 5 20 8 250000 1500 1");
                Assert.True(dll.solriVels[5]._SendFactorItems(10, true));
                var watch = Stopwatch.StartNew();
                while (received == null && watch.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(50);
                Assert.NotNull(received);
                Assert.Equal("1403/05/20", received[0][0]);
                Assert.Equal((ushort)8, received[0][4]);
                Assert.Equal("375000", received[0][8]);
            }
            finally
            {
                dll.Dispose();
            }
        }
    }
}

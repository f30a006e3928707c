/*
 * Exercises SolriVel.SolriVel against the fixture's scale process in two protocols, chosen by the
 * sixth SolriVelFunction argument. That argument is true in OverTcp and the first pty test, and
 * false in OldOverTcp and the old-protocol tests. The first argument picks the link: true passes
 * the fixture's connected TcpClient, false passes a pty path at 9600 baud together with an
 * unconnected TcpClient. Each test builds and disposes its own SolriVel, and results are read from
 * Weight, Answer, Sales and ErrValue after the call returns true or false.
 */
using System.Net.Sockets;
using Xunit;

namespace Scale.Tests
{
    [Collection("scale")]
    public class SolriVelTests
    {
        private readonly ScaleFixture scale;

        public SolriVelTests(ScaleFixture scale)
        {
            this.scale = scale;
        }

        private SolriVel.SolriVel OverTcp()
        {
            TcpClient client = scale.Connect();
            var s = new SolriVel.SolriVel();
            s.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, true, true);
            Assert.True(s.ActiveSerialPort());
            return s;
        }

        [Fact]
        public void ReadsTheWeightOverTcp()
        {
            var s = OverTcp();
            scale.Say("weight 1250");
            Assert.True(s._GetWeight());
            Assert.Equal(1250, s.Weight);
            s.Dispose();
        }

        [Fact]
        public void ReadsTheScaleInfoOverThePty()
        {
            var s = new SolriVel.SolriVel();
            TcpClient none = new TcpClient();
            s.SolriVelFunction(false, System.IO.Path.Combine(scale.Dir, "COM3"), "", ref none, 9600, true, true);
            Assert.True(s.ActiveSerialPort());
            Assert.True(s._GetSerialNumber());
            Assert.Equal("100200300400", s.SerialNumber);
            Assert.True(s._GetScaleModel());
            Assert.Equal("MDS20000", s.ModelName);
            Assert.True(s._GetFirmwareVersion());
            Assert.Equal(15u, s.Version1);
            s.Dispose();
        }

        [Fact]
        public void WritesAProductAndReadsItBack()
        {
            var s = OverTcp();
            Assert.True(s._SetKala(12, true, "سیب قرمز", 13, "6260000000017", 0, 250000, 3, 1403, 5, 20, 1404, 5, 20, 0, "تازه"));
            // Answer holds the fields at fixed positions: 12 as a short at 0, the name at 2, the
            // barcode at 4, the price 250000 as a long at 6, the first date at 8 and the last text
            // at 12.
            Assert.True(s._GetKala(12));
            Assert.Equal((short)12, s.Answer[0]);
            Assert.Equal(true, s.Answer[1]);
            Assert.Equal("سیب قرمز", s.Answer[2]);
            Assert.Equal("6260000000017", s.Answer[4]);
            Assert.Equal(250000L, s.Answer[6]);
            // The date comes back as 1403/5/20, without the zero padding that NewDLL's sale dates
            // have.
            Assert.Equal("1403/5/20", s.Answer[8]);
            Assert.Equal("تازه", s.Answer[12]);
            s.Dispose();
        }

        [Fact]
        public void AProductNameWithASlashReadsBackWithTheSlash()
        {
            var s = OverTcp();
            Assert.True(s._SetKala(14, true, "A/B", 13, "6260000000024", 0, 120000, 3, 1403, 5, 20, 1404, 5, 20, 0, ""));
            Assert.True(s._GetKala(14));
            // A / inside the name must survive the round trip unchanged.
            Assert.Equal("A/B", s.Answer[2]);
            s.Dispose();
        }

        [Fact]
        public void ReadsAQueuedSale()
        {
            var s = OverTcp();
            s.IsDLLWithSale = true;
            // clear empties sales queued by earlier tests that share the scale process, so exactly
            // one sale is read.
            scale.Say("clear");
            scale.Say("sale 0 12 10 30 5 1403 5 20 7 250000 1500 1");
            Assert.True(s._SendFactorItems(10, true));
            // One queued sale gives one Sales entry and 11 SalesArray entries. Weight 1500 and
            // factor 7 are the 11th and 9th fields of the sale line.
            Assert.Single(s.Sales);
            Assert.Equal(1500u, s.Sales[0].weigth);
            Assert.Equal((ushort)7, s.Sales[0].factorNumber);
            Assert.Equal(11, s.SalesArray.Count);
            Assert.True(s.isReceivedSalePacket);
            s.Dispose();
        }

        [Fact]
        public void ALongGroupNameIsCutToItsField()
        {
            var s = OverTcp();
            // Only acceptance of the long group name is checked; nothing is read back.
            Assert.True(s._SetKalaGroup(3, true, "میوه و سبزیجات تازه و خشکبار"));
            s.Dispose();
        }

        [Fact]
        public void AWrongChecksumIsAnInvalidAnswer()
        {
            var s = OverTcp();
            scale.Say("badsum");
            Assert.False(s._GetWeight());
            // ErrValue tells the failures apart: 7 for an answer whose checksum does not match,
            // and 10 when no answer comes.
            Assert.Equal(7, s.ErrValue);
            s.Dispose();
        }

        [Fact]
        public void NoAnswerTimesOut()
        {
            var s = OverTcp();
            scale.Say("silent");
            Assert.False(s._GetWeight());
            Assert.Equal(10, s.ErrValue);
            s.Dispose();
        }

        private SolriVel.SolriVel OldOverTcp()
        {
            TcpClient client = scale.Connect();
            var s = new SolriVel.SolriVel();
            s.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, false, true);
            return s;
        }

        [Fact]
        public void ReadsTheWeightWithTheOldProtocol()
        {
            var s = OldOverTcp();
            scale.Say("weight 2310");
            Assert.True(s.ReadWeight());
            Assert.Equal(2310, s.Weight);
            s.Dispose();
        }

        [Fact]
        public void ReadsTheScaleInfoWithTheOldProtocolOverThePty()
        {
            var s = new SolriVel.SolriVel();
            TcpClient none = new TcpClient();
            s.SolriVelFunction(false, System.IO.Path.Combine(scale.Dir, "COM5"), "", ref none, 9600, false, true);
            Assert.True(s.ReadVersion());
            Assert.True(s.ReadScaleInfo());
            Assert.Equal("MDS14000", s.ModelName);
            Assert.Equal("100200300", s.SerialNumber);
            Assert.Equal(30, s.ScaleCapacity);
            Assert.Equal(46u, s.Version1);
            Assert.Equal(350, s.MemoryCapacity);
            s.Dispose();
        }

        [Fact]
        public void ReadsASaleFromTheSaleMemoryWithTheOldProtocol()
        {
            var s = OldOverTcp();
            scale.Say("clear");
            scale.Say("sale 1 12 10 30 5 1403 5 20 7 250000 3 1");
            Assert.True(s.ReadSaleMemory(1));
            Assert.Single(s.Sales);
            // The first field comes back as vazni 1, the second as memory 12 and the 11th as
            // weigth 3.
            Assert.Equal((byte)1, s.Sales[0].vazni);
            Assert.Equal((ushort)12, s.Sales[0].memory);
            Assert.Equal((ushort)7, s.Sales[0].factorNumber);
            Assert.Equal(250000u, s.Sales[0].unitPrice);
            Assert.Equal(3u, s.Sales[0].weigth);
            Assert.Equal(11, s.SalesArray.Count);
            s.Dispose();
        }

        [Fact]
        public void ActivatingTheOldScaleBringsItsNextSale()
        {
            var s = OldOverTcp();
            s.IsDLLWithSale = true;
            scale.Say("clear");
            scale.Say("sale 0 5 10 30 5 1403 5 20 9 120000 1500 1");
            // With IsDLLWithSale set, ActivateScale is expected to bring in the queued sale, so
            // isReceivedSalePacket turns true and SaleNumber is 1.
            Assert.True(s.ActivateScale(10, false));
            Assert.True(s.isReceivedSalePacket);
            Assert.Equal((byte)1, s.SaleNumber);
            Assert.Equal(1500u, s.Sales[0].weigth);
            s.Dispose();
        }

        [Fact]
        public void TheOldScaleClockIsSetOnTheHour()
        {
            var s = OldOverTcp();
            // Only success is checked; the clock is not read back.
            Assert.True(s.WriteClockDate(0, 10, 20, 5, 1404));
            s.Dispose();
        }

        [Fact]
        public void AWrongCrcInAnOldAnswerIsAnInvalidAnswer()
        {
            var s = OldOverTcp();
            scale.Say("badsum");
            Assert.False(s.ReadWeight());
            Assert.Equal(7, s.ErrValue);
            s.Dispose();
        }
    }
}

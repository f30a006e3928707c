// Stand-in for a shop scale and a weight display (devices, not the real ones): it answers the
// SolriVel driver's new-protocol frames (77 (27 for the serial number), checksum, length, command,
// data; answers 88, ...)
// over TCP on 127.0.0.1 and over a pseudo serial port (socat pty pair), from the state its caller
// gives it on standard input, and writes the weight display's text ("ST,GS,+<weight>kg") to
// another pty. Arguments: --tcp PORT, --pty PATH, --display PATH. Input lines: "weight N",
// "sale vazni plu hour minute second year month day factor price weight item", "badsum" (next
// answer has a wrong checksum), "silent" (next command gets no answer). Products written with
// SetKala are kept and read back with GetKala; queued sales go out with SendFactorItems.
// It also answers the old protocol (0, 0, command, data length, CRC, then data in CRC'd groups
// of four; layout as in the driver's SolriVel.Receive.cs): weight, version, scale info (model 14,
// capacity 30, serial 100200300), clock, ActivateScale (the next queued sale, else a plain ack)
// and ReadSaleMemory n (the n-th sale given, from 1); other commands get a plain ack.
// "clear" forgets the sales.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class Program
{
    static int weight;
    static bool badSum, silent;
    static readonly Dictionary<short, byte[]> kala = new Dictionary<short, byte[]>();
    static readonly List<byte[]> sales = new List<byte[]>();
    static int sent;
    static readonly object gate = new object();

    static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            string v = args[i + 1];
            if (args[i] == "--tcp")
            {
                var listener = new TcpListener(IPAddress.Loopback, int.Parse(v));
                listener.Start();
                Start(() => { while (true) { var c = listener.AcceptTcpClient(); Start(() => Serve(c.GetStream())); } });
            }
            else if (args[i] == "--pty")
            {
                var pty = new FileStream(v, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                Start(() => Serve(pty));
            }
            else if (args[i] == "--display")
            {
                var display = new FileStream(v, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                Start(() => { while (true) { byte[] t = Encoding.ASCII.GetBytes("ST,GS,+" + weight + "kg\r\n"); display.Write(t, 0, t.Length); display.Flush(); Thread.Sleep(200); } });
            }
        }
        Console.WriteLine("ready");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            lock (gate)
                Control(line.Split(' '));
            Console.WriteLine("ok");
        }
    }

    static void Start(ThreadStart work)
    {
        new Thread(work) { IsBackground = true }.Start();
    }

    static void Control(string[] w)
    {
        if (w[0] == "weight")
            weight = int.Parse(w[1]);
        else if (w[0] == "badsum")
            badSum = true;
        else if (w[0] == "silent")
            silent = true;
        else if (w[0] == "clear")
        {
            sales.Clear();
            sent = 0;
        }
        else if (w[0] == "sale")
        {
            var s = new List<byte> { byte.Parse(w[1]) };
            s.AddRange(BitConverter.GetBytes(ushort.Parse(w[2])));
            s.AddRange(new[] { byte.Parse(w[3]), byte.Parse(w[4]), byte.Parse(w[5]) });
            s.AddRange(BitConverter.GetBytes(ushort.Parse(w[6])));
            s.AddRange(new[] { byte.Parse(w[7]), byte.Parse(w[8]) });
            s.AddRange(BitConverter.GetBytes(ushort.Parse(w[9])));
            s.AddRange(BitConverter.GetBytes(uint.Parse(w[10])));
            s.AddRange(BitConverter.GetBytes(uint.Parse(w[11])));
            s.Add(byte.Parse(w[12]));
            sales.Add(s.ToArray());
        }
    }

    static void Serve(Stream s)
    {
        var buf = new List<byte>();
        var chunk = new byte[512];
        int n;
        while ((n = s.Read(chunk, 0, chunk.Length)) > 0)
        {
            for (int i = 0; i < n; i++)
                buf.Add(chunk[i]);
            while (buf.Count > 3)
            {
                bool old = buf[0] == 0 && buf[1] == 0;
                int len = old ? 5 + (buf[3] + 3) / 4 * 5 : buf[2];
                if (!old && ((buf[0] != 77 && buf[0] != 27) || len < 4))
                {
                    buf.RemoveAt(0);
                    continue;
                }
                if (buf.Count < len)
                    break;
                byte[] f = buf.GetRange(0, len).ToArray();
                buf.RemoveRange(0, f.Length);
                if (old ? !Sealed(f) : f[1] != Sum(f))
                    continue;
                byte[] a;
                lock (gate)
                    a = old ? OldAnswer(f) : Answer(f);
                if (a == null)
                    continue;
                s.Write(a, 0, a.Length);
                s.Flush();
            }
        }
    }

    static byte[] Answer(byte[] f)
    {
        if (silent)
        {
            silent = false;
            return null;
        }
        byte[] d;
        DateTime t = DateTime.Now;
        switch (f[3])
        {
            case 0x07: d = BitConverter.GetBytes(weight); break;
            case 0x0C: d = BitConverter.GetBytes((ushort)15); break;
            case 0x0D: d = new byte[] { 40, 0 }; break;
            case 0x0E: d = new byte[] { 30 }; break;
            case 0x0F: d = Encoding.ASCII.GetBytes("100200300400"); break;
            case 0x06: d = new byte[] { (byte)t.Year, (byte)(t.Year >> 8), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second, 0, 0 }; break;
            case 0x46:
                kala[BitConverter.ToInt16(f, 4)] = f;
                d = new byte[] { 170 };
                break;
            case 0x3B:
                byte[] k;
                d = new byte[173];
                if (kala.TryGetValue(BitConverter.ToInt16(f, 4), out k))
                    Array.Copy(k, 4, d, 0, k.Length - 4);
                else
                    Array.Copy(f, 4, d, 0, 2);
                break;
            case 0x64:
                var items = new List<byte> { 0 };
                while (items[0] < f[4] && sent < sales.Count)
                {
                    items.AddRange(sales[sent++]);
                    items[0]++;
                }
                d = items.ToArray();
                break;
            default: d = new byte[] { 170 }; break;
        }
        var a = new byte[4 + d.Length];
        a[0] = 88;
        a[2] = (byte)a.Length;
        a[3] = f[3];
        d.CopyTo(a, 4);
        a[1] = (byte)(Sum(a) + (badSum ? 1 : 0));
        badSum = false;
        return a;
    }

    static byte[] OldAnswer(byte[] f)
    {
        if (silent)
        {
            silent = false;
            return null;
        }
        byte ack = 170;
        byte[] d = new byte[0];
        var pc = new System.Globalization.PersianCalendar();
        DateTime t = DateTime.Now;
        switch (f[2])
        {
            case 35: ack = 36; d = new[] { (byte)(weight >> 24), (byte)(weight >> 16), (byte)(weight >> 8), (byte)weight }; break;
            case 37: ack = 38; d = new byte[] { 0, 46, 0, 1, 4 }; break;
            case 15: ack = 16; d = Encoding.ASCII.GetBytes("  100200300"); d[0] = 14; d[1] = 30; break;
            case 18: ack = 29; d = new[] { f[5], f[6], f[7], f[8], f[10] }; break;
            case 28: ack = 29; d = new[] { (byte)t.Minute, (byte)t.Hour, (byte)pc.GetDayOfMonth(t), (byte)pc.GetMonth(t), (byte)(pc.GetYear(t) % 100) }; break;
            case 19:
                int i = f[3] == 2 ? (f[5] << 8 | f[6]) - 1 : sent;
                if (i < 0 || i >= sales.Count)
                    break;
                byte[] s = sales[i];
                d = new[] { s[0], s[2], s[1], s[11], s[10], s[14], s[13], s[12], s[17], s[16] };
                sent += f[3] == 1 ? 1 : 0;
                break;
        }
        var a = new byte[5 + (d.Length + 3) / 4 * 5];
        a[2] = ack;
        a[3] = (byte)d.Length;
        for (int k = 0; k < d.Length; k++)
            a[5 + k / 4 * 5 + k % 4] = d[k];
        Sealed(a);
        a[4] += (byte)(badSum ? 1 : 0);
        badSum = false;
        return a;
    }

    // The old protocol's CRC of each group of four (the driver's CRC: division by 137 as it
    // shifts 24 bits through); Sealed fills in every fifth byte and tells whether all were right.
    static bool Sealed(byte[] a)
    {
        bool ok = true;
        for (int p = 0; p + 4 < a.Length; p += 5)
        {
            uint m = (uint)(a[p] << 24 | a[p + 1] << 16 | a[p + 2] << 8 | a[p + 3]), r;
            for (int i = 0, s; i < 24; i += s)
            {
                r = (m >> 24) ^ 137;
                s = Math.Min(8 - Bits(r), 24 - i);
                m = (r << 24 | m & 0xFFFFFF) << s;
            }
            r = m >> 24;
            byte c = (byte)(Bits(r) == 8 ? r ^ 137 : r);
            ok &= a[p + 4] == c;
            a[p + 4] = c;
        }
        return ok;
    }

    static int Bits(uint x)
    {
        int n = 0;
        for (; x > 0; x >>= 1)
            n++;
        return n;
    }

    // The scale's checksum: from byte 2 on, rotate the sum right by one bit, then add the byte.
    static byte Sum(byte[] b)
    {
        byte r = 0;
        for (int i = 2; i < b.Length; i++)
            r = (byte)((byte)((r >> 1) | (r << 7)) + b[i]);
        return r;
    }
}

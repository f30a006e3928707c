// Stand-in for a shop scale and a weight display (devices, not the real ones): it answers the
// SolriVel driver's new-protocol frames (77 (27 for the serial number), checksum, length, command,
// data; answers 88, ...)
// over TCP on 127.0.0.1 and over a pseudo serial port (socat pty pair), from the state its caller
// gives it on standard input, and writes the weight display's text ("ST,GS,+<weight>kg") to
// another pty. Arguments: --tcp PORT, --pty PATH, --display PATH. Input lines: "weight N",
// "sale vazni plu hour minute second year month day factor price weight item", "badsum" (next
// answer has a wrong checksum), "silent" (next command gets no answer). Products written with
// SetKala are kept and read back with GetKala; queued sales go out with SendFactorItems.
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
    static readonly Queue<byte[]> sales = new Queue<byte[]>();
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
            sales.Enqueue(s.ToArray());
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
            while (buf.Count > 2)
            {
                if ((buf[0] != 77 && buf[0] != 27) || buf[2] < 4)
                {
                    buf.RemoveAt(0);
                    continue;
                }
                if (buf.Count < buf[2])
                    break;
                byte[] f = buf.GetRange(0, buf[2]).ToArray();
                buf.RemoveRange(0, f.Length);
                if (f[1] != Sum(f))
                    continue;
                byte[] a;
                lock (gate)
                    a = Answer(f);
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
                while (items[0] < f[4] && sales.Count > 0)
                {
                    items.AddRange(sales.Dequeue());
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

    // The scale's checksum: from byte 2 on, rotate the sum right by one bit, then add the byte.
    static byte Sum(byte[] b)
    {
        byte r = 0;
        for (int i = 2; i < b.Length; i++)
            r = (byte)((byte)((r >> 1) | (r << 7)) + b[i]);
        return r;
    }
}

/*
 * One instance serves every test in the scale collection, and xUnit runs those tests one at a
 * time, so state set through Say carries from test to test. The constructor takes a free loopback
 * port by binding to port 0 and releasing it. It then waits for each pty link, starts Scale.exe
 * under mono and blocks until that process prints ready. Say is synchronous, since every line must
 * be answered with ok, and Dispose kills the scale and socat processes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Scale.Tests
{
    /// <summary>
    /// Starts the stand-in scale (stubs/Scale, under mono) with three socat pty pairs: COM3 and
    /// COM5 lead to the scale, COM4 to the weight display; and a TCP port on 127.0.0.1.
    /// </summary>
    public sealed class ScaleFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "scale-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        private readonly Process scale;
        private readonly Process[] ptys;

        public ScaleFixture()
        {
            Directory.CreateDirectory(Dir);
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ptys = new[] { Pair("COM3", "scale3"), Pair("COM5", "scale5"), Pair("COM4", "display4") };
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // The fifth parent of the bin folder is taken as the root, and the configuration
            // folder name is reused. For example, repo/tests/Scale.Tests/bin/Debug/net48 gives
            // repo/stubs/Scale/bin/Debug/net48/Scale.exe.
            string exe = Path.Combine(bin.Parent.Parent.Parent.Parent.Parent.FullName, "stubs/Scale/bin", bin.Parent.Name, "net48/Scale.exe");
            scale = Start("mono", exe + " --tcp " + Port + " --pty " + Path.Combine(Dir, "scale3") + " --pty " + Path.Combine(Dir, "scale5") + " --display " + Path.Combine(Dir, "display4"));
            Assert.Equal("ready", scale.StandardOutput.ReadLine());
        }

        /// <summary>Gives the stand-in a line of state (weight, sale, badsum, silent).</summary>
        public void Say(string line)
        {
            scale.StandardInput.WriteLine(line);
            Assert.Equal("ok", scale.StandardOutput.ReadLine());
        }

        public TcpClient Connect()
        {
            return new TcpClient("127.0.0.1", Port);
        }

        private Process Pair(string pc, string device)
        {
            Process p = Start("socat", "pty,raw,echo=0,link=" + Path.Combine(Dir, pc) + " pty,raw,echo=0,link=" + Path.Combine(Dir, device));
            // Polls up to 100 times at 50 ms, about five seconds, for both links, and returns the
            // process even if they never appear.
            for (int i = 0; i < 100 && !(File.Exists(Path.Combine(Dir, pc)) && File.Exists(Path.Combine(Dir, device))); i++)
                Thread.Sleep(50);
            return p;
        }

        private static Process Start(string file, string args)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            return Process.Start(info);
        }

        public void Dispose()
        {
            scale.Kill();
            foreach (Process p in ptys)
                p.Kill();
        }
    }

    [CollectionDefinition("scale")]
    public class ScaleCollection : ICollectionFixture<ScaleFixture>
    {
    }
}

// README example: run in a folder where socat links COM4 (weight display) and COM5 (scale) lead
// to the stand-in scale, which also listens on TCP port args[0].
using System;
using System.Net.Sockets;
using System.Windows.Forms;

static class Program
{
    static void Main(string[] args)
    {
        // SolriVel over TCP: the weight, then a product written and read back.
        TcpClient client = new TcpClient("127.0.0.1", int.Parse(args[0]));
        var scale = new SolriVel.SolriVel();
        scale.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, true, false);
        scale.ActiveSerialPort();
        scale._GetWeight();
        scale._SetKala(12, true, "سیب", 13, "6260000000017", 0, 250000, 3, 1403, 5, 20, 1404, 5, 20, 0, "");
        scale._GetKala(12);
        Console.WriteLine("SolriVel: weight " + scale.Weight + ", product " + scale.Answer[0] + " " + scale.Answer[2] + " " + scale.Answer[6]);
        scale.Dispose();

        // NewDLL over the pty COM5: the scale it finds, its weight and the product.
        var dll = new NewDLL.NewSolriVel(false, "", 0, "COM5", 9600, true, true, true, false);
        var found = dll.solriVels[5];
        found._GetWeight();
        found._GetKala(12);
        Console.WriteLine("NewDLL: " + found.ModelName + " weight " + found.Weight + ", product " + found.Answer[2]);
        dll.Dispose();

        // COMPort's FarasooCOMPort on the pty COM4: the weight display's reading.
        var display = new COMPort.FarasooCOMPort { PortName = "COM4" };
        var form = new Form();
        form.Controls.Add(display);
        form.Show();
        for (int i = 0; i < 50 && display.Weight == ""; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        Console.WriteLine("COMPort: weight " + display.Weight + (display.Stable ? " (stable)" : ""));
        Environment.Exit(0);
    }
}

/*
 * Polls a scale over a serial port and shows its latest weight in a label that fills the control.
 * Each timer tick appends the text that has arrived to a buffer, cuts off complete lines, takes
 * the first number in each line as the weight and sets Stable from the line's prefix. The error
 * flag goes up when opening or reading fails, and down again with the next line that yields a
 * number.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace COMPort
{
    /// <summary>
    /// The COMPort library's weight display, as the main program uses it
    /// (MachinForm's weighbridge): it opens its serial port when it loads and shows the weight the
    /// scale sends, one reading a line; "ST" at a line's start marks a stable weight. The port is
    /// read on a timer, as Mono raises no DataReceived. Disabling the control closes the port.
    /// </summary>
    public class FarasooCOMPort : UserControl
    {
        public enum Format { Normal }

        private readonly SerialPort port = new SerialPort();
        private readonly Label label = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent };
        /// <summary>
        /// A Windows Forms timer, so Read runs on the UI thread and can set the label text
        /// directly; it polls every 100 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Keeps the text received after the last line break, so a reading split across two polls
        /// is parsed once it is complete.
        /// </summary>
        private string buffer = "";
        private string weight = "";

        public FarasooCOMPort()
        {
            Controls.Add(label);
            timer.Tick += (s, e) => Read();
        }

        public int BaudRate { get { return port.BaudRate; } set { port.BaudRate = value; } }
        public int DataBits { get { return port.DataBits; } set { port.DataBits = value; } }
        public Parity Parity { get { return port.Parity; } set { port.Parity = value; } }
        public StopBits StopBits { get { return port.StopBits; } set { port.StopBits = value; } }
        public string PortName { get { return port.PortName; } set { port.PortName = value; } }
        public bool RtsEnable { get { return port.RtsEnable; } set { port.RtsEnable = value; } }
        public int ReceivedBytesThreshold { get { return port.ReceivedBytesThreshold; } set { port.ReceivedBytesThreshold = value; } }
        public Format DataFormat { get; set; }
        public string Weight { get { return weight; } set { weight = value; label.Text = value; } }
        public bool Stable { get; set; }
        public bool error { get; set; }
        public Font FontW { get { return label.Font; } set { label.Font = value; } }
        public Color ColorW { get { return label.ForeColor; } set { label.ForeColor = value; } }
        public RightToLeft RightToLeftW { get { return label.RightToLeft; } set { label.RightToLeft = value; } }
        public ContentAlignment TextAlign { get { return label.TextAlign; } set { label.TextAlign = value; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, or when the control loads disabled, the port stays closed and no
            // polling starts.
            if (DesignMode || !Enabled)
                return;
            try
            {
                port.Open();
                // The timer starts only after Open succeeds, so a failed open leaves the label
                // unchanged and error set.
                timer.Start();
            }
            catch (Exception)
            {
                error = true;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled && port.IsOpen)
            {
                // Stopping the timer first keeps a tick from reading the closed port. Enabling the
                // control again does not reopen it here.
                timer.Stop();
                port.Close();
            }
        }

        private void Read()
        {
            try
            {
                buffer += port.ReadExisting();
            }
            catch (Exception)
            {
                error = true;
                return;
            }
            int end;
            // Works through every complete line in the buffer, so the last one in a poll sets the
            // final weight. A \r\n pair leaves an empty line, which has no number and is skipped.
            while ((end = buffer.IndexOfAny(new[] { '\r', '\n' })) >= 0)
            {
                string line = buffer.Substring(0, end);
                buffer = buffer.Substring(end + 1);
                // The first number in the line wins: "ST -12.5 kg" gives -12.5 and a stable
                // reading, while "US 0012" gives 0012 with its zeros kept.
                Match m = Regex.Match(line, @"-?\d+(\.\d+)?");
                if (!m.Success)
                    continue;
                Weight = m.Value;
                Stable = line.StartsWith("ST");
                error = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                port.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

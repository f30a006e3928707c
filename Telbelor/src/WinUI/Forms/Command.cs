/*
 * Plain settable properties with no logic or validation: six byte values for a command and its
 * acknowledgement, and two integer delays.
 */
namespace Telbelor.WinUI.Forms
{
    public class Command
    {
        public byte comandNo { get; set; }
        public byte comandLen { get; set; }
        public byte packLen { get; set; }
        public byte ackNo { get; set; }
        public byte ackLen { get; set; }
        public byte ackPackLen { get; set; }
        public int specialDelay { get; set; }
        public int comandDelay { get; set; }

    }
}

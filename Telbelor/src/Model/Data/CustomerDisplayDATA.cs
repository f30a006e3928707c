/*
 * Holds settings for a customer display: a use flag, a serial port name, baud rate, data bits,
 * parity and stop bits. It also holds two text strings and an Entered flag. Nothing here opens a
 * port or checks the values; they are kept for other code to read.
 */
namespace Telbelor.Model.Data
{
    public class CustomerDisplayDATA
    {
        private bool _UseCustomerDisplay;

        public bool UseCustomerDisplay
        {
            get { return _UseCustomerDisplay; }
            set { _UseCustomerDisplay = value; }
        }
        private string _CustomerDisplayPortName;

        public string CustomerDisplayPortName
        {
            get { return _CustomerDisplayPortName; }
            set { _CustomerDisplayPortName = value; }
        }
        /// <summary>
        /// Numeric port settings default to 0 and the port name to null on a new instance.
        /// </summary>
        private int _CustomerDisplayBaudRate;

        public int CustomerDisplayBaudRate
        {
            get { return _CustomerDisplayBaudRate; }
            set { _CustomerDisplayBaudRate = value; }
        }
        private int _CustomerDisplayDatabits;

        public int CustomerDisplayDatabits
        {
            get { return _CustomerDisplayDatabits; }
            set { _CustomerDisplayDatabits = value; }
        }
        /// <summary>
        /// Parity and stop bits are plain ints, not enum types, so any integer is stored unchanged.
        /// </summary>
        private int _CustomerDisplayParity;

        public int CustomerDisplayParity
        {
            get { return _CustomerDisplayParity; }
            set { _CustomerDisplayParity = value; }
        }
        private int _CustomerDisplayStopbits;

        public int CustomerDisplayStopbits
        {
            get { return _CustomerDisplayStopbits; }
            set { _CustomerDisplayStopbits = value; }
        }
        /// <summary>
        /// The two display strings are kept as assigned, including null or empty, and are never
        /// formatted or trimmed here.
        /// </summary>
        private string _DisplayCustomerTitle;

        public string DisplayCustomerTitle
        {
            get { return _DisplayCustomerTitle; }
            set { _DisplayCustomerTitle = value; }
        }
        private string _DisplayCustomerEnd;

        public string DisplayCustomerEnd
        {
            get { return _DisplayCustomerEnd; }
            set { _DisplayCustomerEnd = value; }
        }
        /// <summary>
        /// Entered and UseCustomerDisplay both start false.
        /// </summary>
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
    }
}

/*
 * Bundles caller-id settings: a use flag, a serial port name, baud rate, data bits, parity and
 * stop bits, plus the flags Entered and UsePosCallerIdDLL. Nothing here opens a port or validates
 * any value; it only holds them for other code.
 */
namespace Telbelor.Model.Data
{
    public class CallerIdDATA
    {
        private bool _UseCallerid;

        public bool UseCallerid
        {
            get { return _UseCallerid; }
            set { _UseCallerid = value; }
        }
        private string _CallerIdPortName;

        public string CallerIdPortName
        {
            get { return _CallerIdPortName; }
            set { _CallerIdPortName = value; }
        }
        /// <summary>
        /// On a new instance every numeric setting reads 0 and the port name reads null, so a
        /// reader of these values sees those defaults until something assigns them.
        /// </summary>
        private int _CallerIdBaudRate;

        public int CallerIdBaudRate
        {
            get { return _CallerIdBaudRate; }
            set { _CallerIdBaudRate = value; }
        }
        private int _CallerIdDatabits;

        public int CallerIdDatabits
        {
            get { return _CallerIdDatabits; }
            set { _CallerIdDatabits = value; }
        }
        /// <summary>
        /// Parity and stop bits are plain ints, not enum types, so any integer is accepted as it
        /// stands.
        /// </summary>
        private int _CallerIdParity;

        public int CallerIdParity
        {
            get { return _CallerIdParity; }
            set { _CallerIdParity = value; }
        }
        private int _CallerIdStopbits;

        public int CallerIdStopbits
        {
            get { return _CallerIdStopbits; }
            set { _CallerIdStopbits = value; }
        }
        /// <summary>
        /// Entered, UseCallerid and UsePosCallerIdDLL all start false and change only through their
        /// setters.
        /// </summary>
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        private bool _UsePosCallerIdDLL;

        public bool UsePosCallerIdDLL
        {
            get { return _UsePosCallerIdDLL; }
            set { _UsePosCallerIdDLL = value; }
        }
    }
}

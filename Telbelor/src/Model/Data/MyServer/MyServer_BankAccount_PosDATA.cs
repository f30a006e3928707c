namespace Telbelor.Model.Data.MyServer
{
    /// <summary>
    /// Connection settings for one card terminal linked to an account and a PC name.
    /// </summary>
    public class MyServer_BankAccount_PosDATA
    {

        // property that related to "PcName" field
        private string _PcName;
        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        // property that related to "AccountId" field
        private int _AccountId;
        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        // property that related to "ConnectionType" field
        private int _ConnectionType;
        /// <summary>
        /// An int selects the connection mode; the com port and the LAN fields are both kept
        /// whatever the mode, and neither is cleared here.
        /// </summary>
        public int ConnectionType
        {
            get { return _ConnectionType; }
            set { _ConnectionType = value; }
        }

        // property that related to "ComPort" field
        private string _ComPort;
        public string ComPort
        {
            get { return _ComPort; }
            set { _ComPort = value; }
        }

        // property that related to "LanIP" field
        private string _LanIP;
        /// <summary>
        /// IP is held as text with no format check; LanPort is a plain int and is not range checked
        /// against valid port numbers.
        /// </summary>
        public string LanIP
        {
            get { return _LanIP; }
            set { _LanIP = value; }
        }

        // property that related to "LanPort" field
        private int _LanPort;
        public int LanPort
        {
            get { return _LanPort; }
            set { _LanPort = value; }
        }

        // property that related to "IsOnline" field
        private bool _IsOnline;
        /// <summary>
        /// Flag only; nothing in this class tests the connection.
        /// </summary>
        public bool IsOnline
        {
            get { return _IsOnline; }
            set { _IsOnline = value; }
        }

        // property that related to "PosName" field
        private string _PosName;
        public string PosName
        {
            get { return _PosName; }
            set { _PosName = value; }
        }

        // property that related to "SerialNumber" field
        private string _SerialNumber;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        // property that related to "AcceptorId" field
        private string _AcceptorId;
        /// <summary>
        /// Acceptor, terminal and Shenaseh values are strings, so leading zeros are kept.
        /// </summary>
        public string AcceptorId
        {
            get { return _AcceptorId; }
            set { _AcceptorId = value; }
        }
	
		// property that related to "TerminalId" field
		private string   _TerminalId ;
	    public string   TerminalId 
        {
            get { return _TerminalId ; }
            set { _TerminalId = value; }
        }
	
	
		// property that related to "Shenaseh" field
		private string   _Shenaseh ;
	    public string   Shenaseh 
        {
            get { return _Shenaseh ; }
            set { _Shenaseh = value; }
        }
	}//end of MyServer_BankAccount_PosDATA class
}//end of namespace Telbelor.Model.Data.MyServer

/*
 * Describes one POS device bound to a PC name and a bank account: a COM port and a LAN IP and port
 * beside an integer ConnectionType, an online flag, and serial, acceptor and terminal strings. The
 * class only stores values and does not check that the port or address fields agree with
 * ConnectionType. Unset ints are 0, IsOnline is false and strings are null.
 */
namespace Telbelor.Model.Data
{
	public class BankAccount_PosDATA
	{
		private string _PcName ;
		public string PcName
		{
			get{return _PcName;}
			set{_PcName = value;}
		}
		private int _AccountId ;
		public int AccountId
		{
			get{return _AccountId;}
			set{_AccountId = value;}
		}
		private int _ConnectionType ;
		public int ConnectionType
		{
			get{return _ConnectionType;}
			set{_ConnectionType = value;}
		}
		private string _ComPort;
		public string ComPort
		{
			get{return _ComPort;}
			set{_ComPort = value;}
		}
		private string _LanIP;
		public string LanIP
		{
			get{return _LanIP;}
			set{_LanIP = value;}
		}
		private int _LanPort ;
		public int LanPort
		{
			get{return _LanPort;}
			set{_LanPort = value;}
		}
		private bool _IsOnline ;
		public bool IsOnline
		{
			get{return _IsOnline;}
			set{_IsOnline = value;}
		}
		private string _PosName;
		public string PosName
		{
			get{return _PosName;}
			set{_PosName = value;}
		}
		private string _SerialNumber;
		public string SerialNumber
		{
			get{return _SerialNumber;}
			set{_SerialNumber = value;}
		}
		private string _AcceptorId;
		public string AcceptorId
		{
			get{return _AcceptorId;}
			set{_AcceptorId = value;}
		}
		private string _TerminalId;
		public string TerminalId
		{
			get{return _TerminalId;}
			set{_TerminalId = value;}
		}
		private string _Shenaseh;
		public string Shenaseh
		{
			get{return _Shenaseh;}
			set{_Shenaseh = value;}
		}
	}

}

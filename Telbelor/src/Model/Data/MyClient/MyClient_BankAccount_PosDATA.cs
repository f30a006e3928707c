/*
 * Holds the settings for one Pos link as plain read-write properties: a machine name, an account
 * id, a connection type code, an online flag and identifying strings. It keeps both a serial
 * address (ComPort) and a network address (LanIP, LanPort) at once and does not pick one by
 * ConnectionType, so the caller decides which fields apply.
 */
namespace Telbelor.Model.Data.MyClient;

public class MyClient_BankAccount_PosDATA
{
	private string _PcName;
	private int _AccountId;
	private int _ConnectionType;
	private string _ComPort;
	/// <summary>
	/// The address is held as free text; nothing parses it or checks its format.
	/// </summary>
	private string _LanIP;
	/// <summary>
	/// Port stored as an int with no range check; it is 0 when unset.
	/// </summary>
	private int _LanPort;
	private bool _IsOnline;
	private string _PosName;
	private string _SerialNumber;
	private string _AcceptorId;
	private string _TerminalId;
	private string _Shenaseh;
	public string PcName
	{
		get
		{
			return _PcName;
		}
		set
		{
			_PcName = value;
		}
	}

	public int AccountId
	{
		get
		{
			return _AccountId;
		}
		set
		{
			_AccountId = value;
		}
	}

	public int ConnectionType
	{
		get
		{
			return _ConnectionType;
		}
		set
		{
			_ConnectionType = value;
		}
	}

	public string ComPort
	{
		get
		{
			return _ComPort;
		}
		set
		{
			_ComPort = value;
		}
	}

	public string LanIP
	{
		get
		{
			return _LanIP;
		}
		set
		{
			_LanIP = value;
		}
	}

	public int LanPort
	{
		get
		{
			return _LanPort;
		}
		set
		{
			_LanPort = value;
		}
	}

	public bool IsOnline
	{
		get
		{
			return _IsOnline;
		}
		set
		{
			_IsOnline = value;
		}
	}

	public string PosName
	{
		get
		{
			return _PosName;
		}
		set
		{
			_PosName = value;
		}
	}

	public string SerialNumber
	{
		get
		{
			return _SerialNumber;
		}
		set
		{
			_SerialNumber = value;
		}
	}

	public string AcceptorId
	{
		get
		{
			return _AcceptorId;
		}
		set
		{
			_AcceptorId = value;
		}
	}

	public string TerminalId
	{
		get
		{
			return _TerminalId;
		}
		set
		{
			_TerminalId = value;
		}
	}

	public string Shenaseh
	{
		get
		{
			return _Shenaseh;
		}
		set
		{
			_Shenaseh = value;
		}
	}
}

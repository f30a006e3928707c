/*
 * Holds one Kar record: a long id, text fields, an int rate, an int OpNo, an update time and a
 * timestamp array, with the System import there for DateTime. Only Kar_Rate adds logic, and an
 * unset Kar_Update reads as DateTime.MinValue.
 */
using System;

namespace Telbelor.Model.Data.SalaryData;
public class Kar_SpecDATA
{
	private long _Kar_ID;
	private string _Kar_Code;
	private string _Kar_Name;
	private string _Kar_Mang;
	private string _Kar_Adrs;
	private int _Kar_Rate;
	private int _Kar_OpNo;
	private DateTime _Kar_Update;
	private byte[] _myTimeStamp;
	public long Kar_ID
	{
		get
		{
			return _Kar_ID;
		}
		set
		{
			_Kar_ID = value;
		}
	}

	public string Kar_Code
	{
		get
		{
			return _Kar_Code;
		}
		set
		{
			_Kar_Code = value;
		}
	}

	public string Kar_Name
	{
		get
		{
			return _Kar_Name;
		}
		set
		{
			_Kar_Name = value;
		}
	}

	public string Kar_Mang
	{
		get
		{
			return _Kar_Mang;
		}
		set
		{
			_Kar_Mang = value;
		}
	}

	public string Kar_Adrs
	{
		get
		{
			return _Kar_Adrs;
		}
		set
		{
			_Kar_Adrs = value;
		}
	}

	public int Kar_Rate
	{
		get
		{
			// The rate is clamped to 0..100 on read and the clamped value is saved. Setting 150
			// reads back 100, setting -5 reads back 0, and setting 40 stays 40.
			if (_Kar_Rate < 0)
			{
				_Kar_Rate = 0;
			}
			else if (_Kar_Rate > 100)
			{
				_Kar_Rate = 100;
			}
			return _Kar_Rate;
		}
		set
		{
			_Kar_Rate = value;
		}
	}

	public int Kar_OpNo
	{
		get
		{
			return _Kar_OpNo;
		}
		set
		{
			_Kar_OpNo = value;
		}
	}

	public DateTime Kar_Update
	{
		get
		{
			return _Kar_Update;
		}
		set
		{
			_Kar_Update = value;
		}
	}

	public byte[] MyTimeStamp
	{
		get
		{
			return _myTimeStamp;
		}
		set
		{
			_myTimeStamp = value;
		}
	}
}

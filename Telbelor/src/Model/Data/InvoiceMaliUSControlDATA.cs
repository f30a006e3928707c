/*
 * Holds a set of option values as plain read-write properties: flags, integer ids and type codes,
 * and one decimal amount. None of them is validated or linked to another, so each value reads back
 * as last written, with one exception. Unset fields keep their language defaults (false, 0, 0m),
 * except VasetehHazinehSarfaslId, whose getter never returns 0.
 */
namespace Telbelor.Model.Data;

public class InvoiceMaliUSControlDATA
{
	private bool _Entered;
	private int _PhiTypeInKharid;
	private bool _LastPriceForForosh;
	private int _AfterKharidOk;
	private int _AfterForoshOk;
	private bool _MoreVaseteh;
	private bool _PriceForVaseteh;
	private int _DaramadIdForGerdShodeh;
	private int _HazinehIdForGerdShodeh;
	private int _SarfaslIdForZayeatBes;
	private int _SarfaslIdForMasrafiBes;
	private int _HazinehPeikType;
	private decimal _HazinehPiek;
	/// <summary>
	/// This backing field can hold 0 only until the property is first read, because the getter then
	/// overwrites it.
	/// </summary>
	private int _VasetehHazinehSarfaslId;
	public bool Entered
	{
		get
		{
			return _Entered;
		}
		set
		{
			_Entered = value;
		}
	}

	public int PhiTypeInKharid
	{
		get
		{
			return _PhiTypeInKharid;
		}
		set
		{
			_PhiTypeInKharid = value;
		}
	}

	public bool LastPriceForForosh
	{
		get
		{
			return _LastPriceForForosh;
		}
		set
		{
			_LastPriceForForosh = value;
		}
	}

	public int AfterKharidOk
	{
		get
		{
			return _AfterKharidOk;
		}
		set
		{
			_AfterKharidOk = value;
		}
	}

	public int AfterForoshOk
	{
		get
		{
			return _AfterForoshOk;
		}
		set
		{
			_AfterForoshOk = value;
		}
	}

	public bool MoreVaseteh
	{
		get
		{
			return _MoreVaseteh;
		}
		set
		{
			_MoreVaseteh = value;
		}
	}

	public bool PriceForVaseteh
	{
		get
		{
			return _PriceForVaseteh;
		}
		set
		{
			_PriceForVaseteh = value;
		}
	}

	public int DaramadIdForGerdShodeh
	{
		get
		{
			return _DaramadIdForGerdShodeh;
		}
		set
		{
			_DaramadIdForGerdShodeh = value;
		}
	}

	public int HazinehIdForGerdShodeh
	{
		get
		{
			return _HazinehIdForGerdShodeh;
		}
		set
		{
			_HazinehIdForGerdShodeh = value;
		}
	}

	public int SarfaslIdForZayeatBes
	{
		get
		{
			return _SarfaslIdForZayeatBes;
		}
		set
		{
			_SarfaslIdForZayeatBes = value;
		}
	}

	public int SarfaslIdForMasrafiBes
	{
		get
		{
			return _SarfaslIdForMasrafiBes;
		}
		set
		{
			_SarfaslIdForMasrafiBes = value;
		}
	}

	public int HazinehPeikType
	{
		get
		{
			return _HazinehPeikType;
		}
		set
		{
			_HazinehPeikType = value;
		}
	}

	public decimal HazinehPiek
	{
		get
		{
			return _HazinehPiek;
		}
		set
		{
			_HazinehPiek = value;
		}
	}

	public int VasetehHazinehSarfaslId
	{
		get
		{
			// A stored 0 is treated as unset: it is replaced by 35 and saved back. Writing 0 and
			// then reading gives 35, while any other value, negative ones too, comes back
			// unchanged.
			if (_VasetehHazinehSarfaslId == 0)
			{
				_VasetehHazinehSarfaslId = 35;
			}
			return _VasetehHazinehSarfaslId;
		}
		set
		{
			_VasetehHazinehSarfaslId = value;
		}
	}
}

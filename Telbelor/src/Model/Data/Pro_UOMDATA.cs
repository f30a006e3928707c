/*
 * Holds one link between a product and a UOMId, with its conversion factor, prices, code and
 * discount, all as unchecked read-write values. TheUOM is created lazily and is not kept in step
 * with UOMId, so a caller must set both.
 */
namespace Telbelor.Model.Data;
public class Pro_UOMDATA
{
	private int _Pro_UOMId;
	private int _ProductId;
	private int _UOMId;
	private UOMData _TheUOM;
	private decimal _ConvertionFactor;
	private decimal _SalePrice;
	private string _ProductCode;
	private decimal _PercentDiscount;
	private decimal _MasrafkonandehPrice;
	public decimal MasrafkonandehPrice
	{
		get
		{
			return _MasrafkonandehPrice;
		}
		set
		{
			_MasrafkonandehPrice = value;
		}
	}

	public int Pro_UOMId
	{
		get
		{
			return _Pro_UOMId;
		}
		set
		{
			_Pro_UOMId = value;
		}
	}

	public int ProductId
	{
		get
		{
			return _ProductId;
		}
		set
		{
			_ProductId = value;
		}
	}

	public int UOMId
	{
		get
		{
			return _UOMId;
		}
		set
		{
			_UOMId = value;
		}
	}

	public UOMData TheUOM
	{
		get
		{
			// Reading never yields null: an unset or null-assigned field gets a new default
			// UOMData, which is stored so later reads return the same instance.
			if (_TheUOM == null)
			{
				_TheUOM = new UOMData();
			}
			return _TheUOM;
		}
		set
		{
			_TheUOM = value;
		}
	}

	public decimal ConvertionFactor
	{
		get
		{
			return _ConvertionFactor;
		}
		set
		{
			_ConvertionFactor = value;
		}
	}

	public decimal SalePrice
	{
		get
		{
			return _SalePrice;
		}
		set
		{
			_SalePrice = value;
		}
	}

	public string ProductCode
	{
		get
		{
			return _ProductCode;
		}
		set
		{
			_ProductCode = value;
		}
	}

	public decimal PercentDiscount
	{
		get
		{
			return _PercentDiscount;
		}
		set
		{
			_PercentDiscount = value;
		}
	}
}

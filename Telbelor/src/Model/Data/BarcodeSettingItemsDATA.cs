 
/*
 * Carries one item of a barcode setting: its id, the owning BarcodeSettingId, Radif, the Namayesh
 * flag, the GhalamName, GhalamSize and GhalamStyle values, JahateNamayesh, and a box given by
 * FromLeft, FromTop, Witdh and Height. Every property only reads or writes its backing field, so
 * any value is stored as given, including a negative size or a null string.
 */
namespace Telbelor.Model.Data
{
   /// <summary>
   /// Has the same field layout as CheckPrintTarhSettingItemsDATA, but is tied to a
   /// BarcodeSettingId.
   /// </summary>
   public class BarcodeSettingItemsDATA
   {

       private int _BarcodeSettingItemsId;
	private int _BarcodeSettingId;
	private int _Radif;
	private bool _Namayesh;
	private string _GhalamName;
	private int _GhalamSize;
	private string _GhalamStyle;
	private int _JahateNamayesh;
	private int _Witdh;
	private int _Height;
	private int _FromLeft;
	private int _FromTop;
	public int BarcodeSettingItemsId
	{
		get
		{
			return _BarcodeSettingItemsId;
		}
		set
		{
			_BarcodeSettingItemsId = value;
		}
	}
	public int BarcodeSettingId
	{
		get
		{
			return _BarcodeSettingId;
		}
		set
		{
			_BarcodeSettingId = value;
		}
	}
	public int Radif
	{
		get
		{
			return _Radif;
		}
		set
		{
			_Radif = value;
		}
	}
	public bool Namayesh
	{
		get
		{
			return _Namayesh;
		}
		set
		{
			_Namayesh = value;
		}
	}
	public string GhalamName
	{
		get
		{
			return _GhalamName;
		}
		set
		{
			_GhalamName = value;
		}
	}
	public int GhalamSize
	{
		get
		{
			return _GhalamSize;
		}
		set
		{
			_GhalamSize = value;
		}
	}
	public string GhalamStyle
	{
		get
		{
			return _GhalamStyle;
		}
		set
		{
			_GhalamStyle = value;
		}
	}
	public int JahateNamayesh
	{
		get
		{
			return _JahateNamayesh;
		}
		set
		{
			_JahateNamayesh = value;
		}
	}
	public int Witdh
	{
		get
		{
			return _Witdh;
		}
		set
		{
			_Witdh = value;
		}
	}
	public int Height
	{
		get
		{
			return _Height;
		}
		set
		{
			_Height = value;
		}
	}
	public int FromLeft
	{
		get
		{
			return _FromLeft;
		}
		set
		{
			_FromLeft = value;
		}
	}
	public int FromTop
	{
		get
		{
			return _FromTop;
		}
		set
		{
			_FromTop = value;
		}
	}
 }
  
}

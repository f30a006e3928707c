/*
 * Stores a price for one product under one sell type: both ids, an object for each that is created
 * on first read, the price and a timestamp.
 */
namespace Telbelor.Model.Data 
{
	public class Pro_SellTypeDATA
	{
		private int _Pro_SellTypeId;
		public int Pro_SellTypeId
		{
		get
		{
		return _Pro_SellTypeId;
		}
		set
		{
		_Pro_SellTypeId = value;
		}
		}
		private int _ProductId;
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
		ProductData _theProduct;
		public ProductData theProduct
		{
		// Reading theProduct or theSellType never yields null: a missing object is replaced by a
		// new empty one that stays in the field. Neither object is loaded from or checked against
		// ProductId or SellTypeId.
		get
		{
		if((_theProduct == null))
		{
		_theProduct = new ProductData();
		}
		
		return _theProduct;
		}
		set
		{
		_theProduct = value;
		}
		}
		
		private int _SellTypeId;
		public int SellTypeId
		{
		get
		{
		return _SellTypeId;
		}
		set
		{
		_SellTypeId = value;
		}
		}
		SellTypeDATA _theSellType;
		public SellTypeDATA theSellType
		{
		get
		{
		if((_theSellType == null))
		{
		_theSellType = new SellTypeDATA();
		}
		
		return _theSellType;
		}
		set
		{
		_theSellType = value;
		}
		}
		
		private decimal _Price;
		public decimal Price
		{
		get
		{
		return _Price;
		}
		set
		{
		_Price = value;
		}
		}
		private byte[] _myTimeStamp;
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
	}

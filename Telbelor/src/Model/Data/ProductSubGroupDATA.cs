/*
 * Holds one product subgroup: ids, a name, a code, a row timestamp array and a lazily created
 * ProductMainGroupDATA. ProductMainGroupId and TheProductMainGroup are separate values that the
 * class never keeps in step.
 */
namespace Telbelor.Model.Data;
public class ProductSubGroupDATA
{
	private int _ProductSubGroupId;
	private int _ProductMainGroupId;
	private string _ProductSubGroupName;
	private ProductMainGroupDATA _theProductMainGroup;
	private byte[] _myTimeStamp;
	private string _ProductSubGroupCode;
	public int ProductSubGroupId
	{
		get
		{
			return _ProductSubGroupId;
		}
		set
		{
			_ProductSubGroupId = value;
		}
	}

	public int ProductMainGroupId
	{
		get
		{
			return _ProductMainGroupId;
		}
		set
		{
			_ProductMainGroupId = value;
		}
	}

	public string ProductSubGroupName
	{
		get
		{
			return _ProductSubGroupName;
		}
		set
		{
			_ProductSubGroupName = value;
		}
	}

	public ProductMainGroupDATA TheProductMainGroup
	{
		get
		{
			// On the first read with no object set, or after null was assigned, this creates and
			// stores an empty ProductMainGroupDATA, so the getter never returns null.
			if (_theProductMainGroup == null)
			{
				_theProductMainGroup = new ProductMainGroupDATA();
			}
			return _theProductMainGroup;
		}
		set
		{
			_theProductMainGroup = value;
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

	public string ProductSubGroupCode
	{
		get
		{
			return _ProductSubGroupCode;
		}
		set
		{
			_ProductSubGroupCode = value;
		}
	}
}

/*
 * Holds one auto-code setting row: an id, a name, an int Priority, an int Length and an IsSelect
 * flag. All accessors pass values straight through, so no ordering, positive length or uniqueness
 * is enforced here.
 */
namespace Telbelor.Model.Data;

public class ProductAutoCodeSettingDATA
{
	private int _ProductAutoCodeSettingId;
	private string _Name;
	private int _Priority;
	private int _Length;
	private bool _IsSelect;
	public int ProductAutoCodeSettingId
	{
		get
		{
			return _ProductAutoCodeSettingId;
		}
		set
		{
			_ProductAutoCodeSettingId = value;
		}
	}

	public string Name
	{
		get
		{
			return _Name;
		}
		set
		{
			_Name = value;
		}
	}

	public int Priority
	{
		get
		{
			return _Priority;
		}
		set
		{
			_Priority = value;
		}
	}

	public int Length
	{
		get
		{
			return _Length;
		}
		set
		{
			_Length = value;
		}
	}

	public bool IsSelect
	{
		get
		{
			return _IsSelect;
		}
		set
		{
			_IsSelect = value;
		}
	}
}

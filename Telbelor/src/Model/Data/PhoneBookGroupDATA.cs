/*
 * Holds one phone book group: an integer id, a name, and a byte array kept by reference, so the
 * getter hands out the stored array itself rather than a copy.
 */
namespace Telbelor.Model.Data;
public class PhoneBookGroupDATA
{
	private int _PhoneBookGroupId;
	private string _PhoneBookGroupName;
	private byte[] _myTimeStamp;
	public int PhoneBookGroupId
	{
		get
		{
			return _PhoneBookGroupId;
		}
		set
		{
			_PhoneBookGroupId = value;
		}
	}

	public string PhoneBookGroupName
	{
		get
		{
			return _PhoneBookGroupName;
		}
		set
		{
			_PhoneBookGroupName = value;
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

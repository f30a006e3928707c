/*
 * Holds a product main group record in the MyServer namespace: an int id, name and code strings
 * and a timestamp byte array, each behind a plain field accessor. The timestamp getter returns the
 * stored array itself, not a copy.
 */
namespace Telbelor.Model.Data.MyServer
{
	#region MyServerManagement

	public class MyServer_ProductMainGroupDATA
	{
		private int _ProductMainGroupId;

		private string _ProductMainGroupName;

		private byte[] _myTimeStamp;

		private string _ProductMainGroupCode;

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

		public string ProductMainGroupName
		{
			get
			{
				return _ProductMainGroupName;
			}
			set
			{
				_ProductMainGroupName = value;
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

		public string ProductMainGroupCode
		{
			get
			{
				return _ProductMainGroupCode;
			}
			set
			{
				_ProductMainGroupCode = value;
			}
		}
	}

	#endregion
}

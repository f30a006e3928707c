/*
 * Links a MarkazId to a customer id and carries a customer object and a timestamp byte array.
 */
namespace Telbelor.Model.Data 
{
	public class MarkazDATA
	{
		private int _MarkazId;
		public int MarkazId
		{
		get
		{
		return _MarkazId;
		}
		set
		{
		_MarkazId = value;
		}
		}
		private int _CustomerId;
		public int CustomerId
		{
		get
		{
		return _CustomerId;
		}
		set
		{
		_CustomerId = value;
		}
		}
		CustomerData _theCustomer;
		public CustomerData TheCustomer
		{
		// TheCustomer never returns null: when it is unset, or set to null, the getter creates and
		// keeps an empty CustomerData. It is not kept in step with CustomerId.
		get
		{
		if((_theCustomer == null))
		{
		_theCustomer = new CustomerData();
		}
		
		return _theCustomer;
		}
		set
		{
		_theCustomer = value;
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

/*
 * Describes one Machin: id, name, code and Pelak text, a driver id with a lazily created driver
 * object, a decimal empty weight, a description and a timestamp array.
 */
namespace Telbelor.Model.Data
{
	public class MachinDATA
	{
		private int _MachinId;

		private string _MachinName;

		private string _MachinCode;

		private string _MachinPelak;

		private int _MachinDriver;

		private CustomerData _theMachinDriver;

		private decimal _MachinEmptyWeight;

		private string _Description;
		
		private byte[] _myTimeStamp;

		public int MachinId
		{
			get
			{
				return _MachinId;
			}
			set
			{
				_MachinId = value;
			}
		}

		public string MachinName
		{
			get
			{
				return _MachinName;
			}
			set
			{
				_MachinName = value;
			}
		}

		public string MachinCode
		{
			get
			{
				return _MachinCode;
			}
			set
			{
				_MachinCode = value;
			}
		}

		public string MachinPelak
		{
			get
			{
				return _MachinPelak;
			}
			set
			{
				_MachinPelak = value;
			}
		}

		/// <summary>
		/// MachinDriver is an int id and is not linked to TheMachinDriver; changing one leaves the
		/// other as it was.
		/// </summary>
		public int MachinDriver
		{
			get
			{
				return _MachinDriver;
			}
			set
			{
				_MachinDriver = value;
			}
		}

		/// <summary>
		/// When the field is null the getter creates, stores and returns a new CustomerData, so it
		/// never returns null.
		/// </summary>
		public CustomerData TheMachinDriver
		{
			get
			{
				if ((_theMachinDriver == null))
				{
					_theMachinDriver = new CustomerData();
				}
				return _theMachinDriver;
			}
			set
			{
				_theMachinDriver = value;
			}
		}

		public decimal MachinEmptyWeight
		{
			get
			{
				return _MachinEmptyWeight;
			}
			set
			{
				_MachinEmptyWeight = value;
			}
		}

		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				_Description = value;
			}
		}
		
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
	}
}

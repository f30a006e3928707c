/*
 * Holds one Vaseteh row, keyed by a 64-bit id and linked to SpeedInvoiceDeletedId, with decimals
 * Darsad_Porsant, Price and Value_Porsant. Thevaseteh builds an empty CustomerData on first read
 * and is not synced with VasetehId.
 */
namespace Telbelor.Model.Data
{
	public class SpeedInvoiceDeletedVasetehDATA
	{
		private long _SpeedInvoiceDeletedVasetehId;
		private long _SpeedInvoiceDeletedId;
		private int _VasetehId;
		private CustomerData _Thevaseteh;
		private decimal _Darsad_Porsant;
		private decimal _Price;
		private decimal _Value_Porsant;
		public long SpeedInvoiceDeletedVasetehId
		{
			get { return _SpeedInvoiceDeletedVasetehId; }
			set { _SpeedInvoiceDeletedVasetehId = value; }
		}
		public long SpeedInvoiceDeletedId
		{
			get { return _SpeedInvoiceDeletedId; }
			set { _SpeedInvoiceDeletedId = value; }
		}
		public int VasetehId
		{
			get { return _VasetehId; }
			set { _VasetehId = value; }
		}
		public CustomerData Thevaseteh
		{
			get
			{
				if (_Thevaseteh == null)
				{
					_Thevaseteh = new CustomerData();
				}
				return _Thevaseteh;
			}
			set { _Thevaseteh = value; }
		}
		/// <summary>
		/// The three decimals are stored as given. With Darsad_Porsant 10 and Price 500,
		/// Value_Porsant still reads 0 until a caller sets it.
		/// </summary>
		public decimal Darsad_Porsant
		{
			get { return _Darsad_Porsant; }
			set { _Darsad_Porsant = value; }
		}
		public decimal Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		public decimal Value_Porsant
		{
			get { return _Value_Porsant; }
			set { _Value_Porsant = value; }
		}
	}

}

/*
 * Holds one Vaseteh row, keyed by a 64-bit id and linked to SpeedInvoiceEditedDestId, with a
 * VasetehId, a lazily created Thevaseteh and three decimal amounts. The object returned by
 * Thevaseteh is independent of VasetehId; setting one leaves the other unchanged.
 */
namespace Telbelor.Model.Data
{
	public class SpeedInvoiceVasetehEditedDestDATA
	{
		private long _SpeedInvoiceVasetehEditedDestId;
		private long _SpeedInvoiceEditedDestId;
		private int _VasetehId;
		private CustomerData _Thevaseteh;
		private decimal _Darsad_Porsant;
		private decimal _Price;
		private decimal _Value_Porsant;
		public long SpeedInvoiceVasetehEditedDestId
		{
			get { return _SpeedInvoiceVasetehEditedDestId; }
			set { _SpeedInvoiceVasetehEditedDestId = value; }
		}
		public long SpeedInvoiceEditedDestId
		{
			get { return _SpeedInvoiceEditedDestId; }
			set { _SpeedInvoiceEditedDestId = value; }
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
		/// Nothing here derives Value_Porsant from Darsad_Porsant and Price. Setting Price to 200
		/// and Darsad_Porsant to 5 leaves Value_Porsant at whatever was last stored, 0 on a new
		/// object.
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

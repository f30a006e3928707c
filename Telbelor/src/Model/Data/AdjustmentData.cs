/*
 * Holds one adjustment row as a plain mutable record: numeric keys, two names, a percent flag, a
 * base amount and a row version, plus two related objects that are created empty on first read.
 * Nothing here validates values or keeps each key in step with its related object.
 */
namespace Telbelor.Model.Data
{
	/// <summary>
	/// پارامتر های مربوط به فعالیت محاسبات فاکتور فروش همچون مالیات ، حمل و نقل و بسته بندی و ......
	/// </summary>
	public class AdjustmentDATA
	{
		#region fild
		private int _AdjustmentId;
		private int _AdjustmentTypeId;
		private AdjustmentTypeDATA _theAdjusmentType=null;
		private int _SarfaslId;
		private SarfaslDATA _theSarfasl=null;
		private string _AdjustmentName;
		private string _AdjustmentAliasName;
		private bool _IsPercent;
		private decimal _BaseValue;
		private byte[] _myTimeStamp;
		#endregion
		#region Public Properties

		public int AdjustmentId
		{
			get { return _AdjustmentId; }
			set { _AdjustmentId = value; }
		}
		public int AdjustmentTypeId
		{
			get { return _AdjustmentTypeId; }
			set { _AdjustmentTypeId = value; }
		}
		public AdjustmentTypeDATA theAdjusmentType
		{
			get
			{
				// A null field, whether never set or set to null, becomes a new empty object on
				// read, so callers can chain into theAdjusmentType without a null check;
				// AdjustmentTypeId is not updated from it.
				if (_theAdjusmentType == null)
					_theAdjusmentType = new AdjustmentTypeDATA();
				return _theAdjusmentType;
			}
			set { _theAdjusmentType = value; }
		}
		public int SarfaslId
		{
			get { return _SarfaslId; }
			set { _SarfaslId = value; }
		}
		public SarfaslDATA TheSarfasl
		{
			get
			{
				if (_theSarfasl == null)
					_theSarfasl = new SarfaslDATA();
				return _theSarfasl;
			}
			set { _theSarfasl = value; }
		}
		public string AdjustmentName
		{
			get { return _AdjustmentName; }
			set { _AdjustmentName = value; }
		}
		public string AdjustmentAliasName
		{
			get { return _AdjustmentAliasName; }
			set { _AdjustmentAliasName = value; }
		}
		public bool IsPercent
		{
			get { return _IsPercent; }
			set { _IsPercent = value; }
		}
		public decimal BaseValue
		{
			get { return _BaseValue; }
			set { _BaseValue = value; }
		}
		/// <summary>
		/// The array reference is stored and returned as is, so editing its bytes through either
		/// side changes this record's value; it stays null until assigned.
		/// </summary>
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
		#endregion
	}
}

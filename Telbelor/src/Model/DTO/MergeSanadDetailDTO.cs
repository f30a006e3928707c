/*
 * A single line of a merged record: an int number, a DateTime date, a Col_Code string, a Sharh
 * text and two decimal amounts, Bed and Bes. The two amounts are independent properties, and the
 * class neither requires one of them to be zero nor requires the pair to balance.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region MergeSanadDetailDTO
	public class MergeSanadDetailDTO
	{
		#region Properties

		private int _MergeSanad_Number;
		public int MergeSanad_Number
		{
			get { return _MergeSanad_Number; }
			set { _MergeSanad_Number = value; }
		}
		
		private DateTime _MergeSanad_Date;
		public DateTime MergeSanad_Date
		{
			get { return _MergeSanad_Date; }
			set { _MergeSanad_Date = value; }
		}
		
		private string _Col_Code;
		public string Col_Code
		{
			get { return _Col_Code; }
			set { _Col_Code = value; }
		}
		
		private string _Sharh;
		public string Sharh
		{
			get { return _Sharh; }
			set { _Sharh = value; }
		}
		
		private decimal _Bed;
		public decimal Bed
		{
			get { return _Bed; }
			set { _Bed = value; }
		}
		
		private decimal _Bes;
		public decimal Bes
		{
			get { return _Bes; }
			set { _Bes = value; }
		}
		#endregion

		#region Constructor
		public MergeSanadDetailDTO()
		{
		}
		#endregion
	}
	#endregion
}

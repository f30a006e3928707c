/*
 * Holds one row: an int id and number, customer name, phone and mobile as text, two DateTime
 * values with the TahvilDate time kept separately as a string, a decimal Beyaneh, a comment, a
 * TahvilStatus string and a user name. Each property reads and writes its own field, with no
 * checks or cross-field rules.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region SefareshDTO
	public class SefareshDTO
	{
		#region Properties

		private int _SefareshId;
		public int SefareshId
		{
			get { return _SefareshId; }
			set { _SefareshId = value; }
		}
		
		private int _SefareshNumber;
		public int SefareshNumber
		{
			get { return _SefareshNumber; }
			set { _SefareshNumber = value; }
		}
		
		private string _CustomerName;
		public string CustomerName
		{
			get { return _CustomerName; }
			set { _CustomerName = value; }
		}
		
		private string _CustomerTel;
		public string CustomerTel
		{
			get { return _CustomerTel; }
			set { _CustomerTel = value; }
		}
		
		private string _CustomerMobile;
		public string CustomerMobile
		{
			get { return _CustomerMobile; }
			set { _CustomerMobile = value; }
		}
		
		private DateTime _SefareshDate;
		public DateTime SefareshDate
		{
			get { return _SefareshDate; }
			set { _SefareshDate = value; }
		}
		
		/// <summary>
		/// Nothing requires TahvilDate to fall on or after SefareshDate, and an unset value stays
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _TahvilDate;
		public DateTime TahvilDate
		{
			get { return _TahvilDate; }
			set { _TahvilDate = value; }
		}
		
		private string _TahvilTime;
		public string TahvilTime
		{
			get { return _TahvilTime; }
			set { _TahvilTime = value; }
		}
		
		private decimal _Beyaneh;
		public decimal Beyaneh
		{
			get { return _Beyaneh; }
			set { _Beyaneh = value; }
		}
		
		private string _Comment;
		public string Comment
		{
			get { return _Comment; }
			set { _Comment = value; }
		}
		
		/// <summary>
		/// This is a free-form string rather than an enum or bool, so any text, including null,
		/// counts as a valid state here.
		/// </summary>
		private string _TahvilStatus;
		public string TahvilStatus
		{
			get { return _TahvilStatus; }
			set { _TahvilStatus = value; }
		}
		
		private string _UserName;
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}
		#endregion

		#region Constructor
		public SefareshDTO()
		{
		}
		#endregion
	}
	#endregion
}

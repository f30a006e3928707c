/*
 * Carries one row: an int id, SanadNumber and GhestType as text, a customer name, a DateTime, a
 * decimal price, a description and a user name. Each property only reads or writes its own field,
 * so nothing ties SanadNumber to a numeric id or checks GhestType against a fixed set.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region GhestDTO
	public class GhestDTO
	{
		#region Properties

		private int _GhestId;
		public int GhestId
		{
			get { return _GhestId; }
			set { _GhestId = value; }
		}
		
		private string _SanadNumber;
		public string SanadNumber
		{
			get { return _SanadNumber; }
			set { _SanadNumber = value; }
		}
		
		private string _GhestType;
		public string GhestType
		{
			get { return _GhestType; }
			set { _GhestType = value; }
		}
		
		private string _CustomerName;
		public string CustomerName
		{
			get { return _CustomerName; }
			set { _CustomerName = value; }
		}
		
		private DateTime _GhestDate;
		public DateTime GhestDate
		{
			get { return _GhestDate; }
			set { _GhestDate = value; }
		}
		
		/// <summary>
		/// Decimal keeps exact base-10 fractions, which avoids binary rounding when amounts are
		/// summed; it is 0 until set.
		/// </summary>
		private decimal _Price;
		public decimal Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		
		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		
		private string _UserName;
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}
		#endregion

		#region Constructor
		public GhestDTO()
		{
		}
		#endregion
	}
	#endregion
}

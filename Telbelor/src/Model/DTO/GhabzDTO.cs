/*
 * Mutable record with a long id, an int number, a DateTime whose time is stored separately as
 * text, a user name, two decimal totals and a description. Every property is a direct
 * pass-through, and TotalProduct and TotalPrice are stored as given, never computed here.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region GhabzDTO
	public class GhabzDTO
	{
		#region Properties

		/// <summary>
		/// The id is long while GhabzNumber is int, so the id may exceed int.MaxValue
		/// (2,147,483,647) but the number may not.
		/// </summary>
		private long _GhabzId;
		public long GhabzId
		{
			get { return _GhabzId; }
			set { _GhabzId = value; }
		}
		
		private int _GhabzNumber;
		public int GhabzNumber
		{
			get { return _GhabzNumber; }
			set { _GhabzNumber = value; }
		}
		
		private DateTime _GhabzDate;
		public DateTime GhabzDate
		{
			get { return _GhabzDate; }
			set { _GhabzDate = value; }
		}
		
		private string _GhabzTime;
		public string GhabzTime
		{
			get { return _GhabzTime; }
			set { _GhabzTime = value; }
		}
		
		private string _UserName;
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}
		
		private decimal _TotalProduct;
		public decimal TotalProduct
		{
			get { return _TotalProduct; }
			set { _TotalProduct = value; }
		}
		
		private decimal _TotalPrice;
		public decimal TotalPrice
		{
			get { return _TotalPrice; }
			set { _TotalPrice = value; }
		}
		
		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		#endregion

		#region Constructor
		public GhabzDTO()
		{
		}
		#endregion
	}
	#endregion
}

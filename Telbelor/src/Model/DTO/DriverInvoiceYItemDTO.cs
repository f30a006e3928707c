/*
 * Carries one invoice row as plain get/set properties: an integer id and number, a DateTime date,
 * a decimal total and text for name, phones, address and description. Each property reads and
 * writes its own private field directly, so values are neither validated nor derived from one
 * another, and TotalPrice is stored exactly as given.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region DriverInvoiceYItemDTO
	public class DriverInvoiceYItemDTO
	{
		#region Properties

		private int _DriverInvoiceYItemId;
		public int DriverInvoiceYItemId
		{
			get { return _DriverInvoiceYItemId; }
			set { _DriverInvoiceYItemId = value; }
		}
		
		private int _InvoiceNumber;
		public int InvoiceNumber
		{
			get { return _InvoiceNumber; }
			set { _InvoiceNumber = value; }
		}
		
		/// <summary>
		/// An unset date stays default(DateTime), which is DateTime.MinValue, so readers cannot
		/// tell a missing date from that value.
		/// </summary>
		private DateTime _InvoiceDate;
		public DateTime InvoiceDate
		{
			get { return _InvoiceDate; }
			set { _InvoiceDate = value; }
		}
		
		private string _FullName;
		public string FullName
		{
			get { return _FullName; }
			set { _FullName = value; }
		}
		
		private decimal _TotalPrice;
		public decimal TotalPrice
		{
			get { return _TotalPrice; }
			set { _TotalPrice = value; }
		}
		
		private string _OfficeTel;
		public string OfficeTel
		{
			get { return _OfficeTel; }
			set { _OfficeTel = value; }
		}
		
		private string _OfficeMobile;
		public string OfficeMobile
		{
			get { return _OfficeMobile; }
			set { _OfficeMobile = value; }
		}
		
		private string _Address;
		public string Address
		{
			get { return _Address; }
			set { _Address = value; }
		}
		
		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		#endregion

		#region Constructor
		public DriverInvoiceYItemDTO()
		{
		}
		#endregion
	}
	#endregion
}

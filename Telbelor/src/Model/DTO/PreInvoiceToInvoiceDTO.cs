/*
 * Carries one pre-invoice row with an int id and number, a customer name, a DateTime date, a
 * decimal total and a description, all plain pass-through properties.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region PreInvoiceToInvoiceDTO
	public class PreInvoiceToInvoiceDTO
	{
		#region Properties

		private int _PreInvoiceId;
		public int PreInvoiceId
		{
			get { return _PreInvoiceId; }
			set { _PreInvoiceId = value; }
		}
		
		private string _CustomerName;
		public string CustomerName
		{
			get { return _CustomerName; }
			set { _CustomerName = value; }
		}
		
		private int _PreInvoiceNumber;
		public int PreInvoiceNumber
		{
			get { return _PreInvoiceNumber; }
			set { _PreInvoiceNumber = value; }
		}
		
		private DateTime _PreInvoiceDate;
		public DateTime PreInvoiceDate
		{
			get { return _PreInvoiceDate; }
			set { _PreInvoiceDate = value; }
		}
		
		/// <summary>
		/// Stored as assigned; nothing here sums it from item lines, so it is only as current as
		/// the code that filled it.
		/// </summary>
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
		public PreInvoiceToInvoiceDTO()
		{
		}
		#endregion
	}
	#endregion
}

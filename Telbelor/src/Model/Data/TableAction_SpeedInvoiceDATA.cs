/*
 * Holds one record keyed by a 64-bit TableActionId: user names with a DateUser and TimeUser, an
 * ActionId, a table number with TableDate and TableTime, text fields, two decimal totals, an
 * OrdinalTableActionId and a list of TableActionItems_SpeedInvoiceDATA rows. Dates are DateTime
 * values while times are strings, so the two parts of each moment are set and read separately.
 * Only TheTableActionItems creates anything when read.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
	public class TableAction_SpeedInvoiceDATA
	{
		private long _TableActionId;
		private DateTime _DateUser;
		private string _TimeUser;
		/// <summary>
		/// The explicit 0 matches the int default, so a new object reads ActionId 0 until it is
		/// set.
		/// </summary>
		private int _ActionId = 0;
		private string _UserName;
		private string _CustomerName;
		private string _Description;
		private int _TableNumber;
		private DateTime _TableDate;
		private string _TableTime;
		private string _Comment;
		private decimal _TotalPrice;
		private decimal _TotalProduct;
		private string _OldUserName;
		/// <summary>
		/// An int stored beside the 64-bit TableActionId; neither is derived from the other.
		/// </summary>
		private int _OrdinalTableActionId;
		private IList<TableActionItems_SpeedInvoiceDATA> _theTableActionItems;
		public long TableActionId
		{
			get { return _TableActionId; }
			set { _TableActionId = value; }
		}
		public DateTime DateUser
		{
			get { return _DateUser; }
			set { _DateUser = value; }
		}
		public string TimeUser
		{
			get { return _TimeUser; }
			set { _TimeUser = value; }
		}
		public int ActionId
		{
			get { return _ActionId; }
			set { _ActionId = value; }
		}
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}
		public string CustomerName
		{
			get { return _CustomerName; }
			set { _CustomerName = value; }
		}
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		public int TableNumber
		{
			get { return _TableNumber; }
			set { _TableNumber = value; }
		}
		public DateTime TableDate
		{
			get { return _TableDate; }
			set { _TableDate = value; }
		}
		public string TableTime
		{
			get { return _TableTime; }
			set { _TableTime = value; }
		}
		public string Comment
		{
			get { return _Comment; }
			set { _Comment = value; }
		}
		public decimal TotalPrice
		{
			get { return _TotalPrice; }
			set { _TotalPrice = value; }
		}
		public decimal TotalProduct
		{
			get { return _TotalProduct; }
			set { _TotalProduct = value; }
		}
		public string OldUserName
		{
			get { return _OldUserName; }
			set { _OldUserName = value; }
		}
		public int OrdinalTableActionId
		{
			get { return _OrdinalTableActionId; }
			set { _OrdinalTableActionId = value; }
		}
		public IList<TableActionItems_SpeedInvoiceDATA> TheTableActionItems
		{
			// Creates and keeps an empty List on first read, so rows can be added without a null
			// check. A list assigned by a caller is stored by reference, so later changes to that
			// list show here.
			get
			{
				if (_theTableActionItems == null)
				{
					_theTableActionItems = new List<TableActionItems_SpeedInvoiceDATA>();
				}
				return _theTableActionItems;
			}
			set { _theTableActionItems = value; }
		}
	}
}

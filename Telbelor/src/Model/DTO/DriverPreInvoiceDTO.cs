/*
 * Mutable record with an integer id, a DateTime with a separate text time, and string fields
 * Visitor, Driver, Pelak, Description, UserName and VasetehTypeSearch. Each property is a bare
 * pass-through to its own field, and the type enforces no relation between them.
 */
using System;

namespace Telbelor.Model.DTO
{
	#region DriverPreInvoiceDTO
	public class DriverPreInvoiceDTO
	{
		#region Properties

		private int _DriverPreInvoiceId;
		public int DriverPreInvoiceId
		{
			get { return _DriverPreInvoiceId; }
			set { _DriverPreInvoiceId = value; }
		}
		
		private string _Visitor;
		public string Visitor
		{
			get { return _Visitor; }
			set { _Visitor = value; }
		}
		
		private string _Driver;
		public string Driver
		{
			get { return _Driver; }
			set { _Driver = value; }
		}
		
		private DateTime _SabtDate;
		public DateTime SabtDate
		{
			get { return _SabtDate; }
			set { _SabtDate = value; }
		}
		
		/// <summary>
		/// The time is held as free text apart from SabtDate, so its format is not checked and
		/// nothing keeps it in step with SabtDate's time part.
		/// </summary>
		private string _SabtTime;
		public string SabtTime
		{
			get { return _SabtTime; }
			set { _SabtTime = value; }
		}
		
		private string _Pelak;
		public string Pelak
		{
			get { return _Pelak; }
			set { _Pelak = value; }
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
		
		private string _VasetehTypeSearch;
		public string VasetehTypeSearch
		{
			get { return _VasetehTypeSearch; }
			set { _VasetehTypeSearch = value; }
		}
		#endregion

		#region Constructor
		public DriverPreInvoiceDTO()
		{
		}
		#endregion
	}
	#endregion
}

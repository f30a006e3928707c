/*
 * Flat item row that combines keys (a long item id and int AnbarId, ProductId and UOMId) with
 * display text: group names, product name and code, and the unit name. Few and Price are decimals,
 * and nothing here multiplies them or checks that the names match the ids, so the two can drift if
 * only one side is set.
 */
namespace Telbelor.Model.DTO
{
	#region InvoiceFKFromXYListDTO
	public class InvoiceFKFromXYListDTO
	{
		#region Properties

		/// <summary>
		/// Only this key is long; the other keys are int and cannot go past 2,147,483,647.
		/// </summary>
		private long _InvoiceItemId;
		public long InvoiceItemId
		{
			get { return _InvoiceItemId; }
			set { _InvoiceItemId = value; }
		}
		
		private int _AnbarId;
		public int AnbarId
		{
			get { return _AnbarId; }
			set { _AnbarId = value; }
		}
		
		private int _ProductId;
		public int ProductId
		{
			get { return _ProductId; }
			set { _ProductId = value; }
		}
		
		private int _UOMId;
		public int UOMId
		{
			get { return _UOMId; }
			set { _UOMId = value; }
		}
		
		private string _ProductMainGroupName;
		public string ProductMainGroupName
		{
			get { return _ProductMainGroupName; }
			set { _ProductMainGroupName = value; }
		}
		
		private string _ProductSubGroupName;
		public string ProductSubGroupName
		{
			get { return _ProductSubGroupName; }
			set { _ProductSubGroupName = value; }
		}
		
		private string _ProductName;
		public string ProductName
		{
			get { return _ProductName; }
			set { _ProductName = value; }
		}
		
		private string _ProductCode;
		public string ProductCode
		{
			get { return _ProductCode; }
			set { _ProductCode = value; }
		}
		
		/// <summary>
		/// Decimal, so fractional quantities such as 2.5 are held exactly; it defaults to 0.
		/// </summary>
		private decimal _Few;
		public decimal Few
		{
			get { return _Few; }
			set { _Few = value; }
		}
		
		private decimal _Price;
		public decimal Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		
		private string _UOMName;
		public string UOMName
		{
			get { return _UOMName; }
			set { _UOMName = value; }
		}
		
		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		#endregion

		#region Constructor
		public InvoiceFKFromXYListDTO()
		{
		}
		#endregion
	}
	#endregion
}

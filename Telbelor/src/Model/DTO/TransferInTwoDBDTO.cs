/*
 * Holds an AnbarId, a ProductId and a PriceForNextYear as a plain data holder, where each property
 * reads and writes its own private field with no checks.
 */
using System.Data.SqlClient;
namespace Telbelor.Model.DTO
{
	public class TransferInTwoDBDTO
	{
		private int _AnbarId; 
		
		public int AnbarId
		{
			get
			{
				return this._AnbarId;
			}
			set
			{
			this._AnbarId = value;
			}
		}
		
		private int _ProductId; 
		
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
			this._ProductId = value;
			}
		}
		
		/// <summary>
		/// Being decimal, the price is kept exactly in base ten; any value, even a negative one, is
		/// stored as given and is zero until set.
		/// </summary>
		private decimal _PriceForNextYear; 
		
		public decimal PriceForNextYear
		{
			get
			{
				return this._PriceForNextYear;
			}
			set
			{
			this._PriceForNextYear = value;
			}
		}

	}
}

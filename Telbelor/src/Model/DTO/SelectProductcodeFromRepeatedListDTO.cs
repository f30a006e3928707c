/*
 * Carries one product row: id, main and sub group names, code, name, three decimal prices and a
 * unit name, each property simply reading or overwriting its private field. No price is derived
 * from another, so SalePrice, PurchasePrice and AvePurchasePrice hold only what a caller assigns,
 * 0 by default.
 */
namespace Telbelor.Model.DTO
{
	public class SelectProductcodeFromRepeatedListDTO
	{
		#region _ProductId
		private int _ProductId;
		public int ProductId
		{
			get
			{
				return _ProductId;
			}
			set
			{
				_ProductId = value;
			}
		}
		#endregion

        #region _ProductMainGroupName
        /// <summary>
        /// Only group names are carried, not group ids, so two groups with the same name cannot be
        /// told apart through this object.
        /// </summary>
        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get
            {
                return _ProductMainGroupName;
            }
            set
            {
                _ProductMainGroupName = value;
            }
        }
        #endregion

        #region _ProductSubGroupName
        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get
            {
                return _ProductSubGroupName;
            }
            set
            {
                _ProductSubGroupName = value;
            }
        }
        #endregion

		#region _ProductCode
		private string _ProductCode;
		public string ProductCode
		{
			get
			{
				return _ProductCode;
			}
			set
			{
				_ProductCode = value;
			}
		}
		#endregion

		#region _ProductName
		private string _ProductName;
		public string ProductName
		{
			get
			{
				return _ProductName;
			}
			set
			{
				_ProductName = value;
			}
		}
		#endregion

		#region _SalePrice
		private decimal _SalePrice;
		public decimal SalePrice
		{
			get
			{
				return _SalePrice;
			}
			set
			{
				_SalePrice = value;
			}
		}
		#endregion

        #region _PurchasePrice
        private decimal _PurchasePrice;
        public decimal PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }
            set
            {
                _PurchasePrice = value;
            }
        }
        #endregion

        #region _AvePurchasePrice
        /// <summary>
        /// Not recalculated here when PurchasePrice changes; the two are set independently.
        /// </summary>
        private decimal _AvePurchasePrice;
        public decimal AvePurchasePrice
        {
            get
            {
                return _AvePurchasePrice;
            }
            set
            {
                _AvePurchasePrice = value;
            }
        }
        #endregion

		#region _UOMName
		/// <summary>
		/// A unit name only; no unit id or conversion factor travels with it.
		/// </summary>
		private string _UOMName;
		public string UOMName
		{
			get
			{
				return _UOMName;
			}
			set
			{
				_UOMName = value;
			}
		}
		#endregion
		
	}

}

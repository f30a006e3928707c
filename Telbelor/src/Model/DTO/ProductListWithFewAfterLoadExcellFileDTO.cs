/*
 * Holds one product row as an integer id plus three decimals: Few, PurchasePrice and SalePrice.
 * The values are stored as given, with no rounding or sign check, and none is computed from
 * another.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductListWithFewAfterLoadExcellFileDTO
    {
        private Int32 _ProductId;
        public Int32 ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _PurchasePrice;
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        private decimal _SalePrice;
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
    }
}

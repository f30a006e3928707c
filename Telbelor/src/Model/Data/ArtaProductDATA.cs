/*
 * Carries one product row as plain properties with no defaults or checks: the three strings stay
 * null until set and both decimals start at 0.
 */
namespace Telbelor.Model.Data
{
    public class ArtaProductDATA
    {
        private string _Cod1;
        private string _Disp1;
        private string _barcode;
        private decimal _SalePrice;
        private decimal _Tedad;

        public string Cod1
        {
            get { return _Cod1; }
            set { _Cod1 = value; }
        }
        public string Disp1
        {
            get { return _Disp1; }
            set { _Disp1 = value; }
        }
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>
        /// SalePrice and Tedad are independent; no total is derived from them, and negative values
        /// are accepted.
        /// </summary>
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        public decimal Tedad
        {
            get { return _Tedad; }
            set { _Tedad = value; }
        }


    }
}

/*
 * Carries one product's id, code, name, prices, discount, model and PluNo as plain properties,
 * with no computation between them. SalePrice is not derived from PurchasePrice or PercentDiscount
 * here, and no range is enforced, so a negative price or a discount above 100 is kept as given.
 * Numeric members read 0 and string members null until set.
 */
namespace Telbelor.Model.Data
{
    public class ProductEditListiDATA
    {
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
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

        private decimal _PercentDiscount;
        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }


        private string _Model;
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }


        /// <summary>
        /// An int, so a product whose PluNo was never assigned reads 0.
        /// </summary>
        private int _PluNo;
        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }
    }
}

/*
 * Holds one line of a product order: product, anbar and unit ids, quantities, price, discount,
 * Maliat and Avarez, subtotal and total.
 */
namespace Telbelor.Model.Data
{
    public class ProductOrderItemDATA
    {
        public int AnbarId { get; set; }
        public decimal Avarez { get; set; }
        public int BaseUOMId { get; set; }
        public string Description { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
        public decimal Few { get; set; }
        public int FewBox { get; set; }
        public decimal FewInUOM { get; set; }
        public decimal Maliat { get; set; }
        public decimal Price { get; set; }
        public string ProductCode { get; set; }
        public int ProductId { get; set; }
        public int ProductOrderId { get; set; }
        public int ProductOrderItemId { get; set; }
        /// <summary>
        /// SubTotalPrice and TotalPrice are stored values; nothing here derives them from Price,
        /// Few or the discount.
        /// </summary>
        public decimal SubTotalPrice { get; set; }
        public AnbarDATA TheAnbar { get; set; }
        public ProductData TheProduct { get; set; }
        private UOMData _TheUOM;
        public UOMData TheUOM
        {
            // Only TheUOM is created on first read; TheAnbar and TheProduct stay null until
            // assigned.
            get { if (_TheUOM == null) { _TheUOM = new UOMData(); } return _TheUOM; }
            set { _TheUOM = value; }
        }
        public decimal TotalPrice { get; set; }
        public int UOMId { get; set; }
    }
}

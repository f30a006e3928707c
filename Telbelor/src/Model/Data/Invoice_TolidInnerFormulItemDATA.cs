/*
 * Carries one item of an Invoice_TolidInnerFormul: product, anbar and unit ids, the quantities Few
 * and FewInUOM, and AvePurchasePrice.
 */
namespace Telbelor.Model.Data
{
    public class Invoice_TolidInnerFormulItemDATA
    {
        public int AnbarId { get; set; }
        public decimal AvePurchasePrice { get; set; }
        public int BaseUOMId { get; set; }
        public string Description { get; set; }
        public decimal Few { get; set; }
        public decimal FewInUOM { get; set; }
        public int Invoice_TolidInnerFormulId { get; set; }
        public string ProductCode { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// These linked objects are plain auto-properties and stay null unless assigned.
        /// </summary>
        public AnbarDATA TheAnbar { get; set; }
        public ProductData TheProduct { get; set; }
        public UOMData TheUOM { get; set; }
        public int UOMId { get; set; }
    }
}

/*
 * Holds a product's last and average purchase prices, keyed by ProductId.
 */
namespace Telbelor.Model.Data
{
    public class SourceWelvevikDATA
    {
        public decimal AvePurchasePrice { get; set; }
        public int ProductId { get; set; }
        public decimal PurchasePrice { get; set; }
    }
}

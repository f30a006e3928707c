/*
 * Represents one item row of an invoice that comes from Markaz, holding product, quantity, price,
 * unit and tax values. Its InvoiceFromMarkazId has the same name as the header id in
 * InvoiceFromMarkazDATA, but nothing here enforces that link. The class only stores values and
 * computes none of its totals.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceItemsFromMarkazDATA
    {
        private int _InvoiceItemsFromMarkazId;
        private int _InvoiceFromMarkazId;
        private int _ProductId;
        private decimal _Few;
        private decimal _Price;
        /// <summary>
        /// Ezafat and Takhfif are double while the money fields are decimal, so C# needs an
        /// explicit cast to combine them.
        /// </summary>
        private double _Ezafat;
        private double _Takhfif;
        private string _Description;


        public int InvoiceItemsFromMarkazId
        {
            get { return _InvoiceItemsFromMarkazId; }
            set { _InvoiceItemsFromMarkazId = value; }
        }
        public int InvoiceFromMarkazId
        {
            get { return _InvoiceFromMarkazId ; }
            set { _InvoiceFromMarkazId  = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public double Ezafat
        {
            get { return _Ezafat; }
            set { _Ezafat = value; }
        }
        public double Takhfif
        {
            get { return _Takhfif; }
            set { _Takhfif = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// These auto-properties hold values such as unit, discount and tax, along with the
        /// sub-total and total. The class does not derive one from another, so it does not keep
        /// TotalPrice consistent with Few, Price or the discounts.
        /// </summary>
        public int AnbarId { get; set; }
        public string ProductCode { get; set; }
        public int BaseUOMId { get; set; }
        public int UOMId { get; set; }
        /// <summary>
        /// FewInUOM is stored separately from Few, and nothing here converts between them using
        /// UOMId and BaseUOMId.
        /// </summary>
        public decimal FewInUOM { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public int MohlatTasviyeh { get; set; }
    }
}

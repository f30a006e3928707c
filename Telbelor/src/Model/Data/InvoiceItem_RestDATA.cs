/*
 * Holds one item row tied to the record keyed by Invoice_RestId, pairing id fields with related
 * objects (TheAnbar, TheProduct, TheBaseUOM) that are created on first read. Each id and its
 * object are stored apart, so setting AnbarId, ProductId or BaseUOMId leaves the matching object
 * unchanged, and the reverse.
 */
using System;

namespace Telbelor.Model.Data
{
	public class InvoiceItem_RestDATA
	{
		private Int64 _InvoiceItem_RestId;
		private int _Invoice_RestId;
		private int _AnbarId;
		private AnbarDATA _theAnbar;
		private int _ProductId;
		private ProductData _theProduct;
		private string _ProductCode;
		private int _BaseUOMId;
		private UOMData _theBaseUOM;
        private decimal _Few;
        private decimal _Price;
        private string _Description;
        private decimal _AvePurchasePrice;

		public Int64 InvoiceItem_RestId
		{
			get { return _InvoiceItem_RestId; }
			set { _InvoiceItem_RestId = value; }
		}
		public int Invoice_RestId
		{
			get { return _Invoice_RestId; }
			set { _Invoice_RestId = value; }
		}
		public int AnbarId
		{
			get { return _AnbarId; }
			set { _AnbarId = value; }
		}
		public AnbarDATA TheAnbar
		{
			// Reading never returns null. The first read stores a new default AnbarDATA, and later
			// reads return that same instance, so edits made through it persist. Assigning null
			// makes the next read build a fresh one.
			get { if(_theAnbar == null){ _theAnbar = new AnbarDATA();} return _theAnbar; }
			set { _theAnbar = value; }
		}
		public int ProductId
		{
			get { return _ProductId; }
			set { _ProductId = value; }
		}
		public ProductData TheProduct
		{
			// Same create-on-first-read rule as TheAnbar. ProductCode is kept separately and is
			// not filled from this object.
			get { if(_theProduct == null){ _theProduct = new ProductData();} return _theProduct; }
			set { _theProduct = value; }
		}
		public string ProductCode
		{
			get { return _ProductCode; }
			set { _ProductCode = value; }
		}
		public int BaseUOMId
		{
			get { return _BaseUOMId; }
			set { _BaseUOMId = value; }
		}
		public UOMData TheBaseUOM
		{
			get { if(_theBaseUOM == null){ _theBaseUOM = new UOMData();} return _theBaseUOM; }
			set { _theBaseUOM = value; }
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
        public string Description
        {
            // A null description reads as an empty string, and that string is stored back.
            get { if (_Description == null) { _Description = ""; }return _Description; }
            set { _Description = value; }
        }
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }
	}

}

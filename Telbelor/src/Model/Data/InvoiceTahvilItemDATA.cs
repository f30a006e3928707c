/*
 * Carries one item row linking an InvoiceTahvilId record to an invoice and product, with a decimal
 * FewTahvil amount and a description. These are plain get/set properties with no derived values or
 * checks.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceTahvilItemDATA
    {
        private int _InvoiceTahvilItemId;
        private int _InvoiceTahvilId;
        private int _InvoiceId;
        private int _ProductId;
        /// <summary>
        /// Stored as given; no sign or range check is made, and it defaults to 0 when unset.
        /// </summary>
        private decimal _FewTahvil;
        private string _Description;
        public int InvoiceTahvilItemId
        {
            set { this._InvoiceTahvilItemId = value; }
            get { return this._InvoiceTahvilItemId; }
        }
        public int InvoiceTahvilId
        {
            set { this._InvoiceTahvilId = value; }
            get { return this._InvoiceTahvilId; }
        }
        public int InvoiceId
        {
            set { this._InvoiceId = value; }
            get { return this._InvoiceId; }
        }
        public int ProductId
        {
            set { this._ProductId = value; }
            get { return this._ProductId; }
        }
        public decimal FewTahvil
        {
            set { this._FewTahvil = value; }
            get { return this._FewTahvil; }
        }
        public string Description
        {
            set { this._Description = value; }
            get { return this._Description; }
        }
	}
}

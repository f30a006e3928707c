/*
 * Combines ids with display text for one item: a long item id, three int ids, group, product and
 * unit names, a product code, a decimal quantity and price, and a description. Every property is a
 * plain stored value, so each id and its matching name are not kept consistent here and whoever
 * fills the object must set both.
 */
namespace Telbelor.Model.DTO
{
    public class PreInvoiceFindItemDTO
    {
        /// <summary>
        /// The item id is a long while AnbarId, ProductId and UOMId are int, so copying the item id
        /// into an int needs an explicit cast and can overflow above int.MaxValue.
        /// </summary>
        private long _PreInvoiceItemId;

        public long PreInvoiceItemId
        {
            get { return _PreInvoiceItemId; }
            set { _PreInvoiceItemId = value; }
        }

        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private int _UOMId;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductName;

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// Few is a decimal here, so fractional quantities fit; AndroidInvoiceItemDTO holds Few as
        /// a string.
        /// </summary>
        private decimal _Few;

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        /// <summary>
        /// No total is stored on this class; a line amount has to be computed by the caller, e.g.
        /// Few 2.5 at Price 40 gives 100.
        /// </summary>
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _UOMName;

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

       
    }
}

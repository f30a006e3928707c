/*
 * Carries one invoice line between layers as a plain property bag with no behaviour of its own. It
 * holds a long line id, int keys, display strings and decimal amounts. Each property reads and
 * writes its private field directly, except Description, which never returns null.
 */
namespace Telbelor
{
    public class InvoiceItemDTO
    {
 #region فیلدها
        /// <summary>
        /// The only long key; the other ids are int.
        /// </summary>
        private long _InvoiceItemId;
        private int _AnbarId;
        private int _ProductId;
        private int _UOMId;
        private string _AnbarDefName;
        private string _ProductMaingroupName;
        private string _ProductSubGroupName;
        private string _ProductName;
        private string _ProductCode;
        /// <summary>
        /// Unset decimal fields read as 0, and unset strings other than Description read as null.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        private decimal _price;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private string _Description;
        private int _VasetehId;
        private decimal _SahmVaseteh;
        private decimal _Porsant;
        private decimal _AvePurchasePrice;
        private decimal _PurchasePrice;
        private decimal _PercentFromKharid;
        private decimal _LastPhiForosh;
        #endregion


        #region خواص
        public long InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        public string AnbarDefName
        {
            get { return _AnbarDefName; }
            set { _AnbarDefName = value; }
        }
        public string ProductMaingroupName
        {
            get { return _ProductMaingroupName; }
            set { _ProductMaingroupName = value; }
        }
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; } 
        }
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        /// <summary>
        /// The property is spelled in lower case (price), so any code that matches properties by
        /// name must use that exact spelling.
        /// </summary>
        public decimal price
        {
            get { return _price; }
            set { _price = value; }
        }
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }
        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }
        public string Description
        {
            get {
                // A null field is replaced by an empty string and stored, so after the first read
                // the field itself holds "". Assigning null again is allowed; the next read turns
                // it back into "".
                if(_Description==null)
                {
                    _Description = "";
                }
                return _Description;
            }
            set { _Description = value; }
        }
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }
        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
        }
        public decimal Porsant
        {
            get { return _Porsant; }
            set { _Porsant = value; }
        }
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        public decimal PercentFromKharid
        {
            get { return _PercentFromKharid; }
            set { _PercentFromKharid = value; }
        }
        public decimal LastPhiForosh
        {
            get { return _LastPhiForosh; }
            set { _LastPhiForosh = value; }
        }
        #endregion
    }
}

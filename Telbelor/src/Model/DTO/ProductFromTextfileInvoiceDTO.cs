/*
 * Carries one invoice product row with ids, code, name and quantity, box count, price and unit
 * values. All nine properties are plain get/set wrappers over private fields.
 */
namespace Telbelor.Model.DTO
{
    public class ProductFromTextfileInvoiceDTO
    {
        #region Property
        int _AnbarId;
        int _ProductId;
        string _ProductCode;
        string _ProductName;
        /// <summary>
        /// Few is a decimal while FewBox is an int, so only Few can hold fractions. The two are
        /// independent, and setting one never changes the other.
        /// </summary>
        decimal _Few;
        int _FewBox;
        decimal _Price;
        /// <summary>
        /// UOMId and FewInUOM are not derived from Few. For example, Few = 12 leaves FewInUOM at 0
        /// unless the caller assigns it.
        /// </summary>
        int _UOMId;
        decimal _FewInUOM;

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

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public int FewBox
        {
            get { return _FewBox; }
            set { _FewBox = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }
        #endregion
    }
}

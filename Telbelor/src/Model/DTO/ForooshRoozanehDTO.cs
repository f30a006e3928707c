/*
 * Holds one row of product figures as a mutable bag of properties, each backed by its own private
 * field with no checks, conversion or derived values. Callers fill it by setting properties and
 * read them back unchanged; until set, strings are null and numbers are zero.
 */
namespace Telbelor.Model.DTO
{
    public class ForooshRoozanehDTO
    {
        int _ProductId;
        string _AnbarName;
        string _ProductMainGroupName;
        string _ProductSubGroupName;
        string _ProductCode;
        string _ProductName;
        string _UOMName;
        /// <summary>
        /// Quantities are decimal, so fractional amounts are kept exactly, without binary
        /// floating-point rounding.
        /// </summary>
        decimal _FewInUOM;
        string _BaseUOMName;
        decimal _SumFew;
        decimal _Price;
        decimal _SumPrice;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }
        public string BaseUOMName
        {
            get { return _BaseUOMName; }
            set { _BaseUOMName = value; }
        }
        public decimal SumFew
        {
            get { return _SumFew; }
            set { _SumFew = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// SumPrice is stored as given and is never computed from Price or SumFew here, so any
        /// relation between them is up to the code that fills the object.
        /// </summary>
        public decimal SumPrice
        {
            get { return _SumPrice; }
            set { _SumPrice = value; }
        }
    }
}

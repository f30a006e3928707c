/*
 * Pairs a ProductSizeCode string with a ProductSizeName string; both start null and are stored as
 * given, with no numeric id on this class.
 */
namespace Telbelor.Model.DTO
{
    public class ProductSizeDTO
    {
        private string _ProductSizeCode;

        public string ProductSizeCode
        {
            get { return _ProductSizeCode; }
            set { _ProductSizeCode = value; }
        }

        private string _ProductSizeName;

        public string ProductSizeName
        {
            get { return _ProductSizeName; }
            set { _ProductSizeName = value; }
        }






    }
}

/*
 * Carries one invoice item row: AnbarId, the product id, code and name, the SumFew and SumPrice
 * totals, a DiscountValue, and the Maliat and Avarez amounts. Every property is a direct get/set
 * over its field, so the class computes nothing from SumFew or SumPrice.
 */
namespace Telbelor.Model.DTO
{
    public class GetInvoiceItemFromUserForoshTxtFileDTO
    {
        private int _AnbarId;
        private int _ProductId;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// This is a decimal, so fractional quantities are kept exactly, and no check rejects
        /// negative values.
        /// </summary>
        private decimal _SumFew;
        private decimal _SumPrice;
        /// <summary>
        /// DiscountValue, Maliat and Avarez start at 0 and are independent of SumPrice, and nothing
        /// here applies them to it.
        /// </summary>
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;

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
        public decimal SumFew
        {
            get { return _SumFew; }
            set { _SumFew = value; }
        }
        public decimal SumPrice
        {
            get { return _SumPrice; }
            set { _SumPrice = value; }
        }
        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }
        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }
        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }
    }
}

/*
 * Holds a name, a barcode and two decimal amounts as plain unchecked properties, with no identity
 * field or timestamp.
 */
namespace Telbelor.Model.Data
{
    public class BaranKalaDATA
    {
        private string _Name;
        private string _Barcode;
        private decimal _CurrentPrice;
        private decimal _CurrentUnitCount;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }

        public decimal CurrentPrice
        {
            get { return _CurrentPrice; }
            set { _CurrentPrice = value; }
        }

        /// <summary>
        /// Decimal rather than int, so fractional counts such as 2.5 are stored exactly.
        /// </summary>
        public decimal CurrentUnitCount
        {
            get { return _CurrentUnitCount; }
            set { _CurrentUnitCount = value; }
        }
    }
}

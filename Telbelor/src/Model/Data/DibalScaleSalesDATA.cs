/*
 * Holds one sales line as plain fields. Receipt, scale number, item code, unit price and receipt
 * line are integers, and the two type codes are single chars. Date and Amount are kept as strings
 * exactly as given, with nothing parsed or checked here.
 */
namespace Telbelor.Model.Data
{
    public class DibalScaleSalesDATA
    {
        private string _Date;
        private int _Receipt;
        private int _ScaleNo;
        private int _ItemCode;
        /// <summary>
        /// ItemType and Type are single characters, so an unset value reads as '\0' rather than as
        /// an empty string.
        /// </summary>
        private char _ItemType;
        /// <summary>
        /// UnitPrice is an int, so fractional prices cannot be held in this field.
        /// </summary>
        private int _UnitPrice;
        private char _Type;
        private int _ReceiptLine;
        /// <summary>
        /// Amount is text rather than a number, so any numeric conversion is left to the code that
        /// reads it.
        /// </summary>
        private string _Amount;

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public int Receipt
        {
            get { return _Receipt; }
            set { _Receipt = value; }
        }

        public int ScaleNo
        {
            get { return _ScaleNo; }
            set { _ScaleNo = value; }
        }

        public int ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }

        public char ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        public int UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }

        public char Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public int ReceiptLine
        {
            get { return _ReceiptLine; }
            set { _ReceiptLine = value; }
        }

        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
    }
}

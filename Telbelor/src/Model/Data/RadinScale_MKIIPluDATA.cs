/*
 * Carries one PLU entry tied to a request id: its name, barcode, unit, discount type and amount,
 * unit price and Memory value, all stored as plain integers or strings with no checks.
 */
using System;

namespace Telbelor.Model.Data
{
    public class RadinScale_MKIIPluDATA
    {
        private int _RequestId;
        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }

        private int _PluId;
        public int PluId
        {
            get { return _PluId; }
            set { _PluId = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Barcode is a string, so leading zeros and non-digit characters survive exactly as
        /// entered.
        /// </summary>
        private string _Barcode;
        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }

        private int _DiscountType;
        public int DiscountType
        {
            get { return _DiscountType; }
            set { _DiscountType = value; }
        }

        private int _Unit;
        public int Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        /// <summary>
        /// Discount and UnitPrice are int, so fractional amounts cannot be held. This class does
        /// not relate Discount to DiscountType; both are stored as given.
        /// </summary>
        private int _Discount;
        public int Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        private int _UnitPrice;
        public int UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }

        private int _Memory;
        public int Memory
        {
            get { return _Memory; }
            set { _Memory = value; }
        }
    }

}

/*
 * Carries one check row as plain settable fields: ids, check number, customer and bank names,
 * price, two dates and a selection flag. Each property only reads or writes its backing field with
 * no checks, so unset ints and Price read 0, strings read null and both dates read
 * DateTime.MinValue.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class CheckKharjiDTO
    {
        private int _CheckId;

        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        private int _BackNumber;

        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }

        /// <summary>
        /// The check number is kept as a string, so leading zeros or non-digit characters stay
        /// exactly as entered.
        /// </summary>
        private string _CheckNumber;

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        /// <summary>
        /// CustomerId and CustomerName are independent fields; setting one never updates the other,
        /// so the caller must keep them consistent.
        /// </summary>
        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private DateTime _SarresidDate;

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        /// <summary>
        /// BankId and BankName follow the same rule as the customer pair: nothing here keeps them
        /// in step.
        /// </summary>
        private int _BankId;

        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        private string _BankName;

        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        private DateTime _KharjiDate;

        public DateTime KharjiDate
        {
            get { return _KharjiDate; }
            set { _KharjiDate = value; }
        }
    }
}

/*
 * Holds the fields of one CheckDTO row: ids, two dates, bank and branch details, the check and
 * account number strings, and a decimal price. The properties are plain get/set pairs over private
 * fields, with no checks and no links between them.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class CheckDTO
    {
        private int _CheckId;
        private int _BackNumber;
        /// <summary>
        /// DateTime is a value type, so SodoorDate and SarresidDate hold DateTime.MinValue
        /// (0001-01-01) until assigned, not null.
        /// </summary>
        private DateTime _SodoorDate;
        private string _CustomerName;
        /// <summary>
        /// BankId and BankName are stored separately, and setting one does not look up or change
        /// the other.
        /// </summary>
        private int _BankId;
        private string _BankName;
        private string _BranchName;
        /// <summary>
        /// CheckNumber and AccountNumber are kept as strings, so leading zeros and any non-digit
        /// characters are held exactly as given.
        /// </summary>
        private string _CheckNumber;
        private string _AccountNumber;
        private DateTime _SarresidDate;
        private decimal _Price;

        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }
        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }
        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set{ _AccountNumber = value; }
        }
        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
    }
}

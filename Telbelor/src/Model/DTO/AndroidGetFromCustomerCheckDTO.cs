/*
 * Holds the details of one check as plain get/set properties with no logic, validation or links
 * between fields, so each value reads back exactly as it was last set.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AndroidGetFromCustomerCheckDTO
    {
        /// <summary>
        /// Value-type fields start at their defaults: both dates read DateTime.MinValue and Price
        /// reads 0 until set, so an unset date can't be told apart from an explicitly stored
        /// MinValue.
        /// </summary>
        private  DateTime _SodoorDate;
        public DateTime SodoorDate
        {
            set { _SodoorDate = value; }
            get { return _SodoorDate; }
        }

        private DateTime _SarresidDate;
        public DateTime SarresidDate
        {
            set { _SarresidDate = value; }
            get { return _SarresidDate; }
        }

        /// <summary>
        /// CheckNumber, AccountNumber and BranchNumber are strings, so leading zeros and non-digit
        /// characters are kept as given; every string property here starts null.
        /// </summary>
        private string _CheckNumber;
        public string CheckNumber
        {
            set { _CheckNumber = value; }
            get { return _CheckNumber; }
        }

        private decimal _Price;
        public decimal Price
        {
            set { _Price = value; }
            get { return _Price; }
        }

        private string _BankName;
        public string BankName
        {
            set { _BankName = value; }
            get { return _BankName; }
        }

        private string _AccountNumber;
        public string AccountNumber
        {
            set { _AccountNumber = value; }
            get { return _AccountNumber; }
        }

        private string _BranchName;
        public string BranchName
        {
            set { _BranchName = value; }
            get { return _BranchName; }
        }

        private string _BranchNumber;
        public string BranchNumber
        {
            set { _BranchNumber = value; }
            get { return _BranchNumber; }
        }

        private string _Comment;
        public string Comment
        {
            set { _Comment = value; }
            get { return _Comment; }
        }
    }
}

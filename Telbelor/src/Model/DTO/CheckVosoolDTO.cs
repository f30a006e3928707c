/*
 * Holds one cheque row for listing and selection: its identifiers, customer and bank text, amount,
 * note and a set of dates. Every member is a plain stored property, and nothing computes,
 * validates or orders the dates against one another.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class CheckVosoolDTO
    {
        private int _CheckId;
        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        private string _SanadNumber;
        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }
             
        /// <summary>
        /// Every date here is a non-nullable DateTime, so a date that was never assigned reads as
        /// DateTime.MinValue. Code checking whether VosoolDate, BargashtDate or KharjiDate was
        /// filled must test for that value rather than for null.
        /// </summary>
        private DateTime _SanadDate;
        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }
             
        /// <summary>
        /// BackNumber is an int while CheckNumber and SanadNumber are strings, so only BackNumber
        /// sorts numerically. The string numbers compare as text, where "10" orders before "9".
        /// </summary>
        private int _BackNumber;
        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }
             
        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
             
        private string _AccountNumber;
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }
             
        private string _BankName;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
             
        private string _BranchName;
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
             
        private string _CheckNumber;
        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }
             
        private DateTime _SarresidDate;
        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        private DateTime _VosoolDate;
        public DateTime VosoolDate
        {
            get { return _VosoolDate; }
            set { _VosoolDate = value; }
        }

        private DateTime _BargashtDate;
        public DateTime BargashtDate
        {
            get { return _BargashtDate; }
            set { _BargashtDate = value; }
        }

        private DateTime _KharjiDate;
        public DateTime KharjiDate
        {
            get { return _KharjiDate; }
            set { _KharjiDate = value; }
        }

        private DateTime _SodoorDate;
        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }

        /// <summary>
        /// Price is a decimal, so amounts keep exact base-10 digits; no sign or range check stops
        /// zero or negative values.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// IsSelect starts false and changes only when a caller sets it; nothing in the class
        /// reacts to it.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
    }
}

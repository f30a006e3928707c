/*
 * Describes one check record as plain stored properties: ids and numbers, bank and branch text,
 * two dates, a decimal amount, a customer name, a comment and a status, with no checks on any of
 * them. System is imported only for DateTime.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EstelamCheckDTO
    {
        #region Property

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

        private int _BackNumber;

        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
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

        /// <summary>
        /// CheckNumber and AccountNumber are strings, unlike the int BackNumber, so they keep
        /// leading zeros and separators exactly as given and compare as text.
        /// </summary>
        private string _CheckNumber;

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        private string _AccountNumber;

        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        /// <summary>
        /// Both dates hold DateTime.MinValue on a new instance, and nothing here requires
        /// SarresidDate to fall after SodoorDate, so any ordering check belongs to whoever fills
        /// the object.
        /// </summary>
        private DateTime _SarresidDate;

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        private DateTime _SodoorDate;

        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        /// <summary>
        /// CheckStatus is free text rather than an id, so any comparison against it depends on the
        /// exact stored string, including case and spacing.
        /// </summary>
        private string _CheckStatus;

        public string CheckStatus
        {
            get { return _CheckStatus; }
            set { _CheckStatus = value; }
        }
        #endregion

    }
}

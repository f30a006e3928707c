/*
 * Holds one cheque row identified by CheckTazminiId: BackNumber, cheque and account numbers,
 * customer and bank names, SodoorDate and SarresidDate, amount and description. All are plain
 * properties with no validation.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class TazminCheckDTO
    {
        private int _CheckTazminiId;
        public int CheckTazminiId
        {
            get { return _CheckTazminiId; }
            set { _CheckTazminiId = value; }
        }

        private int _BackNumber;
        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }

        private string _CheckNumber;
        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _BankName;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        /// <summary>
        /// Both dates are non-nullable DateTime values, so unset ones read as DateTime.MinValue.
        /// Nothing checks that SarresidDate falls on or after SodoorDate.
        /// </summary>
        private DateTime _SodoorDate;
        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }

        private DateTime _SarresidDate;
        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        private string _AccountNumber;
        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        /// <summary>
        /// Price is a decimal with no sign or range check, so zero and negative amounts are
        /// accepted.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}

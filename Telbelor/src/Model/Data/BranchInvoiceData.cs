/*
 * Carries a branch serial, an invoice id, a received flag and the date and time of receipt, each
 * stored in a plain field that the caller fills.
 */
using System;

namespace Telbelor.Model.Data
{
    public class BranchInvoiceDATA
    {
        private string _BranchSerial;

        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private bool _Receipt;

        public bool Receipt
        {
            get { return _Receipt; }
            set { _Receipt = value; }
        }

        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, because the field is a value type with no
        /// initializer.
        /// </summary>
        private DateTime _DateReceiption;

        public DateTime DateReceiption
        {
            get { return _DateReceiption; }
            set { _DateReceiption = value; }
        }

        /// <summary>
        /// The time is kept as a separate string and is not merged into DateReceiption, so its
        /// format is whatever the caller stores.
        /// </summary>
        private string _TimeReceiption;

        public string TimeReceiption
        {
            get { return _TimeReceiption; }
            set { _TimeReceiption = value; }
        }
    }
}

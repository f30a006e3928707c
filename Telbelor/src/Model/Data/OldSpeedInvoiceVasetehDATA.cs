/*
 * Holds one row with int ids, a start date and a separate text start time, a lazily created
 * CustomerData reference and three decimal amounts. Only Thevaseteh does more than store a value.
 * No amount is computed from another member.
 */
using System;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class OldSpeedInvoiceVasetehDATA
    {
        private int _SpeedInvoiceVasetehId;

        public int SpeedInvoiceVasetehId
        {
            get { return _SpeedInvoiceVasetehId; }
            set { _SpeedInvoiceVasetehId = value; }
        }
        private int _SpeedInvoiceId;

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }
        private DateTime _StartDate;

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        /// <summary>
        /// StartTime is kept as a string beside the DateTime StartDate, so the time of day is not
        /// merged into StartDate and no format is enforced.
        /// </summary>
        private string _StartTime;

        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        private int _VasetehId;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }
        /// <summary>
        /// The getter creates an empty CustomerData on first read and keeps it, so Thevaseteh never
        /// reads as null. That object is not loaded from VasetehId, so a fresh instance has
        /// VasetehId 0 and a blank customer.
        /// </summary>
        private CustomerData _Thevaseteh;

        public CustomerData Thevaseteh
        {
            get
            {
                if (_Thevaseteh == null)
                {
                    _Thevaseteh = new CustomerData();
                }
                return _Thevaseteh;
            }
            set { _Thevaseteh = value; }
        }
        /// <summary>
        /// Value_Porsant is not worked out from Darsad_Porsant and Price. It reads 0 until assigned
        /// whatever those two hold, so whoever fills the object must compute and set it.
        /// </summary>
        private decimal _Darsad_Porsant;

        public decimal Darsad_Porsant
        {
            get { return _Darsad_Porsant; }
            set { _Darsad_Porsant = value; }
        }
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private decimal _Value_Porsant;

        public decimal Value_Porsant
        {
            get { return _Value_Porsant; }
            set { _Value_Porsant = value; }
        }

    }
}

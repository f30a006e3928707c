/*
 * Holds one mobile number entry with the customer name, entry date and time, and a description;
 * the properties do no validation.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MobileNumberDTO
    {
        private int _MobileNumberId;
        private string _MobileNumber;
        private string _CustomerName;
        /// <summary>
        /// DateIn keeps the date as a DateTime while TimeIn keeps the time as a separate string, so
        /// the two are combined or compared only by callers.
        /// </summary>
        private DateTime _DateIn;
        private string _TimeIn;
        private string _Description;

        public int MobileNumberId
        {
            get { return _MobileNumberId; }
            set { _MobileNumberId = value; }
        }

        public string MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public DateTime DateIn
        {
            get { return _DateIn; }
            set { _DateIn = value; }
        }

        public string TimeIn
        {
            get { return _TimeIn; }
            set { _TimeIn = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}

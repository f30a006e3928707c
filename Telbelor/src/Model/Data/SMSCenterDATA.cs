/*
 * Holds one SMS record as plain settable properties: ids, target number, message text, a send
 * flag, insert and send moments, and a return code. Each property only reads or writes its backing
 * field, so nothing is checked, trimmed or derived.
 */
using System;

namespace Telbelor.Model.Data
{
    public class SMSCenterDATA
    {
        private Int64 _SMSID;
        /// <summary>
        /// Int64, unlike the Int32 ids here, so values above Int32.MaxValue (2,147,483,647) fit; it
        /// is 0 until set.
        /// </summary>
        public Int64 SMSID
        {
            get { return _SMSID; }
            set { _SMSID = value; }
        }

        private Int32 _UserId;
        public Int32 UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Both strings are null until set, and any text is accepted; nothing here checks the
        /// number's format.
        /// </summary>
        private string _Number;
        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// Defaults to false; setting it does not change SendDate, SendTime or ReturnCode.
        /// </summary>
        private bool _SendSMS;
        public bool SendSMS
        {
            get { return _SendSMS; }
            set { _SendSMS = value; }
        }

        /// <summary>
        /// The date and the time are separate values: InsertDate is DateTime.MinValue until set,
        /// and nothing keeps the InsertTime string in agreement with it.
        /// </summary>
        private DateTime _InsertDate;
        public DateTime InsertDate
        {
            get { return _InsertDate; }
            set { _InsertDate = value; }
        }

        private string _InsertTime;
        public string InsertTime
        {
            get { return _InsertTime; }
            set { _InsertTime = value; }
        }

        /// <summary>
        /// Same split as InsertDate and InsertTime, with no link between the DateTime and the
        /// string.
        /// </summary>
        private DateTime _SendDate;
        public DateTime SendDate
        {
            get { return _SendDate; }
            set { _SendDate = value; }
        }

        private string _SendTime;
        public string SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        private Int32 _CustomerId;
        public Int32 CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Defaults to 0, so an unset code looks the same as a stored 0.
        /// </summary>
        private Int32 _ReturnCode;
        public Int32 ReturnCode
        {
            get { return _ReturnCode; }
            set { _ReturnCode = value; }
        }
    }
}

/*
 * Records one SMS entry: a long id, the number and message text, a SendSMS string, insert and send
 * moments each split into a DateTime and a time string, plus a full name, a return code and a user
 * name. All of them are plain stored values with no parsing or checks.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SMSCenterDTO
    {

        private long _SMSID;

        public long SMSID
        {
            get { return _SMSID; }
            set { _SMSID = value; }
        }
        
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
        /// SendSMS is a string rather than a bool, so any check on it compares text.
        /// </summary>
        private string _SendSMS;

        public string SendSMS
        {
            get { return _SendSMS; }
            set { _SendSMS = value; }
        }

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
        /// SendDate holds DateTime.MinValue until set, so an unset send moment cannot be told apart
        /// from one set to that value.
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


        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// <summary>
        /// ReturnCode is kept as text, so codes compare as strings, not numbers.
        /// </summary>
        private string _ReturnCode;

        public string ReturnCode
        {
            get { return _ReturnCode; }
            set { _ReturnCode = value; }
        }

        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

    }
}

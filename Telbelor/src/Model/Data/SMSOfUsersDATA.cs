/*
 * Pairs a record id with a user id as two settable Int32 properties that are 0 until set and are
 * not validated.
 */
using System;

namespace Telbelor.Model.Data
{
    public class SMSOfUsersDATA
    {
        private Int32 _SMSOfUsersId;
        public Int32 SMSOfUsersId
        {
            get { return _SMSOfUsersId; }
            set { _SMSOfUsersId = value; }
        }

        private Int32 _UserId;
        public Int32 UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
    }
}

/*
 * Carries one cash record as plain get/set properties: an integer id plus code, name, PC address,
 * PC name and an active marker, all held as strings with no validation.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ClientCashDTO
    {
        private Int32 _CashId;
        public Int32 CashId
        {
            get { return _CashId; }
            set { _CashId = value; }
        }

        private String _CashCode;
        public String CashCode
        {
            get { return _CashCode; }
            set { _CashCode = value; }
        }

        private String _CashName;
        public String CashName
        {
            get { return _CashName; }
            set { _CashName = value; }
        }

        private String _CashPCIp;
        public String CashPCIp
        {
            get { return _CashPCIp; }
            set { _CashPCIp = value; }
        }

        private String _CashPcName;
        public String CashPcName
        {
            get { return _CashPcName; }
            set { _CashPcName = value; }
        }

        /// <summary>
        /// IsActive is a String, not a bool. Whatever text marks a record as active is decided by
        /// the code that fills or reads it, and an unset value is null rather than false.
        /// </summary>
        private String _IsActive;
        public String IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}

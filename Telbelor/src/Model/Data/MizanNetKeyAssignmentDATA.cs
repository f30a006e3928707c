/*
 * Holds four Int32 values as plain properties; none is range-checked, so zero or negative numbers
 * are stored as given, and all default to 0.
 */
using System;

namespace Telbelor.Model.Data
{
    public class MizanNetKeyAssignmentDATA
    {
        private Int32 _KeyClassCode;
        private Int32 _PageNo;
        private Int32 _KeyNo;
        private Int32 _KeySwitchNo;

        public Int32 KeyClassCode
        {
            get { return _KeyClassCode; }
            set { _KeyClassCode = value; }
        }
        public Int32 PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        /// <summary>
        /// KeyNo and KeySwitchNo are separate values; nothing derives one from the other.
        /// </summary>
        public Int32 KeyNo
        {
            get { return _KeyNo; }
            set { _KeyNo = value; }
        }
        public Int32 KeySwitchNo
        {
            get { return _KeySwitchNo; }
            set { _KeySwitchNo = value; }
        }
       
    }
}

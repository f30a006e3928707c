/*
 * Holds one Sanad from a branch: the branch serial, an invoice id, a comment, a date and time,
 * send state, Flag text, SanadIdInMarkaz and a list of SanadDetailFromBanch rows created on first
 * read. The class only stores these values. Changing IsSend or SanadIdInMarkaz here sends or saves
 * nothing by itself.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class SanadFromBanchDATA
    {
        private int _SanadFromBanchId;
        private string _BranchSerial;
        private int _InvoiceId;
        private string _Comment;
        /// <summary>
        /// The date and time are kept apart: SanadDate is a DateTime, while SanadTime is free text.
        /// The class does not check that the time text parses or matches the date.
        /// </summary>
        private DateTime _SanadDate;
        private string _SanadTime;
        /// <summary>
        /// IsSend is false on a new instance, and SanadIdInMarkaz is 0 until set.
        /// </summary>
        private bool _IsSend;
        private byte[] _myTimeStamp;
        private System.Collections.Generic.IList<SanadDetailFromBanchDATA> _theSanadDetailFromBanch;
        private string _Flag;
        private int _SanadIdInMarkaz;

        public int SanadFromBanchId
        {
            get { return _SanadFromBanchId; }
            set { _SanadFromBanchId = value; }
        }

        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        public string SanadTime
        {
            get { return _SanadTime; }
            set { _SanadTime = value; }
        }

        public bool IsSend
        {
            get { return _IsSend; }
            set { _IsSend = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public System.Collections.Generic.IList<SanadDetailFromBanchDATA> TheSanadDetailFromBanch
        {
            get
            {
                // A null detail list is replaced by an empty List on first read, and that same
                // list is returned afterwards, so callers can Add rows directly. Setting null
                // makes the next read return a fresh empty list.
                if (_theSanadDetailFromBanch == null)
                {
                    _theSanadDetailFromBanch = new System.Collections.Generic.List<SanadDetailFromBanchDATA>();
                }
                return _theSanadDetailFromBanch;
            }
            set { _theSanadDetailFromBanch = value; }
        }

        public string Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        public int SanadIdInMarkaz
        {
            get { return _SanadIdInMarkaz; }
            set { _SanadIdInMarkaz = value; }
        }
    }
}

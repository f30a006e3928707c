/*
 * Holds one reply record as plain get/set properties over private fields, with no checks or logic
 * beyond a lazily created attachment list. It is the item type of the replies list on
 * EdariReportErjaToKarmandDATA, and it points back to its referral only through
 * EdariReportErjaToKarmandId, never through an object reference.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    /// <summary>
    /// A reply to one referral, linked by EdariReportErjaToKarmandId.
    /// </summary>
    public class EdariReportErjaPasokhDATA
    {
        private int _EdariReportErjaPasokhId;
        public int EdariReportErjaPasokhId
        {
            get { return _EdariReportErjaPasokhId; }
            set { _EdariReportErjaPasokhId = value; }
        }
        /// <summary>
        /// Only the parent referral's id is stored; nothing here checks that it matches the
        /// referral whose list holds this reply.
        /// </summary>
        private int _EdariReportErjaToKarmandId;
        public int EdariReportErjaToKarmandId
        {
            get { return _EdariReportErjaToKarmandId; }
            set { _EdariReportErjaToKarmandId = value; }
        }
        private string _Pasokh;
        public string Pasokh
        {
            get { return _Pasokh; }
            set { _Pasokh = value; }
        }
        /// <summary>
        /// The reply moment is kept as day text, time text and a DateTime, each set on its own, so
        /// a caller must fill all three together to keep them in step.
        /// </summary>
        private string _PasokhDay;
        public string PasokhDay
        {
            get { return _PasokhDay; }
            set { _PasokhDay = value; }
        }
        private string _PasokhTime;
        public string PasokhTime
        {
            get { return _PasokhTime; }
            set { _PasokhTime = value; }
        }
        private DateTime _PasokhDate;
        public DateTime PasokhDate
        {
            get { return _PasokhDate; }
            set { _PasokhDate = value; }
        }
        /// <summary>
        /// Nothing in this class numbers replies, so PasokhNumber stays 0 until a caller assigns
        /// it.
        /// </summary>
        private int _PasokhNumber;
        public int PasokhNumber
        {
            get { return _PasokhNumber; }
            set { _PasokhNumber = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// The Sabt day, time and date are a second set of three, separate from the Pasokh set, and
        /// nothing here derives one set from the other.
        /// </summary>
        private string _SabtDay;
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }
        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }


        /// <summary>
        /// The attachment list is created empty on first read, and the getter never returns null.
        /// </summary>
        private IList<EdariReportErjaPasokhAttachmentDATA> _theEdariReportErjaPasokhAttachment;
        public IList<EdariReportErjaPasokhAttachmentDATA> TheEdariReportErjaPasokhAttachment
        {
            get
            {
                if (_theEdariReportErjaPasokhAttachment == null)
                {
                    _theEdariReportErjaPasokhAttachment = new List<EdariReportErjaPasokhAttachmentDATA>();
                }
                return _theEdariReportErjaPasokhAttachment;
            }
            // Assigning null is allowed; the next read then starts a new empty list, and the items
            // in the old list are no longer reachable through this property.
            set { _theEdariReportErjaPasokhAttachment = value; }
        }

        private byte[] _myTimeStamp;
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so changing its bytes changes
        /// this object's value; it stays null until it is set.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


        /// <summary>
        /// NazarOfModir and Finished are kept separately from the reply text. Setting Finished does
        /// not change any other field.
        /// </summary>
        private string _NazarOfModir;
        public string NazarOfModir
        {
            get { return _NazarOfModir; }
            set { _NazarOfModir = value; }
        }
        private bool _Finished;
        public bool Finished
        {
            get { return _Finished; }
            set { _Finished = value; }
        }
    }
}

/*
 * Carries one EdariReportErjaToKarmand record. It holds the EdariReportId and KarmandId, the erja
 * moment and the sabt moment (each as a string day, a string time and a DateTime), a Description,
 * the UserId, ErjaNumber, UserDailyNoteId and a list of EdariReportErjaPasokhDATA entries.
 * TheEdariReportErjaPasokh is created on first read, so it is never null. TheKarmand has no such
 * default and is null on a new instance. The day and time strings and the DateTime fields are
 * stored separately, and nothing here keeps them consistent.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class EdariReportErjaToKarmandDATA
    {
        private int _EdariReportErjaToKarmandId;
        public int EdariReportErjaToKarmandId
        {
            get { return _EdariReportErjaToKarmandId; }
            set { _EdariReportErjaToKarmandId = value; }
        }
        private int _EdariReportId;
        public int EdariReportId
        {
            get { return _EdariReportId; }
            set { _EdariReportId = value; }
        }
        private int _KarmandId;
        public int KarmandId
        {
            get { return _KarmandId; }
            set { _KarmandId = value; }
        }
        private CustomerData _theKarmand;
        /// <summary>
        /// Unlike the lazy list below, this getter returns the field as it is, so callers must
        /// check for null before using a member of TheKarmand; setting KarmandId does not fill it.
        /// </summary>
        public CustomerData TheKarmand
        {
            get { return _theKarmand; }
            set { _theKarmand = value; }
        }
        private string _ErjaDay;
        public string ErjaDay
        {
            get { return _ErjaDay; }
            set { _ErjaDay = value; }
        }
        private string _ErjaTime;
        public string ErjaTime
        {
            get { return _ErjaTime; }
            set { _ErjaTime = value; }
        }
        private DateTime _ErjaDate;
        public DateTime ErjaDate
        {
            get { return _ErjaDate; }
            set { _ErjaDate = value; }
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
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private IList<EdariReportErjaPasokhDATA> _theEdariReportErjaPasokh;
        /// <summary>
        /// Created lazily as an empty List&lt;EdariReportErjaPasokhDATA&gt; and stored, so calling
        /// Add through this getter on a new object works without assigning a list first.
        /// </summary>
        public IList<EdariReportErjaPasokhDATA> TheEdariReportErjaPasokh
        {
            get
            {
                if (_theEdariReportErjaPasokh == null)
                {
                    _theEdariReportErjaPasokh = new List<EdariReportErjaPasokhDATA>();
                }
                return _theEdariReportErjaPasokh;
            }
            set { _theEdariReportErjaPasokh = value; }
        }

        private int _ErjaNumber;
        public int ErjaNumber
        {
            get { return _ErjaNumber; }
            set { _ErjaNumber = value; }
        }

        private int _UserDailyNoteId;
        public int UserDailyNoteId
        {
            get { return _UserDailyNoteId; }
            set { _UserDailyNoteId = value; }
        }
    }
}

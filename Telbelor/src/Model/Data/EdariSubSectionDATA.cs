/*
 * Holds one EdariSubSection row: its id, the EdariSectionId it belongs to, EdariSubSectionName and
 * SubSectionDescription, the UserId, the separate SabtDay and SabtTime strings plus a SabtDate
 * DateTime, and MyTimeStamp. Every member is a plain get/set pair with no defaults, so the strings
 * and MyTimeStamp start null and the ids start at 0. Nothing here checks that EdariSectionId
 * points to an existing section or keeps the three Sabt fields in step with each other.
 */
using System;

namespace Telbelor.Model.Data
{
    public class EdariSubSectionDATA
    {
        private int _EdariSubSectionId;
        public int EdariSubSectionId
        {
            get { return _EdariSubSectionId; }
            set { _EdariSubSectionId = value; }
        }
        private int _EdariSectionId;
        public int EdariSectionId
        {
            get { return _EdariSectionId; }
            set { _EdariSectionId = value; }
        }
        private string _EdariSubSectionName;
        public string EdariSubSectionName
        {
            get { return _EdariSubSectionName; }
            set { _EdariSubSectionName = value; }
        }
        private string _SubSectionDescription;
        public string SubSectionDescription
        {
            get { return _SubSectionDescription; }
            set { _SubSectionDescription = value; }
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
    }
}

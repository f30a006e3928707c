/*
 * Holds an int MehmanId with a code, a name and two phone numbers, all as plain stored properties.
 */
namespace Telbelor.Model.DTO
{
    public  class MeetingMehmanDTO
    {
        private int _MehmanId;
        public int MehmanId
        {
            set { _MehmanId = value; }
            get { return _MehmanId; }
        }
        /// <summary>
        /// CustomerCode, OfficeTel and OfficeMobile are strings, so leading zeros, spaces and any
        /// formatting survive; nothing here checks their format.
        /// </summary>
        private string _CustomerCode;
        public string CustomerCode
        {
            set { _CustomerCode = value; }
            get { return _CustomerCode; }
        }
        private string _FullName;
        public string FullName
        {
            set { _FullName = value; }
            get { return _FullName; }
        }
        private string _OfficeTel;
        public string OfficeTel
        {
            set { _OfficeTel = value; }
            get { return _OfficeTel; }
        }
        private string _OfficeMobile;
        public string OfficeMobile
        {
            set { _OfficeMobile = value; }
            get { return _OfficeMobile; }
        }
    }
}

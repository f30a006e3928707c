namespace Telbelor.Model.Data
{
     public class MeetingReasonDATA
    {
        #region - Fields -
        private int _MeetingReasonId;
        private string _Reason;
        private byte[] _myTimeStamp;
        #endregion

        #region - Properties -
        public int MeetingReasonId
        {
            get { return _MeetingReasonId; }
            set { _MeetingReasonId = value; }
        }
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }
        #endregion
    }
}

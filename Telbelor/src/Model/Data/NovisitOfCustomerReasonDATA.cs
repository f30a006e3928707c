/*
 * Holds a no-visit reason: an id, a reason string and a row timestamp. It is plain storage.
 */
namespace Telbelor.Model.Data
{
    public class NovisitOfCustomerReasonDATA
    {
        private int _NovisitOfCustomerReasonId;

        public int NovisitOfCustomerReasonId
        {
            get { return _NovisitOfCustomerReasonId; }
            set { _NovisitOfCustomerReasonId = value; }
        }
        private string _Reason;

        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }
        /// <summary>
        /// Returned by reference, so writing into the array changes this object's stored timestamp.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}

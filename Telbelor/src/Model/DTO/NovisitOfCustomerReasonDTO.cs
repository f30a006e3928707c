/*
 * Pairs an int id with a Reason string as a plain property bag; unset values are 0 and null.
 */
namespace Telbelor.Model.DTO
{
    public class NovisitOfCustomerReasonDTO
    {

        int _NovisitOfCustomerReasonId;
        string _Reason;

        public int NovisitOfCustomerReasonId
        {
            get { return _NovisitOfCustomerReasonId; }
            set { _NovisitOfCustomerReasonId = value; }
        }
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }
    }
}

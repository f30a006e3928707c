/*
 * Holds one reason entry as an integer id and a Reason string, both plain unvalidated get/set
 * properties.
 */
namespace Telbelor.Model.DTO
{
    public class NoSefareshOfCustomerReasonDTO
    {
        #region Property
        /// <summary>
        /// The id reads 0 and Reason reads null until assigned.
        /// </summary>
        int _NoSefareshOfCustomerReasonId;
        string _Reason;

        public int NoSefareshOfCustomerReasonId
        {
            get
            {
                return _NoSefareshOfCustomerReasonId;
            }
            set
            {
                _NoSefareshOfCustomerReasonId = value;
            }
        }

        public string Reason
        {
            get
            {
                return _Reason;
            }
            set
            {
                _Reason = value;
            }
        }
        #endregion
    }
}

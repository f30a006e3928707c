/*
 * Holds a customer group's integer id together with its code and name as plain properties, with no
 * validation.
 */
using System.Data.SqlClient;
using Telbelor.Model.DTO;

namespace Telbelor.Model.DTO
{
    #region #CustomerGroupDTO
    public class CustomerGroupDTO
    {
        #region #DataMembers
        private int _CustomerGroupId;
        public int CustomerGroupId
        {
            get { return _CustomerGroupId; }
            set { _CustomerGroupId = value; }
        }

        /// <summary>
        /// The code is kept as a string, so leading zeros or non-digit characters survive
        /// unchanged; it is null until set.
        /// </summary>
        private string _CustomerGroupCode;
        public string CustomerGroupCode
        {
            get { return _CustomerGroupCode; }
            set { _CustomerGroupCode = value; }
        }

        private string _CustomerGroupName;
        public string CustomerGroupName
        {
            get { return _CustomerGroupName; }
            set { _CustomerGroupName = value; }
        }
        #endregion
    }
    #endregion
}

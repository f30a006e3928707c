/*
 * Holds one row as three get/set properties over private backing fields, and each returns exactly
 * what was assigned.
 */
using System.Data.SqlClient;
namespace Telbelor.Model.DTO
{
    /// <summary>
    /// Distribution centre lookup row with its id, code and name only.
    /// </summary>
    public class PakhshCenterDTO
    {
        #region DataMembers
        /// <summary>
        /// Stays 0 until assigned, and nothing here checks that the id is positive or unique.
        /// </summary>
        private int _PakhshCenterId;
        public int PakhshCenterId
        {
            get { return _PakhshCenterId; }
            set { _PakhshCenterId = value; }
        }

        /// <summary>
        /// Kept as text, so leading zeros are preserved and no numeric parsing happens here.
        /// </summary>
        private string _PakhshCenterCode;
        public string PakhshCenterCode
        {
            get { return _PakhshCenterCode; }
            set { _PakhshCenterCode = value; }
        }

        private string _PakhshCenterName;
        public string PakhshCenterName
        {
            get { return _PakhshCenterName; }
            set { _PakhshCenterName = value; }
        }
        #endregion
    }
}

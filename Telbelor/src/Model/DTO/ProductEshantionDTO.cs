/*
 * Holds one row as five get/set properties over private backing fields, with no logic, so values
 * come back exactly as assigned.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    /// <summary>
    /// Free-gift (eshantion) line for a product; Few is an int here, unlike the decimal quantities
    /// elsewhere.
    /// </summary>
    public class ProductEshantionDTO
    {

        #region DataMembers

        private int _ProductEshantionId;
        public int ProductEshantionId
        {
            get { return _ProductEshantionId; }
            set { _ProductEshantionId = value; }
        }

        /// <summary>
        /// ProductCode and ProductName are stored independently, and nothing here looks one up from
        /// the other.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Because Few is an int, a fractional quantity cannot be held, so a caller coming from a
        /// decimal must round or truncate first.
        /// </summary>
        private int _Few;
        public int Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        /// <summary>
        /// Null until set, and no default user is filled in.
        /// </summary>
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        #endregion
    }
}

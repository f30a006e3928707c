/*
 * Describes one product row: its id, main and sub group names, two code strings, name, unit name,
 * a selection flag and a status string. All members are simple field-backed properties, so the
 * object only carries data between whatever fills it and whatever reads it, with no validation or
 * derived values.
 */
using System.Data.SqlClient;
using Telbelor.Model.DTO;

namespace Telbelor.Model.DTO
{
    #region #CheckedProductDTO
    public class CheckedProductDTO
    {
        #region #DataMembers
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductFanniCode;
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        /// <summary>
        /// IsSelect starts false and is a plain mutable flag, so anything bound to it can toggle it
        /// freely.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        /// <summary>
        /// Status is an unconstrained string; this class does not tie it to IsSelect or to any
        /// fixed set of values, and it is null when unset.
        /// </summary>
        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        #endregion
    }
    #endregion
}

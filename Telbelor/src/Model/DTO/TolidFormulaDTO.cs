/*
 * Holds one row as get/set properties over private backing fields. Despite the read-only style,
 * every property has a public setter and no logic, so values come back exactly as assigned.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
namespace Telbelor.Model.DTO
{
    #region #TolidFormulaDTO
    /// <summary>
    /// Read-only style view of a production formula that carries display names instead of foreign
    /// keys, for grids and reports.
    /// </summary>
    public class TolidFormulaDTO
    {
        #region #DataMembers
        /// <summary>
        /// The only key kept here. Product, unit and user appear only as names, so their ids cannot
        /// be recovered from this object alone.
        /// </summary>
        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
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

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Null until set, and its free text is not length-checked here.
        /// </summary>
        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        #endregion
    }
    #endregion
}

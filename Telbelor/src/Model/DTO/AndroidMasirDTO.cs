/*
 * Holds one record's integer id, code, alias name, name, description and active state as
 * read-write properties, each backed by a private field with no checks. Nothing is computed or
 * validated: whatever a caller assigns is returned unchanged, and unset members keep their
 * defaults, zero for MasirId and null for the strings.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.Model.DTO
{
    #region #AndroidMasirDTO
    public class AndroidMasirDTO
    {
        #region #DataMember
        private int _MasirId;
        public int MasirId
        {
            get { return _MasirId; }
            set { _MasirId = value; }
        }

        private string _MasirCode;
        public string MasirCode
        {
            get { return _MasirCode; }
            set { _MasirCode = value; }
        }

        private string _MasirAliasName;
        public string MasirAliasName
        {
            get { return _MasirAliasName; }
            set { _MasirAliasName = value; }
        }

        private string _MasirName;
        public string MasirName
        {
            get { return _MasirName; }
            set { _MasirName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// ActiveState is a free string, not a bool; no set of allowed values is enforced here.
        /// </summary>
        private string _ActiveState;
        public string ActiveState
        {
            get { return _ActiveState; }
            set { _ActiveState = value; }
        }
        #endregion
    }
    #endregion
}

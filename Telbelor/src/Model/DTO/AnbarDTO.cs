/*
 * Carries one lookup row as four get/set properties over private backing fields. Nothing is
 * validated or derived, so each property returns exactly what was last assigned.
 */
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    #region #AnbarDTO
    /// <summary>
    /// Warehouse (Anbar) lookup row with its address and description as optional text.
    /// </summary>
    public class AnbarDTO
    {
        #region #DataMembers
        /// <summary>
        /// Stays 0 until assigned, while the three text fields start as null, not as empty strings.
        /// </summary>
        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private string _AnbarName;
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _AnbarAddress;
        public string AnbarAddress
        {
            get { return _AnbarAddress; }
            set { _AnbarAddress = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }
    #endregion
}

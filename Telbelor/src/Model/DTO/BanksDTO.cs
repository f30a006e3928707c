/*
 * Carries a bank's integer id and name as two plain properties; BankId reads zero and BankName
 * null until a caller sets them, with no validation on either.
 */
using System.Data.SqlClient;
using Telbelor.Model.DTO;
namespace Telbelor.Model.DTO
{
    #region #BanksDTO
    public class BanksDTO
    {
        #region #DataMembers
        private int _BankId;
        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        private string _BankName;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
        #endregion
    }
    #endregion

}

/*
 * Records one product stock request from a branch: the request serial, product code, a SelfExist
 * amount, when and by whom it was made, whether it was sent, and a list of
 * BranchListProductExistDATA entries. Date and time are kept apart, as a DateTime plus a time
 * string, and nothing checks that they agree. The list property always hands back a usable list,
 * so callers can add entries directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Telbelor.Model.Data
{
	public class BranchProductExistDATA
	{

        #region private fields
        private Int64 _BranchProductExistId;
        private string _BranchSerialRequest;
        private string _ProductCode;
        private decimal _SelfExist;
        private DateTime _RequestDate;
        private string _RequestTime;
        private string _UserNameOfRequester;
        private bool _Sent;



        private IList<BranchListProductExistDATA> _BranchListProductExist = null;




        #endregion

        #region Public properties

        public Int64 BranchProductExistId
        {
            get { return _BranchProductExistId; }
            set { _BranchProductExistId = value; }
        }

        public string BranchSerialRequest
        {
            get { return _BranchSerialRequest; }
            set { _BranchSerialRequest = value; }
        }


        public string ProductCode
        {
            get { return _ProductCode ; }
            set {_ProductCode= value; }
        }

        public decimal SelfExist
        {
            get { return _SelfExist; }
            set { _SelfExist = value; }
        }




        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { _RequestDate = value; }
        }
        public string RequestTime
        {
            get { return _RequestTime; }
            set { _RequestTime = value; }
        }

        public string UserNameOfRequester
        {
            get { return _UserNameOfRequester; }
            set { _UserNameOfRequester = value; }
        }
        public bool Sent
        {
            get { return _Sent; }
            set { _Sent = value; }
        }


        public IList<BranchListProductExistDATA> BranchListProductExist
        {
            get
            {
                // A null list, initial or assigned, is replaced by a new List on read, so Add
                // works without a null check; a list passed to the setter is kept as given, so a
                // fixed-size IList such as an array would reject Add.
                if (_BranchListProductExist == null) _BranchListProductExist = new List<BranchListProductExistDATA>();
                return _BranchListProductExist;
            }
            set { _BranchListProductExist = value; }
        }
        #endregion
    }
}

using Telbelor.Model.Data;
namespace Telbelor.Model.Data
{
    public class GhestZamenDATA
    {
        #region - Fields -
        private int _GhestZamenId;
        private int _GhestId;
        private int _ZamenId;
        private CustomerData _TheZamen;
        private int _MoarefId;
        private CustomerData _TheMoaref;
        #endregion

        #region - Properties -
        public int GhestZamenId
        {
            get { return _GhestZamenId; }
            set { _GhestZamenId = value; }
        }
        public int GhestId
        {
            get { return _GhestId; }
            set { _GhestId = value; }
        }
        public int ZamenId
        {
            get { return _ZamenId; }
            set { _ZamenId = value; }
        }
        public CustomerData TheZamen
        {
            get 
            {
                if (_TheZamen == null)
                    _TheZamen = new CustomerData();
                return _TheZamen;
            }
            set { _TheZamen = value; }
        }
        public int MoarefId
        {
            get { return _MoarefId; }
            set { _MoarefId = value; }
        }
        public CustomerData TheMoaref
        {
            get 
            {
                if (_TheMoaref == null)
                    _TheMoaref = new CustomerData();
                return _TheMoaref;
            }
            set { _TheMoaref = value; }
        }
        #endregion
    }
}

namespace Telbelor.Model.Data
{
    public class ResidFormDATA
    {
        #region - Fields -
        private bool _ShowMandehInResid;
        private bool _InsertMySpecInMali;
        private bool _Entered;
        #endregion


        #region - Properties -
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public bool ShowMandehInResid
        {
            get
            {
                return _ShowMandehInResid;
            }
            set
            {
                _ShowMandehInResid = value;
            }
        }
        public bool InsertMySpecInMali
        {
            get
            {
                return _InsertMySpecInMali;
            }
            set
            {
                _InsertMySpecInMali = value;
            }
        }
        #endregion

    }
}

namespace Telbelor.Model.Data
{
    public class ProductCodeFromTXTFileDATA
    {
        #region - Fields -
        private string _ProductCode;
        private decimal _Few;
        private int _Shenaseh;
        #endregion

        #region - Properties -
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }
        #endregion
    }
}

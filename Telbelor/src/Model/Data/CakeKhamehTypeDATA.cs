namespace Telbelor.Model.Data
{
    public class CakeKhamehTypeDATA
    {
        #region - Fields -
        private int _CakeKhamehTypeId;
        private string _CakeKhamehTypeName;
        private decimal _PriceAddedValue;
        private byte[] _myTimeStamp;
        #endregion
        #region - Properties -
        public int  CakeKhamehTypeId
        {
            get { return _CakeKhamehTypeId; }
            set { _CakeKhamehTypeId = value; }
        }
        public string CakeKhamehTypeName
        {
            get { return _CakeKhamehTypeName; }
            set { _CakeKhamehTypeName = value; }
        }
        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }
        #endregion
    }
}

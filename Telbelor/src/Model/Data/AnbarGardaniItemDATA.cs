namespace Telbelor.Model.Data
{
    public class AnbarGardaniItemDATA
    {
        #region - Fields -
        private int _AnbarGardaniItemId;
        private int _AnbarGardaniId;
        private int _AnbarId;
        private int _ProductId;
        private Product_AnbarDATA _theProduct_Anbar;
        private string _ProductCode;
        private string _ProductFanniCode;
        private decimal _Exist;
        private decimal _Shomaresh;
        private decimal _KharidPrice;
        private decimal _ForoshPrice;
        #endregion

        #region - Properties -
        public int AnbarGardaniItemId
        {
            get { return _AnbarGardaniItemId; }
            set { _AnbarGardaniItemId = value; }
        }
        public int AnbarGardaniId
        {
            get { return _AnbarGardaniId; }
            set { _AnbarGardaniId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public Product_AnbarDATA TheProduct_Anbar
        {
            get {
                if (_theProduct_Anbar == null)
                    _theProduct_Anbar = new Product_AnbarDATA();
                return _theProduct_Anbar; 
            }
            set { _theProduct_Anbar = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }
        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }
        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
        public decimal KharidPrice
        {
            get { return _KharidPrice; }
            set { _KharidPrice = value; }
        }
        public decimal ForoshPrice
        {
            get { return _ForoshPrice; }
            set { _ForoshPrice = value; }
        }
        #endregion
    }
}

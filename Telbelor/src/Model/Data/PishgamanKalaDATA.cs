namespace Telbelor.Model.Data
{
    public class PishgamanKalaDATA
    {
        #region - Fields -
        private string _name;
        private string _barcode;
        private decimal _nerkh_foroosh;
        private decimal _main_price;
        private decimal _day_kharid_price;
        #endregion

        #region - Properties -
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        public decimal Nerkh_foroosh
        {
            get { return _nerkh_foroosh; }
            set { _nerkh_foroosh = value; }
        }
        public decimal Main_price
        {
            get { return _main_price; }
            set { _main_price = value; }
        }
        public decimal Day_kharid_price
        {
            get { return _day_kharid_price; }
            set { _day_kharid_price = value; }
        }
        #endregion
    }
}

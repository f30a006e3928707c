namespace Telbelor.Model.Data
{
    public class ProductEshantionItemsDATA
    {
        #region - Fields -
        private int _ProductEshantionItemsId;
        private int _ProductEshantionId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private int _Few;
        #endregion
        #region - Properties -
        public int ProductEshantionItemsId
        {
            get { return _ProductEshantionItemsId; }
            set { _ProductEshantionItemsId = value; }
        }
        public int ProductEshantionId
        {
            get { return _ProductEshantionId; }
            set { _ProductEshantionId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public AnbarDATA TheAnbar
        {
            get
            {
                if (_theAnbar == null)
                    _theAnbar = new AnbarDATA();

                return _theAnbar;
            }

            set
            {
                _theAnbar = value;
            }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public ProductData TheProduct
        {
            get
            {
                return _theProduct;
            }

            set
            {
                _theProduct = value;
            }
        }
        public int Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        #endregion
    }
}

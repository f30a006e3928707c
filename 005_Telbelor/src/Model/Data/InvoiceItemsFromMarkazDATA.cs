namespace Telbelor.Model.Data
{
    public class InvoiceItemsFromMarkazDATA
    {
        private int _InvoiceItemsFromMarkazId;
        private int _InvoiceFromMarkozId;
        private int _ProductId;
        private float _Few;
        private double _Price;
        private double _Ezafat;
        private double _Takhfif;
        private string _Description;


        public int InvoiceItemsFromMarkazId
        {
            get { return _InvoiceItemsFromMarkazId; }
            set { _InvoiceItemsFromMarkazId = value; }
        }
        public int InvoiceFromMarkozId
        {
            get { return _InvoiceFromMarkozId ; }
            set { _InvoiceFromMarkozId  = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public float Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public double Ezafat
        {
            get { return _Ezafat; }
            set { _Ezafat = value; }
        }
        public double Takhfif
        {
            get { return _Takhfif; }
            set { _Takhfif = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}

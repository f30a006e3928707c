/*
 * Ties one kitchen to a PublicRestPrinter by holding both ids, plus a KitchenDATA object that is
 * built on first read if none was set.
 */
namespace Telbelor.Model.Data
{
    public class PublicRestPrinterItemDATA
    {
        private int _PublicRestPrinterItemId;
        private int _PublicRestPrinterId;
        private int _KitchenId;
        private KitchenDATA _theKitchen;

        public int PublicRestPrinterItemId
        {
            get { return _PublicRestPrinterItemId; }
            set { _PublicRestPrinterItemId = value; }
        }

        public int PublicRestPrinterId
        {
            get { return _PublicRestPrinterId; }
            set { _PublicRestPrinterId = value; }
        }

        public int KitchenId
        {
            get { return _KitchenId; }
            set { _KitchenId = value; }
        }

        public KitchenDATA TheKitchen
        {
            get
            {
                // Creating the KitchenDATA here keeps the getter from returning null. KitchenId is
                // not copied into the new object, so the two can differ until a caller sets both.
                if (_theKitchen == null)
                {
                    _theKitchen = new KitchenDATA();
                }
                return _theKitchen;
            }
            set { _theKitchen = value; }
        }
    }
}

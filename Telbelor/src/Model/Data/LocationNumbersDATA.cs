/*
 * Holds one numbered entry of a location: its ids, number, status code and linked SpeedInvoiceId.
 * It also carries a RestInvoiceLocationDATA object, which is created empty on first read so the
 * getter never returns null.
 */
namespace Telbelor.Model.Data
{
    public class LocationNumbersDATA
    {
        private int _LocationNumberId;
        private int _LocationId;
        private int _LocationNumber;
        /// <summary>
        /// A bare int with no range check here; unset it is 0.
        /// </summary>
        private int _Status;
        private int _SpeedInvoiceId;
        private RestInvoiceLocationDATA _RestInvoiceLocation;
        public int LocationNumberId
        {
            set { this._LocationNumberId = value; }
            get { return this._LocationNumberId; }
        }
        public int LocationId
        {
            set { this._LocationId = value; }
            get { return this._LocationId; }
        }
        public int LocationNumber
        {
            set { this._LocationNumber = value; }
            get { return this._LocationNumber; }
        }
        public int Status
        {
            set { this._Status = value; }
            get { return this._Status; }
        }
        public int SpeedInvoiceId
        {
            set { this._SpeedInvoiceId = value; }
            get { return this._SpeedInvoiceId; }
        }
        /// <summary>
        /// Not filled from SpeedInvoiceId or LocationId. Setting it to null makes the next read
        /// return a new empty instance.
        /// </summary>
        public RestInvoiceLocationDATA RestInvoiceLocation
        {
            get
            {
                if (_RestInvoiceLocation == null)
                {
                    _RestInvoiceLocation = new RestInvoiceLocationDATA();
                }
                return this._RestInvoiceLocation;
            }
            set { this._RestInvoiceLocation = value; }
        }
    }
}

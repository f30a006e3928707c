/*
 * Holds one row tying a SpeedInvoiceId and a SanadId to a VasetehId, with the related CustomerData
 * object and three decimals: Darsad_Porsant, Price and Value_Porsant.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceVasetehDATA
    {

        private int _SpeedInvoiceVasetehId;
        public int SpeedInvoiceVasetehId
        {
            get { return _SpeedInvoiceVasetehId; }
            set { _SpeedInvoiceVasetehId = value; }
        }

        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _VasetehId;
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private CustomerData _Thevaseteh;
        public CustomerData Thevaseteh
        {
            get
            {
                // Reading Thevaseteh while it is null stores and returns a new empty CustomerData,
                // so it is never null on read. The object is not loaded from VasetehId, which is
                // set separately.
                if (_Thevaseteh == null)
                {
                    _Thevaseteh = new CustomerData();
                }
                return _Thevaseteh;
            }
            set { _Thevaseteh = value; }
        }

        private decimal _Darsad_Porsant;
        public decimal Darsad_Porsant
        {
            get { return _Darsad_Porsant; }
            set { _Darsad_Porsant = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Value_Porsant is stored, not derived: setting Darsad_Porsant and Price leaves it at 0
        /// until a caller assigns it.
        /// </summary>
        private decimal _Value_Porsant;
        public decimal Value_Porsant
        {
            get { return _Value_Porsant; }
            set { _Value_Porsant = value; }
        }
    }
}

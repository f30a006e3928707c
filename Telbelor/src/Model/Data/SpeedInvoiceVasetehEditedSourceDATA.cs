/*
 * Holds one row that links a SpeedInvoiceEditedSourceId to a VasetehId with a percent, a price and
 * a value. It also holds a lazily created CustomerData that is never null when read. Value_Porsant
 * is not computed: with Price at 2000 and Darsad_Porsant at 5, it stays 0 until assigned.
 */
namespace Telbelor.Model.Data
{
    public class SpeedInvoiceVasetehEditedSourceDATA
    {
        /// <summary>
        /// Both keys are long, while VasetehId is an int.
        /// </summary>
        private long _SpeedInvoiceVasetehEditedSource;
        private long _SpeedInvoiceEditedSourceId;
        private int _VasetehId;
        private CustomerData _Thevaseteh;
        private decimal _Darsad_Porsant;
        private decimal _Price;
        private decimal _Value_Porsant;
        public long SpeedInvoiceVasetehEditedSource
        {
            set { _SpeedInvoiceVasetehEditedSource = value; }
            get { return _SpeedInvoiceVasetehEditedSource; }
        }

        public long SpeedInvoiceEditedSourceId
        {
            set { _SpeedInvoiceEditedSourceId = value; }
            get { return _SpeedInvoiceEditedSourceId; }
        }

        public int VasetehId
        {
            set { _VasetehId = value; }
            get { return _VasetehId; }
        }

        public CustomerData Thevaseteh
        {
            set { _Thevaseteh = value; }
            get
            {
                // The first read while null stores a new CustomerData; setting VasetehId does not
                // change it.
                if (_Thevaseteh == null)
                {
                    _Thevaseteh = new CustomerData();
                }
                return _Thevaseteh;
            }
        }

        public decimal Darsad_Porsant
        {
            set { _Darsad_Porsant = value; }
            get { return _Darsad_Porsant; }
        }

        public decimal Price
        {
            set { _Price = value; }
            get { return _Price; }
        }

        public decimal Value_Porsant
        {
            set { _Value_Porsant = value; }
            get { return _Value_Porsant; }
        }
    }
}

/*
 * Holds one row that links an InvoiceId and a SanadId to a VasetehId, with the decimals
 * Darsad_Porsant, Price and Value_Porsant and an int SefareshCakeId. None of the three decimals is
 * computed from the others here. The four reference-typed getters never return null: Thevaseteh
 * and TheHazinehSarfasl create an empty object, CommentLinePlus turns null into an empty string,
 * and HazinehSarfaslCode falls back to a fixed code.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceVasetehDATA
    {
        private int _InvoiceVasetehId;
        public int InvoiceVasetehId
        {
            get { return _InvoiceVasetehId; }
            set { _InvoiceVasetehId = value; }
        }

        private int _InvoiceId;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }


        /// <summary>
        /// VasetehId and Thevaseteh are kept separately; assigning one does not update or look up
        /// the other.
        /// </summary>
        private int _VasetehId;
        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private CustomerData _Thevaseteh;
        public CustomerData Thevaseteh
        {
            get {
                // A null field, whether on a new object or after setting null, is replaced by a
                // new empty CustomerData, and that same instance is returned on later reads.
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

        private decimal _Value_Porsant;
        public decimal Value_Porsant
        {
            get { return _Value_Porsant; }
            set { _Value_Porsant = value; }
        }


        private string _CommentLinePlus;
        public string CommentLinePlus
        {
            get
            {
                if (_CommentLinePlus == null)
                {
                    _CommentLinePlus = "";
                }
                return _CommentLinePlus;
            }
            set { _CommentLinePlus = value; }
        }



        private string _HazinehSarfaslCode;
        public string HazinehSarfaslCode
        {
            get {
                // Null and empty both fall back here, and the fixed code is then stored in the
                // field.
                if (_HazinehSarfaslCode == null||_HazinehSarfaslCode =="")
                {
                    _HazinehSarfaslCode = "6010008";
                }
                return _HazinehSarfaslCode;
            }
            set { _HazinehSarfaslCode = value; }
        }

        /// <summary>
        /// Not built from HazinehSarfaslCode; the two are set independently.
        /// </summary>
        private SarfaslDATA _theHazinehSarfasl;
        public SarfaslDATA TheHazinehSarfasl
        {
            get {
                if (_theHazinehSarfasl == null)
                {
                    _theHazinehSarfasl = new SarfaslDATA();
                }
                return _theHazinehSarfasl;
            }
            set { _theHazinehSarfasl = value; }
        }


        private int _SefareshCakeId;
        public int SefareshCakeId
        {
            get { return _SefareshCakeId; }
            set { _SefareshCakeId = value; }
        }

    }
}

/*
 * Holds one LSG scale record: int ID, FID, SID, SubID and PLU values, a MAC string and decimal
 * Amount and UnitPrice. Every property is a plain accessor over its field with no validation, so
 * the ints start at 0, MAC at null and the decimals at 0.
 */
namespace Telbelor.Model.Data
{
    public class LSGScaleDATA
    {
        private int _ID;

        private string _MAC;

        private int _FID;

        private int _SID;

        private int _SubID;

        private int _PLU;

        /// <summary>
        /// Amount and UnitPrice are stored separately and no product of them is computed here. A
        /// caller wanting a line total must multiply them itself, for example 2.5 times 40000
        /// giving 100000.
        /// </summary>
        private decimal _Amount;

        private decimal _UnitPrice;

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        public string MAC
        {
            get
            {
                return _MAC;
            }
            set
            {
                _MAC = value;
            }
        }

        public int FID
        {
            get
            {
                return _FID;
            }
            set
            {
                _FID = value;
            }
        }
        
        public int SID
        {
            get
            {
                return _SID;
            }
            set
            {
                _SID = value;
            }
        }

        public int SubID
        {
            get
            {
                return _SubID;
            }
            set
            {
                _SubID = value;
            }
        }
        
        public int PLU
        {
            get
            {
                return _PLU;
            }
            set
            {
                _PLU = value;
            }
        }
        
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }

        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                _UnitPrice = value;
            }
        }
    }
}

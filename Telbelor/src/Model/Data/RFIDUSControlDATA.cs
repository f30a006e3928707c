
/*
 * Groups a fixed set of settings as read-write properties, each backed one-to-one by a private
 * field with no checks, events or derived values. A new instance starts with every bool false and
 * every int and decimal zero, so a caller reading it before filling it gets those defaults rather
 * than an error. The only state is those fields, and any order of reads and writes simply gives
 * back the last value written.
 */
namespace Telbelor.Model.Data
{
    public class RFIDUSControlDATA
    {
        #region Fields, Propertys And Constructor

        private bool _Entered;
        private int _SarfaslIdForHazinehSharjRFID;
        private bool _AutoShajRFIDAfterZakhirehInvoice;
        private bool _NotChangeTotalPriceAfterDiscountRFID;
        private bool _SendSMSAfterSharjRFID;
        private decimal _MinKharidForGettingRFIDSharj;
        private int _ExpireDayAfterSharjDate;
        private int _SarfaslForDaramadSharjRFID;
        private int _RememberSharjRFIDInDay;
        private int _RFIDDiscountPercentKolliType;
        private decimal _RFIDHedyehPercentDiscount;



        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public int SarfaslIdForHazinehSharjRFID
        {
            get { return _SarfaslIdForHazinehSharjRFID; }
            set { _SarfaslIdForHazinehSharjRFID = value; }
        }

        public bool AutoShajRFIDAfterZakhirehInvoice
        {
            get { return _AutoShajRFIDAfterZakhirehInvoice; }
            set { _AutoShajRFIDAfterZakhirehInvoice = value; }
        }

        public bool NotChangeTotalPriceAfterDiscountRFID
        {
            get { return _NotChangeTotalPriceAfterDiscountRFID; }
            set { _NotChangeTotalPriceAfterDiscountRFID = value; }
        }

        public bool SendSMSAfterSharjRFID
        {
            get { return _SendSMSAfterSharjRFID; }
            set { _SendSMSAfterSharjRFID = value; }
        }

        /// <summary>
        /// No lower bound is enforced: zero, the default, and negative amounts are stored as given.
        /// </summary>
        public decimal MinKharidForGettingRFIDSharj
        {
            get { return _MinKharidForGettingRFIDSharj; }
            set { _MinKharidForGettingRFIDSharj = value; }
        }

        /// <summary>
        /// Stored as a plain int; nothing here rejects zero or negative day counts.
        /// </summary>
        public int ExpireDayAfterSharjDate
        {
            get { return _ExpireDayAfterSharjDate; }
            set { _ExpireDayAfterSharjDate = value; }
        }

        public int SarfaslForDaramadSharjRFID
        {
            get { return _SarfaslForDaramadSharjRFID; }
            set { _SarfaslForDaramadSharjRFID = value; }
        }

        public int RememberSharjRFIDInDay
        {
            get { return _RememberSharjRFIDInDay; }
            set { _RememberSharjRFIDInDay = value; }
        }
        public int RFIDDiscountPercentKolliType
        {
            get { return _RFIDDiscountPercentKolliType; }
            set { _RFIDDiscountPercentKolliType = value; }
        }

        /// <summary>
        /// Held as a decimal, unlike the int property above it, so fractional values such as 2.5
        /// are kept exactly; no range is checked on assignment.
        /// </summary>
        public decimal RFIDHedyehPercentDiscount
        {
            get { return _RFIDHedyehPercentDiscount; }
            set { _RFIDHedyehPercentDiscount = value; }
        }
        #endregion
    }
}

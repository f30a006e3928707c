/*
 * Holds one row of a HoghoghDastmozd record for one customer, as decimal amounts plus int keys.
 * The amounts fall into groups: base figures (HoghoghRoozaneh, RoozKar, HoghoghMahaneh and the two
 * EzafehKar values), three named amounts (Maskan, Jazb, Olad), twenty numbered Maz slots, twenty
 * numbered Kasr slots, and several stored totals. Every property is a plain field read and write,
 * and no total is computed from its parts here. Whatever code fills the totals must therefore set
 * them again whenever a component changes. TheCustomer is created on first read and never returns
 * null.
 */
namespace Telbelor.Model.Data.HoghoghData
{
    /// <summary>
    /// This class is for Entity:HoghoghDastmozdItem
    /// </summary>
    public class HoghoghDastmozdItemDATA
    {
        #region constructor

        public HoghoghDastmozdItemDATA()
        {
        }
        #endregion

        #region Variables

        private int _HoghoghDastmozdItemId;
        /// <summary>
        /// Shared key that groups items. Nothing here stops the same CustomerId from appearing
        /// twice under one HoghoghDastmozdId.
        /// </summary>
        private int _HoghoghDastmozdId;
        private int _CustomerId;
        /// <summary>
        /// Null until TheCustomer is first read or assigned. It is independent of _CustomerId, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private CustomerData _theCustomer;                        
        /// <summary>
        /// Every amount below is decimal and starts at 0, so an unset amount cannot be told apart
        /// from a real zero.
        /// </summary>
        private decimal _HoghoghRoozaneh;
        private decimal _RoozKar;
        private decimal _HoghoghMahaneh;
        private decimal _TimeEzafehKar;
        private decimal _PriceEzafehKar;
        private decimal _Maskan;
        private decimal _Jazb;
        private decimal _Olad;
        /// <summary>
        /// The numbered slots carry no meaning inside this class; only the number tells them apart.
        /// Code that maps them to and from storage must use the same numbering on both sides.
        /// </summary>
        private decimal _Maz1;
        private decimal _Maz2;
        private decimal _Maz3;
        private decimal _Maz4;
        private decimal _Maz5;
        private decimal _Maz6;
        private decimal _Maz7;
        private decimal _Maz8;
        private decimal _Maz9;
        private decimal _Maz10;
        private decimal _Maz11;
        private decimal _Maz12;
        private decimal _Maz13;
        private decimal _Maz14;
        private decimal _Maz15;
        private decimal _Maz16;
        private decimal _Maz17;
        private decimal _Maz18;
        private decimal _Maz19;
        private decimal _Maz20;
        /// <summary>
        /// These three totals are stored values. Example: with Maz1 = 100 and Maz2 = 50 set on a
        /// fresh item, each of them still reads 0 until assigned.
        /// </summary>
        private decimal _SumHoghoghMazaya;
        private decimal _SumHoghoghMashmoolMaliat;
        private decimal _SumHoghoghMashmoolBimeh;
        private decimal _SahmeBimeh;
        private decimal _Maliat;
        private decimal _Mosaedeh;
        private decimal _Vam;
        /// <summary>
        /// Kasr1 to Kasr20 match the Maz slots in count and type, and the same numbering caution
        /// applies.
        /// </summary>
        private decimal _Kasr1;
        private decimal _Kasr2;
        private decimal _Kasr3;
        private decimal _Kasr4;
        private decimal _Kasr5;
        private decimal _Kasr6;
        private decimal _Kasr7;
        private decimal _Kasr8;
        private decimal _Kasr9;
        private decimal _Kasr10;
        private decimal _Kasr11;
        private decimal _Kasr12;
        private decimal _Kasr13;
        private decimal _Kasr14;
        private decimal _Kasr15;
        private decimal _Kasr16;
        private decimal _Kasr17;
        private decimal _Kasr18;
        private decimal _Kasr19;
        private decimal _Kasr20;
        /// <summary>
        /// SumMaz and SumKasr are also plain fields; nothing recomputes them from Maz1..Maz20 or
        /// Kasr1..Kasr20.
        /// </summary>
        private decimal _SumMaz;
        private decimal _SumKasr;
        /// <summary>
        /// KhalesePardakhti is stored, not derived. Setting SumMaz to 500 and SumKasr to 120 leaves
        /// it at its previous value (0 on a new item), not 380.
        /// </summary>
        private decimal _KhalesePardakhti;
        /// <summary>
        /// MyTimeStamp returns this array by reference, so writes into the returned array change
        /// this item's bytes.
        /// </summary>
        private byte[] _myTimeStamp;
        #endregion

        #region properties

        public int HoghoghDastmozdItemId
        {
            get { return _HoghoghDastmozdItemId; }
            set { _HoghoghDastmozdItemId = value; }
        }

        public int HoghoghDastmozdId
        {
            get { return _HoghoghDastmozdId; }
            set { _HoghoghDastmozdId = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }


        public CustomerData TheCustomer
        {
            get
            {
                // A read on a fresh item creates and keeps a blank CustomerData, so edits to it
                // persist. CustomerId stays 0 unless set separately. Assigning null makes the next
                // read create a new blank object.
                if (_theCustomer == null) { _theCustomer = new CustomerData(); }
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }

        public decimal HoghoghRoozaneh
        {
            get { return _HoghoghRoozaneh; }
            set { _HoghoghRoozaneh = value; }
        }

        public decimal RoozKar
        {
            get { return _RoozKar; }
            set { _RoozKar = value; }
        }

        /// <summary>
        /// Not derived from HoghoghRoozaneh and RoozKar. With those set to 2 and 30, this still
        /// reads whatever was last assigned, not 60.
        /// </summary>
        public decimal HoghoghMahaneh
        {
            get { return _HoghoghMahaneh; }
            set { _HoghoghMahaneh = value; }
        }

        /// <summary>
        /// The two EzafehKar values are independent decimals, so fractional entries such as 1.5 are
        /// held exactly. PriceEzafehKar is not computed from TimeEzafehKar here.
        /// </summary>
        public decimal TimeEzafehKar
        {
            get { return _TimeEzafehKar; }
            set { _TimeEzafehKar = value; }
        }

        public decimal PriceEzafehKar
        {
            get { return _PriceEzafehKar; }
            set { _PriceEzafehKar = value; }
        }

        public decimal Maskan
        {
            get { return _Maskan; }
            set { _Maskan = value; }
        }

        public decimal Jazb
        {
            get { return _Jazb; }
            set { _Jazb = value; }
        }

        public decimal Olad
        {
            get { return _Olad; }
            set { _Olad = value; }
        }

        /// <summary>
        /// Maz1 through Maz20 are twenty identical pass-through properties. A caller that iterates
        /// them must name each one, because no indexer or collection exposes them.
        /// </summary>
        public decimal Maz1
        {
            get { return _Maz1; }
            set { _Maz1 = value; }
        }

        public decimal Maz2
        {
            get { return _Maz2; }
            set { _Maz2 = value; }
        }

        public decimal Maz3
        {
            get { return _Maz3; }
            set { _Maz3 = value; }
        }

        public decimal Maz4
        {
            get { return _Maz4; }
            set { _Maz4 = value; }
        }

        public decimal Maz5
        {
            get { return _Maz5; }
            set { _Maz5 = value; }
        }

        public decimal Maz6
        {
            get { return _Maz6; }
            set { _Maz6 = value; }
        }

        public decimal Maz7
        {
            get { return _Maz7; }
            set { _Maz7 = value; }
        }

        public decimal Maz8
        {
            get { return _Maz8; }
            set { _Maz8 = value; }
        }

        public decimal Maz9
        {
            get { return _Maz9; }
            set { _Maz9 = value; }
        }

        public decimal Maz10
        {
            get { return _Maz10; }
            set { _Maz10 = value; }
        }

        public decimal Maz11
        {
            get { return _Maz11; }
            set { _Maz11 = value; }
        }

        public decimal Maz12
        {
            get { return _Maz12; }
            set { _Maz12 = value; }
        }

        public decimal Maz13
        {
            get { return _Maz13; }
            set { _Maz13 = value; }
        }

        public decimal Maz14
        {
            get { return _Maz14; }
            set { _Maz14 = value; }
        }

        public decimal Maz15
        {
            get { return _Maz15; }
            set { _Maz15 = value; }
        }

        public decimal Maz16
        {
            get { return _Maz16; }
            set { _Maz16 = value; }
        }

        public decimal Maz17
        {
            get { return _Maz17; }
            set { _Maz17 = value; }
        }

        public decimal Maz18
        {
            get { return _Maz18; }
            set { _Maz18 = value; }
        }

        public decimal Maz19
        {
            get { return _Maz19; }
            set { _Maz19 = value; }
        }

        public decimal Maz20
        {
            get { return _Maz20; }
            set { _Maz20 = value; }
        }

        public decimal SumHoghoghMazaya
        {
            get { return _SumHoghoghMazaya; }
            set { _SumHoghoghMazaya = value; }
        }

        public decimal SumHoghoghMashmoolMaliat
        {
            get { return _SumHoghoghMashmoolMaliat; }
            set { _SumHoghoghMashmoolMaliat = value; }
        }

        public decimal SumHoghoghMashmoolBimeh
        {
            get { return _SumHoghoghMashmoolBimeh; }
            set { _SumHoghoghMashmoolBimeh = value; }
        }

        /// <summary>
        /// SahmeBimeh and Maliat are entered values. Neither is calculated from
        /// SumHoghoghMashmoolBimeh or SumHoghoghMashmoolMaliat in this class.
        /// </summary>
        public decimal SahmeBimeh
        {
            get { return _SahmeBimeh; }
            set { _SahmeBimeh = value; }
        }

        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }

        /// <summary>
        /// Mosaedeh and Vam accept any decimal, including negatives; no sign or range check is
        /// made.
        /// </summary>
        public decimal Mosaedeh
        {
            get { return _Mosaedeh; }
            set { _Mosaedeh = value; }
        }

        public decimal Vam
        {
            get { return _Vam; }
            set { _Vam = value; }
        }

        /// <summary>
        /// Kasr1 through Kasr20 mirror the Maz properties. They are read and written one by one,
        /// with no grouping access.
        /// </summary>
        public decimal Kasr1
        {
            get { return _Kasr1; }
            set { _Kasr1 = value; }
        }

        public decimal Kasr2
        {
            get { return _Kasr2; }
            set { _Kasr2 = value; }
        }

        public decimal Kasr3
        {
            get { return _Kasr3; }
            set { _Kasr3 = value; }
        }

        public decimal Kasr4
        {
            get { return _Kasr4; }
            set { _Kasr4 = value; }
        }

        public decimal Kasr5
        {
            get { return _Kasr5; }
            set { _Kasr5 = value; }
        }

        public decimal Kasr6
        {
            get { return _Kasr6; }
            set { _Kasr6 = value; }
        }

        public decimal Kasr7
        {
            get { return _Kasr7; }
            set { _Kasr7 = value; }
        }

        public decimal Kasr8
        {
            get { return _Kasr8; }
            set { _Kasr8 = value; }
        }

        public decimal Kasr9
        {
            get { return _Kasr9; }
            set { _Kasr9 = value; }
        }

        public decimal Kasr10
        {
            get { return _Kasr10; }
            set { _Kasr10 = value; }
        }

        public decimal Kasr11
        {
            get { return _Kasr11; }
            set { _Kasr11 = value; }
        }

        public decimal Kasr12
        {
            get { return _Kasr12; }
            set { _Kasr12 = value; }
        }

        public decimal Kasr13
        {
            get { return _Kasr13; }
            set { _Kasr13 = value; }
        }

        public decimal Kasr14
        {
            get { return _Kasr14; }
            set { _Kasr14 = value; }
        }

        public decimal Kasr15
        {
            get { return _Kasr15; }
            set { _Kasr15 = value; }
        }

        public decimal Kasr16
        {
            get { return _Kasr16; }
            set { _Kasr16 = value; }
        }

        public decimal Kasr17
        {
            get { return _Kasr17; }
            set { _Kasr17 = value; }
        }

        public decimal Kasr18
        {
            get { return _Kasr18; }
            set { _Kasr18 = value; }
        }

        public decimal Kasr19
        {
            get { return _Kasr19; }
            set { _Kasr19 = value; }
        }

        public decimal Kasr20
        {
            get { return _Kasr20; }
            set { _Kasr20 = value; }
        }

        /// <summary>
        /// Returns the stored field as set. Changing any Maz slot afterwards does not alter this
        /// value.
        /// </summary>
        public decimal SumMaz
        {
            get { return _SumMaz; }
            set { _SumMaz = value; }
        }

        public decimal SumKasr
        {
            get { return _SumKasr; }
            set { _SumKasr = value; }
        }

        /// <summary>
        /// The getter returns exactly what was last assigned. It does not subtract SumKasr from
        /// SumMaz or apply any rounding.
        /// </summary>
        public decimal KhalesePardakhti
        {
            get { return _KhalesePardakhti; }
            set { _KhalesePardakhti = value; }
        }

        /// <summary>
        /// Setting this replaces the stored reference. The caller's array is kept, not copied, so
        /// later writes to it show here.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        #endregion
    }
}

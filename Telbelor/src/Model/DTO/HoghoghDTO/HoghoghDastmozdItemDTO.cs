/*
 * Holds one row of figures for a person, named by FullName and CustomerCode, as independent
 * decimal get/set properties with no logic. Besides the fixed items, it offers twenty numbered Maz
 * slots and twenty numbered Kasr slots, followed by the stored totals SumMaz, SumKasr and
 * KhalesePardakhti. Nothing in the class computes a total from its parts, so each total holds only
 * what was last assigned to it. Every decimal starts at 0m.
 */
namespace Telbelor.Model.DTO.HoghoghDTO
{
    public class HoghoghDastmozdItemDTO
    {
        /// <summary>
        /// Two int keys are kept separately, this row's id and HoghoghDastmozdId; both read 0 until
        /// set, and no member checks that either is positive.
        /// </summary>
        private int _HoghoghDastmozdItemId;
        private int _HoghoghDastmozdId;
        /// <summary>
        /// FullName and CustomerCode start null. CustomerCode is a string, so it keeps leading
        /// zeros and any non-digit text as given.
        /// </summary>
        private string _FullName;
        private string _CustomerCode;
        /// <summary>
        /// The daily figure, the day count and the monthly figure are stored apart. Setting
        /// HoghoghRoozaneh to 100 and RoozKar to 30 leaves HoghoghMahaneh at 0 until it is
        /// assigned, because no getter multiplies them.
        /// </summary>
        private decimal _HoghoghRoozaneh;
        private decimal _RoozKar;
        private decimal _HoghoghMahaneh;
        /// <summary>
        /// TimeEzafehKar and PriceEzafehKar are also independent; the price is not derived from the
        /// time.
        /// </summary>
        private decimal _TimeEzafehKar;
        private decimal _PriceEzafehKar;
        /// <summary>
        /// Maskan, Jazb and Olad are plain decimals like the numbered slots, held apart from those
        /// slots and from every sum.
        /// </summary>
        private decimal _Maskan;
        private decimal _Jazb;
        private decimal _Olad;
        /// <summary>
        /// The Maz slots are twenty fixed, numbered fields rather than a collection. A loop over
        /// them must list each name, and adding a slot means adding both a field and a property.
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
        /// The three SumHoghogh values are stored, not calculated: assigning Maz1 = 50 and Maz2 =
        /// 20 leaves SumHoghoghMazaya unchanged.
        /// </summary>
        private decimal _SumHoghoghMazaya;
        private decimal _SumHoghoghMashmoolMaliat;
        private decimal _SumHoghoghMashmoolBimeh;
        /// <summary>
        /// SahmeBimeh, Maliat, Mosaedeh and Vam are standalone decimals, with no link inside this
        /// class to SumHoghoghMashmoolBimeh or SumHoghoghMashmoolMaliat.
        /// </summary>
        private decimal _SahmeBimeh;
        private decimal _Maliat;
        private decimal _Mosaedeh;
        private decimal _Vam;
        /// <summary>
        /// The Kasr slots mirror the Maz slots one for one: twenty fields with the same default of
        /// zero.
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
        /// With SumMaz = 500 and SumKasr = 120, KhalesePardakhti does not read 380. It reads
        /// whatever was last set, or 0 if it was never set, because no member here subtracts one
        /// total from the other.
        /// </summary>
        private decimal _SumMaz;
        private decimal _SumKasr;
        private decimal _KhalesePardakhti;

        /// <summary>
        /// Each property below is a bare setter and getter over its field with no range check, so
        /// negative and zero values are stored and returned as given.
        /// </summary>
        public int HoghoghDastmozdItemId
        {
            set { _HoghoghDastmozdItemId = value; }
            get { return _HoghoghDastmozdItemId; }
        }

        public int HoghoghDastmozdId
        {
            set { _HoghoghDastmozdId = value; }
            get { return _HoghoghDastmozdId; }
        }

        public string FullName
        {
            set { _FullName = value; }
            get { return _FullName; }
        }

        public string CustomerCode
        {
            set { _CustomerCode = value; }
            get { return _CustomerCode; }
        }

        /// <summary>
        /// An unset decimal reads 0m, the same as an explicit zero, so this object alone cannot
        /// show whether a figure was entered.
        /// </summary>
        public decimal HoghoghRoozaneh
        {
            set { _HoghoghRoozaneh = value; }
            get { return _HoghoghRoozaneh; }
        }

        public decimal RoozKar
        {
            set { _RoozKar = value; }
            get { return _RoozKar; }
        }

        public decimal HoghoghMahaneh
        {
            set { _HoghoghMahaneh = value; }
            get { return _HoghoghMahaneh; }
        }

        public decimal TimeEzafehKar
        {
            set { _TimeEzafehKar = value; }
            get { return _TimeEzafehKar; }
        }

        public decimal PriceEzafehKar
        {
            set { _PriceEzafehKar = value; }
            get { return _PriceEzafehKar; }
        }

        public decimal Maskan
        {
            set { _Maskan = value; }
            get { return _Maskan; }
        }

        public decimal Jazb
        {
            set { _Jazb = value; }
            get { return _Jazb; }
        }

        public decimal Olad
        {
            set { _Olad = value; }
            get { return _Olad; }
        }

        /// <summary>
        /// Maz1 through Maz20 are read and written only one at a time; nothing here sums them.
        /// </summary>
        public decimal Maz1
        {
            set { _Maz1 = value; }
            get { return _Maz1; }
        }

        public decimal Maz2
        {
            set { _Maz2 = value; }
            get { return _Maz2; }
        }

        public decimal Maz3
        {
            set { _Maz3 = value; }
            get { return _Maz3; }
        }

        public decimal Maz4
        {
            set { _Maz4 = value; }
            get { return _Maz4; }
        }

        public decimal Maz5
        {
            set { _Maz5 = value; }
            get { return _Maz5; }
        }

        public decimal Maz6
        {
            set { _Maz6 = value; }
            get { return _Maz6; }
        }

        public decimal Maz7
        {
            set { _Maz7 = value; }
            get { return _Maz7; }
        }

        public decimal Maz8
        {
            set { _Maz8 = value; }
            get { return _Maz8; }
        }

        public decimal Maz9
        {
            set { _Maz9 = value; }
            get { return _Maz9; }
        }

        public decimal Maz10
        {
            set { _Maz10 = value; }
            get { return _Maz10; }
        }

        public decimal Maz11
        {
            set { _Maz11 = value; }
            get { return _Maz11; }
        }

        public decimal Maz12
        {
            set { _Maz12 = value; }
            get { return _Maz12; }
        }

        public decimal Maz13
        {
            set { _Maz13 = value; }
            get { return _Maz13; }
        }

        public decimal Maz14
        {
            set { _Maz14 = value; }
            get { return _Maz14; }
        }

        public decimal Maz15
        {
            set { _Maz15 = value; }
            get { return _Maz15; }
        }

        public decimal Maz16
        {
            set { _Maz16 = value; }
            get { return _Maz16; }
        }

        public decimal Maz17
        {
            set { _Maz17 = value; }
            get { return _Maz17; }
        }

        public decimal Maz18
        {
            set { _Maz18 = value; }
            get { return _Maz18; }
        }

        public decimal Maz19
        {
            set { _Maz19 = value; }
            get { return _Maz19; }
        }

        public decimal Maz20
        {
            set { _Maz20 = value; }
            get { return _Maz20; }
        }

        /// <summary>
        /// Setting any Maz or Kasr slot does not refresh this total or the two that follow it.
        /// </summary>
        public decimal SumHoghoghMazaya
        {
            set { _SumHoghoghMazaya = value; }
            get { return _SumHoghoghMazaya; }
        }

        public decimal SumHoghoghMashmoolMaliat
        {
            set { _SumHoghoghMashmoolMaliat = value; }
            get { return _SumHoghoghMashmoolMaliat; }
        }

        public decimal SumHoghoghMashmoolBimeh
        {
            set { _SumHoghoghMashmoolBimeh = value; }
            get { return _SumHoghoghMashmoolBimeh; }
        }

        public decimal SahmeBimeh
        {
            set { _SahmeBimeh = value; }
            get { return _SahmeBimeh; }
        }

        public decimal Maliat
        {
            set { _Maliat = value; }
            get { return _Maliat; }
        }

        public decimal Mosaedeh
        {
            set { _Mosaedeh = value; }
            get { return _Mosaedeh; }
        }

        public decimal Vam
        {
            set { _Vam = value; }
            get { return _Vam; }
        }

        /// <summary>
        /// Kasr1 through Kasr20 accept any decimal, including negatives, with no check against
        /// SumKasr.
        /// </summary>
        public decimal Kasr1
        {
            set { _Kasr1 = value; }
            get { return _Kasr1; }
        }

        public decimal Kasr2
        {
            set { _Kasr2 = value; }
            get { return _Kasr2; }
        }

        public decimal Kasr3
        {
            set { _Kasr3 = value; }
            get { return _Kasr3; }
        }

        public decimal Kasr4
        {
            set { _Kasr4 = value; }
            get { return _Kasr4; }
        }

        public decimal Kasr5
        {
            set { _Kasr5 = value; }
            get { return _Kasr5; }
        }

        public decimal Kasr6
        {
            set { _Kasr6 = value; }
            get { return _Kasr6; }
        }

        public decimal Kasr7
        {
            set { _Kasr7 = value; }
            get { return _Kasr7; }
        }

        public decimal Kasr8
        {
            set { _Kasr8 = value; }
            get { return _Kasr8; }
        }

        public decimal Kasr9
        {
            set { _Kasr9 = value; }
            get { return _Kasr9; }
        }

        public decimal Kasr10
        {
            set { _Kasr10 = value; }
            get { return _Kasr10; }
        }

        public decimal Kasr11
        {
            set { _Kasr11 = value; }
            get { return _Kasr11; }
        }

        public decimal Kasr12
        {
            set { _Kasr12 = value; }
            get { return _Kasr12; }
        }

        public decimal Kasr13
        {
            set { _Kasr13 = value; }
            get { return _Kasr13; }
        }

        public decimal Kasr14
        {
            set { _Kasr14 = value; }
            get { return _Kasr14; }
        }

        public decimal Kasr15
        {
            set { _Kasr15 = value; }
            get { return _Kasr15; }
        }

        public decimal Kasr16
        {
            set { _Kasr16 = value; }
            get { return _Kasr16; }
        }

        public decimal Kasr17
        {
            set { _Kasr17 = value; }
            get { return _Kasr17; }
        }

        public decimal Kasr18
        {
            set { _Kasr18 = value; }
            get { return _Kasr18; }
        }

        public decimal Kasr19
        {
            set { _Kasr19 = value; }
            get { return _Kasr19; }
        }

        public decimal Kasr20
        {
            set { _Kasr20 = value; }
            get { return _Kasr20; }
        }

        /// <summary>
        /// SumMaz is separate from SumHoghoghMazaya; the class keeps both and links neither to the
        /// other.
        /// </summary>
        public decimal SumMaz
        {
            set { _SumMaz = value; }
            get { return _SumMaz; }
        }

        public decimal SumKasr
        {
            set { _SumKasr = value; }
            get { return _SumKasr; }
        }

        /// <summary>
        /// KhalesePardakhti is returned exactly as stored; no getter recomputes it from SumMaz and
        /// SumKasr.
        /// </summary>
        public decimal KhalesePardakhti
        {
            set { _KhalesePardakhti = value; }
            get { return _KhalesePardakhti; }
        }

    }
}

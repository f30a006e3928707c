/*
 * Holds one record with two child lists, two CustomerData references, and many counts, areas, bool
 * flags and contact strings. The two lists and two references are built on first read, so they
 * never read as null. Every other member is a plain get/set pair with no validation. MalekId and
 * ModirId are stored apart from TheMalek and TheModir, with no code here linking them.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class PaziraeeUnitDATA
    {
        /// <summary>
        /// PaziraeeUnitId is the key here. Items in the two lists are held as objects, and nothing
        /// in this class copies the id into them.
        /// </summary>
        private int _PaziraeeUnitId;

        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        /// <summary>
        /// The list is created empty on first read, so callers can Add to the returned list and the
        /// item lands in this object. Assigning a list keeps that instance. Assigning null makes
        /// the next read build a fresh empty list, so earlier items are no longer reachable from
        /// here.
        /// </summary>
        private IList<PaziraeeUnitPerosnelDATA> _thePaziraeeUnitPerosnel;

        public IList<PaziraeeUnitPerosnelDATA> ThePaziraeeUnitPerosnel
        {
            get
            {
                if (_thePaziraeeUnitPerosnel == null)
                {
                    _thePaziraeeUnitPerosnel = new List<PaziraeeUnitPerosnelDATA>();
                }
                return _thePaziraeeUnitPerosnel;
            }
            set { _thePaziraeeUnitPerosnel = value; }
        }

        /// <summary>
        /// Uses the same lazy rule as the personnel list but is a separate list; adding to one
        /// never affects the other.
        /// </summary>
        private IList<PaziraeeUnitNerkhDATA> _thePaziraeeUnitNerkh;

        public IList<PaziraeeUnitNerkhDATA> ThePaziraeeUnitNerkh
        {
            get
            {
                if (_thePaziraeeUnitNerkh == null)
                {
                    _thePaziraeeUnitNerkh = new List<PaziraeeUnitNerkhDATA>();
                }
                return _thePaziraeeUnitNerkh;
            }
            set { _thePaziraeeUnitNerkh = value; }
        }

        /// <summary>
        /// PaziraeeUnitCode, UnitType, UnitName and DegreeGroup have no null guard, so unlike the
        /// lists they read as null until set.
        /// </summary>
        private string _PaziraeeUnitCode;

        public string PaziraeeUnitCode
        {
            get { return _PaziraeeUnitCode; }
            set { _PaziraeeUnitCode = value; }
        }
        private string _UnitType;

        public string UnitType
        {
            get { return _UnitType; }
            set { _UnitType = value; }
        }
        private string _UnitName;

        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }
        private string _DegreeGroup;

        public string DegreeGroup
        {
            get { return _DegreeGroup; }
            set { _DegreeGroup = value; }
        }
        /// <summary>
        /// TasisDate and BahrebardariDate read as DateTime.MinValue until set, and no order between
        /// the two is checked.
        /// </summary>
        private DateTime _TasisDate;

        public DateTime TasisDate
        {
            get { return _TasisDate; }
            set { _TasisDate = value; }
        }
        private DateTime _BahrebardariDate;

        public DateTime BahrebardariDate
        {
            get { return _BahrebardariDate; }
            set { _BahrebardariDate = value; }
        }
        private int _MalekId;

        public int MalekId
        {
            get { return _MalekId; }
            set { _MalekId = value; }
        }
        /// <summary>
        /// The getter creates a blank CustomerData when none is held and keeps it, so TheMalek
        /// never reads as null. The blank is not looked up from MalekId, so MalekId can be nonzero
        /// while TheMalek is empty, or the reverse.
        /// </summary>
        private CustomerData _theMalek;

        public CustomerData TheMalek
        {
            get 
            {
                if (_theMalek == null)
                {
                    _theMalek = new CustomerData();
                }
                return _theMalek; 
            }
            set { _theMalek = value; }
        }
        private int _ModirId;

        public int ModirId
        {
            get { return _ModirId; }
            set { _ModirId = value; }
        }
        /// <summary>
        /// TheModir follows the same rule with ModirId. TheModir and TheMalek are separate objects
        /// even when both ids hold the same value.
        /// </summary>
        private CustomerData _theModir;

        public CustomerData TheModir
        {
            get
            {
                if (_theModir == null)
                {
                    _theModir = new CustomerData();
                }
                return _theModir;
            }
            set { _theModir = value; }
        }
        /// <summary>
        /// EducationPersonel is a flag only. The education counts below are stored whether it is
        /// true or false.
        /// </summary>
        private bool _EducationPersonel;

        public bool EducationPersonel
        {
            get { return _EducationPersonel; }
            set { _EducationPersonel = value; }
        }
        /// <summary>
        /// The seven education counts, from FewBisavad to FewDoctora, are independent ints and no
        /// total is kept. A head count must be summed by the caller; for example 2, 0, 5, 3, 4, 1
        /// and 0 give 15.
        /// </summary>
        private int _FewBisavad;

        public int FewBisavad
        {
            get { return _FewBisavad; }
            set { _FewBisavad = value; }
        }
        private int _FewKamSavad;

        public int FewKamSavad
        {
            get { return _FewKamSavad; }
            set { _FewKamSavad = value; }
        }
        private int _FewDiplom;

        public int FewDiplom
        {
            get { return _FewDiplom; }
            set { _FewDiplom = value; }
        }
        private int _FewKardan;

        public int FewKardan
        {
            get { return _FewKardan; }
            set { _FewKardan = value; }
        }
        private int _FewKarshenas;

        public int FewKarshenas
        {
            get { return _FewKarshenas; }
            set { _FewKarshenas = value; }
        }
        private int _FewKarshenasArshad;

        public int FewKarshenasArshad
        {
            get { return _FewKarshenasArshad; }
            set { _FewKarshenasArshad = value; }
        }
        private int _FewDoctora;

        public int FewDoctora
        {
            get { return _FewDoctora; }
            set { _FewDoctora = value; }
        }
        /// <summary>
        /// UnitZaminArea and UnitBanaArea are whole ints with no unit fixed here and no check that
        /// one is at most the other.
        /// </summary>
        private int _UnitZaminArea;

        public int UnitZaminArea
        {
            get { return _UnitZaminArea; }
            set { _UnitZaminArea = value; }
        }
        private int _UnitBanaArea;

        public int UnitBanaArea
        {
            get { return _UnitBanaArea; }
            set { _UnitBanaArea = value; }
        }
        /// <summary>
        /// Salon, Rest, FastFood and CofeeShop each have three ints: Few, FewMiz and FewSandali.
        /// Nothing ties them, so a group's first count may be 0 while the other two are not.
        /// </summary>
        private int _FewSalon;

        public int FewSalon
        {
            get { return _FewSalon; }
            set { _FewSalon = value; }
        }
        private int _FewMizSalon;

        public int FewMizSalon
        {
            get { return _FewMizSalon; }
            set { _FewMizSalon = value; }
        }
        private int _FewSandaliSalon;

        public int FewSandaliSalon
        {
            get { return _FewSandaliSalon; }
            set { _FewSandaliSalon = value; }
        }
        /// <summary>
        /// The Rest group of three counts starts here and follows the same rule.
        /// </summary>
        private int _FewRest;

        public int FewRest
        {
            get { return _FewRest; }
            set { _FewRest = value; }
        }
        private int _FewMizRest;

        public int FewMizRest
        {
            get { return _FewMizRest; }
            set { _FewMizRest = value; }
        }
        private int _FewSandaliRest;

        public int FewSandaliRest
        {
            get { return _FewSandaliRest; }
            set { _FewSandaliRest = value; }
        }
        /// <summary>
        /// The FastFood group of three counts starts here, unrelated to the groups above.
        /// </summary>
        private int _FewFastFood;

        public int FewFastFood
        {
            get { return _FewFastFood; }
            set { _FewFastFood = value; }
        }
        private int _FewMizFastFood;

        public int FewMizFastFood
        {
            get { return _FewMizFastFood; }
            set { _FewMizFastFood = value; }
        }
        private int _FewSandaliFastFood;

        public int FewSandaliFastFood
        {
            get { return _FewSandaliFastFood; }
            set { _FewSandaliFastFood = value; }
        }
        /// <summary>
        /// The CofeeShop group is the last set of three counts.
        /// </summary>
        private int _FewCofeeShop;

        public int FewCofeeShop
        {
            get { return _FewCofeeShop; }
            set { _FewCofeeShop = value; }
        }
        private int _FewMizCofeeShop;

        public int FewMizCofeeShop
        {
            get { return _FewMizCofeeShop; }
            set { _FewMizCofeeShop = value; }
        }
        private int _FewSandaliCofeeShop;

        public int FewSandaliCofeeShop
        {
            get { return _FewSandaliCofeeShop; }
            set { _FewSandaliCofeeShop = value; }
        }
        /// <summary>
        /// The members from HammamKarkonan to Parking are bool flags that default to false, so an
        /// unset flag reads the same as an explicit false.
        /// </summary>
        private bool _HammamKarkonan;

        public bool HammamKarkonan
        {
            get { return _HammamKarkonan; }
            set { _HammamKarkonan = value; }
        }
        private bool _ServiceBehdashtiOmomi;

        public bool ServiceBehdashtiOmomi
        {
            get { return _ServiceBehdashtiOmomi; }
            set { _ServiceBehdashtiOmomi = value; }
        }
        private bool _NamazKhaneh;

        public bool NamazKhaneh
        {
            get { return _NamazKhaneh; }
            set { _NamazKhaneh = value; }
        }
        private bool _AbdarKhaneh;

        public bool AbdarKhaneh
        {
            get { return _AbdarKhaneh; }
            set { _AbdarKhaneh = value; }
        }
        private bool _SardKhaneh;

        public bool SardKhaneh
        {
            get { return _SardKhaneh; }
            set { _SardKhaneh = value; }
        }
        private bool _Ashpazkhaneh;

        public bool Ashpazkhaneh
        {
            get { return _Ashpazkhaneh; }
            set { _Ashpazkhaneh = value; }
        }
        private bool _AnbarMavadGhazaee;

        public bool AnbarMavadGhazaee
        {
            get { return _AnbarMavadGhazaee; }
            set { _AnbarMavadGhazaee = value; }
        }
        private bool _LebasShooee;

        public bool LebasShooee
        {
            get { return _LebasShooee; }
            set { _LebasShooee = value; }
        }
        private bool _TajhizateImeni;

        public bool TajhizateImeni
        {
            get { return _TajhizateImeni; }
            set { _TajhizateImeni = value; }
        }
        private bool _SafarCartSystem;

        public bool SafarCartSystem
        {
            get { return _SafarCartSystem; }
            set { _SafarCartSystem = value; }
        }
        private bool _Rayaneh;

        public bool Rayaneh
        {
            get { return _Rayaneh; }
            set { _Rayaneh = value; }
        }
        private bool _Parking;

        public bool Parking
        {
            get { return _Parking; }
            set { _Parking = value; }
        }

        /// <summary>
        /// WebSite and Email are strings with no format check, null until set.
        /// </summary>
        private string _WebSite;

        public string WebSite
        {
            get { return _WebSite; }
            set { _WebSite = value; }
        }
        private string _Email;

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        /// <summary>
        /// Internet, CofeeNet and AberBank are further bool flags, false by default.
        /// </summary>
        private bool _Internet;

        public bool Internet
        {
            get { return _Internet; }
            set { _Internet = value; }
        }
        private bool _CofeeNet;

        public bool CofeeNet
        {
            get { return _CofeeNet; }
            set { _CofeeNet = value; }
        }
        private bool _AberBank;

        public bool AberBank
        {
            get { return _AberBank; }
            set { _AberBank = value; }
        }

        /// <summary>
        /// Address, CodePosti, Tel and Fax are plain strings. Holding CodePosti and Tel as text
        /// keeps any leading zeros that a numeric type would drop.
        /// </summary>
        private string _Address;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        private string _CodePosti;

        public string CodePosti
        {
            get { return _CodePosti; }
            set { _CodePosti = value; }
        }
        private string _Tel;

        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }
        private string _Fax;

        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// The byte array is stored and returned by reference, null until set.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}

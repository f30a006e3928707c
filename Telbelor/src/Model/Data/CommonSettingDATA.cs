/*
 * Flat settings holder: identity and contact strings, flags that switch automatic behaviours on,
 * default customer ids each paired with a bool saying whether the default applies, numeric limits
 * and day counts, and backup path and time strings. Nearly every property wraps its field with no
 * checks, so strings are null and numbers 0 until set. Only the two Sarfasl code properties carry
 * logic: their getters replace a null, empty or whitespace-only value with a fixed code and store
 * it, so reads of those two never return blank.
 */
using System;

namespace Telbelor.Model.Data
{
    public class CommonSettingDATA
    {
        /// <summary>
        /// Identity and contact values are free strings with no format checks; MyCityCode below is
        /// the only numeric one among them.
        /// </summary>
        private string _MyName;

        public string MyName
        {
            get { return _MyName; }
            set { _MyName = value; }
        }
        private string _MyAliasName;

        public string MyAliasName
        {
            get { return _MyAliasName; }
            set { _MyAliasName = value; }
        }
        private string _MyEconomicCode;

        public string MyEconomicCode
        {
            get { return _MyEconomicCode; }
            set { _MyEconomicCode = value; }
        }
        private string _MyTel;

        public string MyTel
        {
            get { return _MyTel; }
            set { _MyTel = value; }
        }
        private string _MyMobile;

        public string MyMobile
        {
            get { return _MyMobile; }
            set { _MyMobile = value; }
        }
        private string _MyFax;

        public string MyFax
        {
            get { return _MyFax; }
            set { _MyFax = value; }
        }
        private string _MyAddress;

        public string MyAddress
        {
            get { return _MyAddress; }
            set { _MyAddress = value; }
        }
        /// <summary>
        /// Kept as a string rather than a bool or number, so its readers decide how to interpret
        /// the text.
        /// </summary>
        private string _MyDefaultSave;

        public string MyDefaultSave
        {
            get { return _MyDefaultSave; }
            set { _MyDefaultSave = value; }
        }
        private bool _AutoShowBankSandogh;

        public bool AutoShowBankSandogh
        {
            get { return _AutoShowBankSandogh; }
            set { _AutoShowBankSandogh = value; }
        }
        private bool _AutoVosoolCheck;

        public bool AutoVosoolCheck
        {
            get { return _AutoVosoolCheck; }
            set { _AutoVosoolCheck = value; }
        }
        private bool _KeybaordFarsi;

        public bool KeybaordFarsi
        {
            get { return _KeybaordFarsi; }
            set { _KeybaordFarsi = value; }
        }
        /// <summary>
        /// Paired with DefaultCustIdForFac: the flag says whether the id applies, and the id keeps
        /// its value (0 unless set) even while the flag is false, so read the flag first.
        /// </summary>
        private bool _IsDefaultCustIdForFac;

        public bool IsDefaultCustIdForFac
        {
            get { return _IsDefaultCustIdForFac; }
            set { _IsDefaultCustIdForFac = value; }
        }
        private int _DefaultCustIdForFac;

        public int DefaultCustIdForFac
        {
            get { return _DefaultCustIdForFac; }
            set { _DefaultCustIdForFac = value; }
        }
        private bool _ShomarehSabet;

        public bool ShomarehSabet
        {
            get { return _ShomarehSabet; }
            set { _ShomarehSabet = value; }
        }
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        /// <summary>
        /// These int codes have no range check here; the meaning of each value is decided by the
        /// code that reads them.
        /// </summary>
        private int _HavalehAnbarhaPhiType;

        public int HavalehAnbarhaPhiType
        {
            get { return _HavalehAnbarhaPhiType; }
            set { _HavalehAnbarhaPhiType = value; }
        }
        private int _HazinehMortabetExpence;

        public int HazinehMortabetExpence
        {
            get { return _HazinehMortabetExpence; }
            set { _HazinehMortabetExpence = value; }
        }
        private int _SarfaslSandoghOfBeyaneh;

        public int SarfaslSandoghOfBeyaneh
        {
            get { return _SarfaslSandoghOfBeyaneh; }
            set { _SarfaslSandoghOfBeyaneh = value; }
        }
        /// <summary>
        /// Same flag-plus-id pattern as IsDefaultCustIdForFac: DefaultCustomerIdOfSefaresh is
        /// meaningful only while this flag is true.
        /// </summary>
        private bool _HasDefaultOfSefareshCustomer;

        public bool HasDefaultOfSefareshCustomer
        {
            get { return _HasDefaultOfSefareshCustomer; }
            set { _HasDefaultOfSefareshCustomer = value; }
        }
        private int _DefaultCustomerIdOfSefaresh;

        public int DefaultCustomerIdOfSefaresh
        {
            get { return _DefaultCustomerIdOfSefaresh; }
            set { _DefaultCustomerIdOfSefaresh = value; }
        }
        private bool _DefaulCutomerForAll;

        public bool DefaulCutomerForAll
        {
            get { return _DefaulCutomerForAll; }
            set { _DefaulCutomerForAll = value; }
        }
        /// <summary>
        /// The backing field may hold null or blank text; only the property getter below
        /// substitutes the default code.
        /// </summary>
        private string _SarfaslCodeOfTakhfifDaryaft;
        public string SarfaslCodeOfTakhfifDaryaft
        {
            get
            {
                // Trim() makes a value such as "   " count as blank too. The default is written
                // back into the field, so after the first read the field itself holds it; for
                // example, after setting " " the next get returns "6010007" and keeps returning it
                // until a new value is set.
                if (_SarfaslCodeOfTakhfifDaryaft == null || _SarfaslCodeOfTakhfifDaryaft.Trim() == "")
                {
                    _SarfaslCodeOfTakhfifDaryaft = "6010007";
                }
                return _SarfaslCodeOfTakhfifDaryaft;
            }
            set { _SarfaslCodeOfTakhfifDaryaft = value; }
        }
        private string _SarfaslCodeOfTakhfifPardakht;
        /// <summary>
        /// Same blank-to-default rule as SarfaslCodeOfTakhfifDaryaft but with its own fixed code;
        /// setting null or blank is accepted and replaced only on the next read.
        /// </summary>
        public string SarfaslCodeOfTakhfifPardakht
        {
            get
            {
                if (_SarfaslCodeOfTakhfifPardakht == null || _SarfaslCodeOfTakhfifPardakht.Trim() == "")
                {
                    _SarfaslCodeOfTakhfifPardakht = "7010002";
                }
                return _SarfaslCodeOfTakhfifPardakht;
            }
            set { _SarfaslCodeOfTakhfifPardakht = value; }
        }
        private bool _ShowDateTimeControlForm;

        public bool ShowDateTimeControlForm
        {
            get { return _ShowDateTimeControlForm; }
            set { _ShowDateTimeControlForm = value; }
        }
        private string _MySantNumber;

        public string MySantNumber
        {
            get { return _MySantNumber; }
            set { _MySantNumber = value; }
        }
        private string _MyPostalCode;

        public string MyPostalCode
        {
            get { return _MyPostalCode; }
            set { _MyPostalCode = value; }
        }
        private int _MyCityCode;

        public int MyCityCode
        {
            get { return _MyCityCode; }
            set { _MyCityCode = value; }
        }
        /// <summary>
        /// Flag-plus-id pair: CustomerIdOfMarkaz keeps its value even when this flag is false.
        /// </summary>
        private bool _HasCustomerOfMarkaz;

        public bool HasCustomerOfMarkaz
        {
            get { return _HasCustomerOfMarkaz; }
            set { _HasCustomerOfMarkaz = value; }
        }
        private int _CustomerIdOfMarkaz;

        public int CustomerIdOfMarkaz
        {
            get { return _CustomerIdOfMarkaz; }
            set { _CustomerIdOfMarkaz = value; }
        }
        /// <summary>
        /// No bounds are enforced, so 0 or negative values are stored exactly as given.
        /// </summary>
        private int _UpLimitPreInvoiceOneDay;

        public int UpLimitPreInvoiceOneDay
        {
            get { return _UpLimitPreInvoiceOneDay; }
            set { _UpLimitPreInvoiceOneDay = value; }
        }
        /// <summary>
        /// Day counts and the minimum weight are plain ints with no range check;
        /// SefareshCakeInFirstRun and DayOfSefareshCakeInFirstRun form a flag-plus-value pair like
        /// the default customer settings.
        /// </summary>
        private int _DayOfVosoolCheckInFirstRun;

        public int DayOfVosoolCheckInFirstRun
        {
            get { return _DayOfVosoolCheckInFirstRun; }
            set { _DayOfVosoolCheckInFirstRun = value; }
        }
        private bool _SefareshCakeInFirstRun;

        public bool SefareshCakeInFirstRun
        {
            get { return _SefareshCakeInFirstRun; }
            set { _SefareshCakeInFirstRun = value; }
        }
        private int _DayOfSefareshCakeInFirstRun;

        public int DayOfSefareshCakeInFirstRun
        {
            get { return _DayOfSefareshCakeInFirstRun; }
            set { _DayOfSefareshCakeInFirstRun = value; }
        }
        private int _MinWeightOfSefareshCake;

        public int MinWeightOfSefareshCake
        {
            get { return _MinWeightOfSefareshCake; }
            set { _MinWeightOfSefareshCake = value; }
        }

        private bool _AutoTasviyehForm;

        public bool AutoTasviyehForm
        {
            get { return _AutoTasviyehForm; }
            set { _AutoTasviyehForm = value; }
        }
        /// <summary>
        /// WelvevikAutoBackupPath and WelvevikAutoBackupTime are free strings: nothing here checks
        /// that the path exists or parses the time, and both may still be null while this flag is
        /// true.
        /// </summary>
        private bool _WelvevikAutoBackup;

        public bool WelvevikAutoBackup
        {
            get { return _WelvevikAutoBackup; }
            set { _WelvevikAutoBackup = value; }
        }
        private string _WelvevikAutoBackupPath;

        public string WelvevikAutoBackupPath
        {
            get { return _WelvevikAutoBackupPath; }
            set { _WelvevikAutoBackupPath = value; }
        }
        private string _WelvevikAutoBackupTime;

        public string WelvevikAutoBackupTime
        {
            get { return _WelvevikAutoBackupTime; }
            set { _WelvevikAutoBackupTime = value; }
        }
        

    }
}

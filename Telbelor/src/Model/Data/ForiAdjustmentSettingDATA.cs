/*
 * Holds a flat set of settings: on/off flags, small integer options, a few adjustment ids and one
 * string code, each exposed as a get/set property over a private field. Most properties store and
 * return the value unchanged. Four getters substitute a value when the stored one is zero, empty
 * or out of their range, and they write the substitute back into the field. The substitution
 * therefore happens on the first read and persists for later reads. Setters never validate, so an
 * out-of-range value stays in the field until its getter is called.
 */
namespace Telbelor.Model.Data
{
    public class ForiAdjustmentSettingDATA
    {
        /// <summary>
        /// Each of the three bool flags in this block is paired with an int adjustment id. The
        /// class stores the two independently, so an id may be set while its flag is false, and
        /// nothing here checks the id against any stored adjustment.
        /// </summary>
        private bool _ForiService;
        private int _ForiServiceAdjustmentId;

        private bool _ForiAfzoodeh;
        private int _ForiAfzoodehAdjustmentId;

        private bool _ForiTakhfif;
        private int _ForiTakhfifAdjustmentId;

        /// <summary>
        /// RequestMobile and ForcedRequestMobile are separate fields; nothing in this class makes
        /// one imply the other.
        /// </summary>
        private bool _RequestMobile;
        private bool _ForcedRequestMobile;

        /// <summary>
        /// Plain int option with no range check; an object never given a value reads 0.
        /// </summary>
        private int _TypeOfPrintFori;

        private int _ForiFirstNumber;

        /// <summary>
        /// Backing value for ForiFewTempButton; a stored 0 is read back as 10.
        /// </summary>
        private int _ForiFewTempButton;
        private bool _Entered;
        private bool _AutoTolid;
        private bool _AutoTajziyeh;
        private int _ForiTarh;
        private int _MenuTabAlignment;
        private int _MenuTabOrientation;

        private bool _ZakhirehLikeZakhrieFori;
        private int _DefaultStatusInvoice;
        private bool _KalamNoPrint;
        /// <summary>
        /// Backing value for GhabzJamFlagCode; left null until set, and its getter treats null
        /// differently from an empty string.
        /// </summary>
        private string _GhabzJamFlagCode;

        /// <summary>
        /// RoundingType is stored without any range check, while FewRaghamForRounding below is kept
        /// separately and clamped on read.
        /// </summary>
        private int _roundingType;
        private int _FewRaghamForRounding;

        private bool _DontShowNakhalesRowInFori;
        private bool _DontShowEzafatKosoratInFori;
        private bool _DontShowNahveTasviyehInFori;

        private bool _OpenCashAfterNoPrint;
       
        private bool _SpeedPrintWithProductCode;
        private bool _AddToFewByPlusInFori;

        private bool _DontShowLastSpeedInvoice;

        private bool _DeactiveF7InFori;
        private bool _LimitAnbarForUser;

        private bool _ArchiveDeletedRowOnlyInEditMode;
        private bool _PrintCommentRowInFori;
        private bool _AllowDelOneRowInGhabz;
        private bool _SetAvarezMaliatInFori;
        private bool _TaeedSeparateByDate;

        private bool _ForFishPrinting;
        private bool _EndBarcodeNoPrint;
        private bool _PrintEachRowOfInvoice;
        private bool _NoPrintWelvevikSite;
        private bool _PrintQRBarcode;
        private bool _AutoZakhirehAfterCompletedPos;

        private bool _AlarmForOtherPrice;
        #region getset
        public bool ForiService
        {
            get
            {
                return _ForiService;
            }
            set
            {
                _ForiService = value;
            }
        }

        public int ForiServiceAdjustmentId
        {
            get
            {
                return _ForiServiceAdjustmentId;
            }
            set
            {
                _ForiServiceAdjustmentId = value;
            }
        }

        public bool ForiAfzoodeh
        {
            get
            {
                return _ForiAfzoodeh;
            }
            set
            {
                _ForiAfzoodeh = value;
            }
        }

        public int ForiAfzoodehAdjustmentId
        {
            get
            {
                return _ForiAfzoodehAdjustmentId;
            }
            set
            {
                _ForiAfzoodehAdjustmentId = value;
            }
        }

        public bool ForiTakhfif
        {
            get
            {
                return _ForiTakhfif;
            }
            set
            {
                _ForiTakhfif = value;
            }
        }

        public int ForiTakhfifAdjustmentId
        {
            get
            {
                return _ForiTakhfifAdjustmentId;
            }
            set
            {
                _ForiTakhfifAdjustmentId = value;
            }
        }

        public bool RequestMobile
        {
            get
            {
                return _RequestMobile;
            }
            set
            {
                _RequestMobile = value;
            }
        }

        public bool ForcedRequestMobile
        {
            get
            {
                return _ForcedRequestMobile;
            }
            set
            {
                _ForcedRequestMobile = value;
            }
        }

        public int TypeOfPrintFori
        {
            get
            {
                return _TypeOfPrintFori;
            }
            set
            {
                _TypeOfPrintFori = value;
            }
        }

        /// <summary>
        /// Reading maps the stored value and saves the result: 0 becomes 1 and anything above 9999
        /// becomes 9999. For example, a stored 12000 is read as 9999 and stays 9999 afterwards. A
        /// negative value passes both tests and is returned unchanged.
        /// </summary>
        public int ForiFirstNumber
        {
            get
            {
                // 0 is also the int default, so an object whose value was never set reads as 1.
                if (_ForiFirstNumber == 0)
                {
                    _ForiFirstNumber = 1;
                }
                else if (_ForiFirstNumber > 9999)
                {
                    _ForiFirstNumber = 9999;
                }
                return _ForiFirstNumber;
            }
            set
            {
                _ForiFirstNumber = value;
            }
        }

        /// <summary>
        /// Reading a stored 0, which is also the default for an unset field, replaces it with 10
        /// and saves it. Any other value, including a negative one, is returned as set.
        /// </summary>
        public int ForiFewTempButton
        {
            get
            {
                if (_ForiFewTempButton == 0)
                {
                    _ForiFewTempButton = 10;
                }
                return _ForiFewTempButton;
            }
            set
            {
                _ForiFewTempButton = value;
            }
        }

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public bool AutoTolid
        {
            get { return _AutoTolid; }
            set { _AutoTolid = value; }
        }

        public bool AutoTajziyeh
        {
            get { return _AutoTajziyeh; }
            set { _AutoTajziyeh = value; }
        }

        /// <summary>
        /// ForiTarh, MenuTabAlignment and MenuTabOrientation are plain ints with no range check; an
        /// unset object reads 0 for each.
        /// </summary>
        public int ForiTarh
        {
            get { return _ForiTarh; }
            set { _ForiTarh = value; }
        }

        public int MenuTabAlignment
        {
            get { return _MenuTabAlignment; }
            set { _MenuTabAlignment = value; }
        }

        public int MenuTabOrientation
        {
            get { return _MenuTabOrientation; }
            set { _MenuTabOrientation = value; }
        }

        public bool ZakhirehLikeZakhrieFori
        {
            get { return _ZakhirehLikeZakhrieFori; }
            set { _ZakhirehLikeZakhrieFori = value; }
        }

        /// <summary>
        /// DefaultStatusInvoice is an int passed through unchanged; 0 is what an object never given
        /// a value returns.
        /// </summary>
        public int DefaultStatusInvoice
        {
            get { return _DefaultStatusInvoice; }
            set { _DefaultStatusInvoice = value; }
        }

        public bool KalamNoPrint
        {
            get { return _KalamNoPrint; }
            set { _KalamNoPrint = value; }
        }
        
        /// <summary>
        /// Reading a stored empty string replaces it with "29" and keeps that replacement. The test
        /// is equality with "", so null (the default for an unset field) is returned as null, and a
        /// string of spaces is returned unchanged.
        /// </summary>
        public string GhabzJamFlagCode
        {
            get
            {
                if (_GhabzJamFlagCode == "")
                {
                    _GhabzJamFlagCode = "29";
                }
                return _GhabzJamFlagCode;
            }
            set
            {
                _GhabzJamFlagCode = value;
            }
        }
        
        public int RoundingType
        {
            get { return _roundingType; }
            set { _roundingType = value; }
        }
        
        /// <summary>
        /// Reading clamps the stored value into 1..4 and saves it: 0 or any negative becomes 1, 7
        /// becomes 4, and 2 is returned as is. Because the field defaults to 0, an object never
        /// given a value reads as 1.
        /// </summary>
        public int FewRaghamForRounding
        {
            get
            {
                if (_FewRaghamForRounding < 1)
                {
                    _FewRaghamForRounding = 1;
                }
                else if (_FewRaghamForRounding > 4)
                {
                    _FewRaghamForRounding = 4;
                }
                return _FewRaghamForRounding;
            }
            // The setter accepts any int. An out-of-range value such as 10 stays in the field
            // until the next read of this property corrects it to 4.
            set
            {
                _FewRaghamForRounding = value;
            }
        }

        /// <summary>
        /// The three DontShow flags that follow are independent booleans with no logic; false is
        /// their default, so each is off unless set.
        /// </summary>
        public bool DontShowNakhalesRowInFori
        {
            get { return _DontShowNakhalesRowInFori; }
            set { _DontShowNakhalesRowInFori = value; }
        }

        public bool DontShowEzafatKosoratInFori
        {
            get { return _DontShowEzafatKosoratInFori; }
            set { _DontShowEzafatKosoratInFori = value; }
        }

        public bool DontShowNahveTasviyehInFori
        {
            get { return _DontShowNahveTasviyehInFori; }
            set { _DontShowNahveTasviyehInFori = value; }
        }

        public bool OpenCashAfterNoPrint {
            get { return _OpenCashAfterNoPrint; }
            set { _OpenCashAfterNoPrint = value; }
        }

      
        /// <summary>
        /// SpeedPrintWithProductCode, AddToFewByPlusInFori and DontShowLastSpeedInvoice only store
        /// what is set; none of their setters changes another field.
        /// </summary>
        public bool SpeedPrintWithProductCode
        {
            get { return _SpeedPrintWithProductCode; }
            set { _SpeedPrintWithProductCode = value; }
        }

        public bool AddToFewByPlusInFori
        {
            get { return _AddToFewByPlusInFori; }
            set { _AddToFewByPlusInFori = value; }
        }

        public bool DontShowLastSpeedInvoice
        {
            get { return _DontShowLastSpeedInvoice; }
            set { _DontShowLastSpeedInvoice = value; }
        }

     
        public bool DeactiveF7InFori
        {
            get { return _DeactiveF7InFori; }
            set { _DeactiveF7InFori = value; }
        }

        /// <summary>
        /// LimitAnbarForUser is a single flag for the whole settings object; it holds no per-user
        /// value itself.
        /// </summary>
        public bool LimitAnbarForUser
        {
            get { return _LimitAnbarForUser; }
            set { _LimitAnbarForUser = value; }
        }

        /// <summary>
        /// The flags in this run are independent plain booleans; setting one never clears or sets
        /// another, so any combination can be stored.
        /// </summary>
        public bool ArchiveDeletedRowOnlyInEditMode
        {
            get { return _ArchiveDeletedRowOnlyInEditMode; }
            set { _ArchiveDeletedRowOnlyInEditMode = value; }
        }

        public bool PrintCommentRowInFori
        {
            get { return _PrintCommentRowInFori; }
            set { _PrintCommentRowInFori = value; }
        }

        public bool AllowDelOneRowInGhabz
        {
            get { return _AllowDelOneRowInGhabz; }
            set { _AllowDelOneRowInGhabz = value; }
        }

        public bool SetAvarezMaliatInFori
        {
            get { return _SetAvarezMaliatInFori; }
            set { _SetAvarezMaliatInFori = value; }
        }

        public bool TaeedSeparateByDate
        {
            get { return _TaeedSeparateByDate; }
            set { _TaeedSeparateByDate = value; }
        }

        /// <summary>
        /// The print-related flags from here on are stored as given, with no rule tying one to
        /// another; two of them may be true together.
        /// </summary>
        public bool ForFishPrinting
        {
            get { return _ForFishPrinting; }
            set { _ForFishPrinting = value; }
        }

        public bool EndBarcodeNoPrint
        {
            get { return _EndBarcodeNoPrint; }
            set { _EndBarcodeNoPrint = value; }
        }

        public bool PrintEachRowOfInvoice
        {
            get { return _PrintEachRowOfInvoice; }
            set { _PrintEachRowOfInvoice = value; }
        }

        public bool NoPrintWelvevikSite
        {
            get { return _NoPrintWelvevikSite; }
            set { _NoPrintWelvevikSite = value; }
        }
        
        
        /// <summary>
        /// PrintQRBarcode and AutoZakhirehAfterCompletedPos return false for an object never set
        /// and have no side effects.
        /// </summary>
        public bool PrintQRBarcode
        {
            get { return _PrintQRBarcode; }
            set { _PrintQRBarcode = value; }
        }

        public bool AutoZakhirehAfterCompletedPos
        {
            get { return _AutoZakhirehAfterCompletedPos; }
            set { _AutoZakhirehAfterCompletedPos = value; }
        }

        /// <summary>
        /// Like the other flags, AlarmForOtherPrice is false unless set and has no side effects.
        /// </summary>
        public bool AlarmForOtherPrice {
            get { return _AlarmForOtherPrice; }
            set { _AlarmForOtherPrice = value; }
        }

        #endregion
    }
}

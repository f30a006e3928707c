/*
 * Carries one set of menu, printing and ordering settings as flat get/set properties with no
 * logic; other code fills it and reads it back. Nothing ties one property to another. Each Fori
 * flag and its matching AdjustmentId are stored separately and can disagree, and so can each text
 * and its font name, size and style. Until assigned, numbers read 0, flags false and strings null,
 * which is what a caller sees on a new instance that was never filled.
 */
namespace Telbelor.Model.Data
{
    public class PPCMenuProductDATA
    {
        /// <summary>
        /// Menu layout numbers: product count per tab, columns, button width and height, and font
        /// size. No setter checks range, so 0 or negative values are stored and returned unchanged.
        /// </summary>
        private int _FewProductInPPCTab;
        private int _FewColInPPCMenu;
        private int _ButtonWitdhInPPCMenu;
        private int _HeightButtonInPPCMenu;
        private int _FontSizeInPPCMenu;
        /// <summary>
        /// Kept only as an id number; no customer object is loaded or checked here.
        /// </summary>
        private int _PPCDefaultCustomer;
        /// <summary>
        /// The printer and paper are kept by name as strings, and both are null until set.
        /// </summary>
        private string _PPCPrinterName;
        private string _PPCPaperName;
        /// <summary>
        /// Two separate end-comment strings; nothing joins them, so a reader that needs both must
        /// read each one.
        /// </summary>
        private string _EndCommentPrintKamari1;
        private string _EndCommentPrintKamari2;
        /// <summary>
        /// Entered starts false on a new instance and changes only when a caller sets it; the class
        /// never sets it itself.
        /// </summary>
        private bool _Entered;
        private int _Shenaseh;
        /// <summary>
        /// Three flag and AdjustmentId pairs. The class neither clears an id when its flag is
        /// turned off nor requires an id when the flag is turned on, so an id may be present while
        /// its flag is false.
        /// </summary>
        private bool _ForiServiceAndroid;
        private int _ForiServiceAndroidAdjustmentId;
        private bool _ForiAfzoodehAndroid;
        private int _ForiAfzoodehAndroidAdjustmentId;
        private bool _ForiTakhfifAndroid;
        private int _ForiTakhfifAndroidAdjustmentId;
        /// <summary>
        /// Two independent desk-number flags; both start false, and any combination can be set.
        /// </summary>
        private bool _MustEnterDeskNumber;
        private bool _RepeatedDeskNumber;
        /// <summary>
        /// Customer-paper settings: whether to print, a kitchen id, a print count, and three text
        /// blocks with their fonts.
        /// </summary>
        private bool _DoPrintOfCustomerPaper;
        private int _KitchenIdOfCustomerPaper;
        /// <summary>
        /// FewPrintOfCustomerPaper is an unchecked int: setting 3 reads back 3, and setting -1
        /// reads back -1, since nothing clamps it.
        /// </summary>
        private int _FewPrintOfCustomerPaper;
        /// <summary>
        /// Each text block (Sarbarg1, Sarbarg2, Desc) has its own font name, size and style. The
        /// style is a plain string rather than a font-style enum, so the class does not check that
        /// it names a valid style.
        /// </summary>
        private string _Sarbarg1OfCustomerPaper;
        private string _Sarbarg1FontNameOfCustomerPaper;
        private int _Sarbarg1FontSizeOfCustomerPaper;
        private string _Sarbarg1FontStyleOfCustomerPaper;
        private string _Sarbarg2OfCustomerPaper;
        private string _Sarbarg2FontNameOfCustomerPaper;
        private int _Sarbarg2FontSizeOfCustomerPaper;
        private string _Sarbarg2FontStyleOfCustomerPaper;
        /// <summary>
        /// The Desc fields are declared in name, style, size order, unlike the Sarbarg blocks. The
        /// order has no effect, because each field has its own property.
        /// </summary>
        private string _DescOfCustomerPaper;
        private string _DescFontNameOfCustomerPaper;
        private string _DescFontStyleOfCustomerPaper;
        private int _DescFontSizeOfCustomerPaper;
        /// <summary>
        /// Id numbers only; no related objects are held for either the Khadamat or the kitchen id
        /// above.
        /// </summary>
        private int _KhadamatIdOfBelit;
        private bool _SabtForiByPcUser;

        public int FewProductInPPCTab
        {
            get { return _FewProductInPPCTab; }
            set { _FewProductInPPCTab = value; }
        }

        public int FewColInPPCMenu
        {
            get { return _FewColInPPCMenu; }
            set { _FewColInPPCMenu = value; }
        }

        public int ButtonWitdhInPPCMenu
        {
            get { return _ButtonWitdhInPPCMenu; }
            set { _ButtonWitdhInPPCMenu = value; }
        }

        public int HeightButtonInPPCMenu
        {
            get { return _HeightButtonInPPCMenu; }
            set { _HeightButtonInPPCMenu = value; }
        }

        public int FontSizeInPPCMenu
        {
            get { return _FontSizeInPPCMenu; }
            set { _FontSizeInPPCMenu = value; }
        }

        public int PPCDefaultCustomer
        {
            get { return _PPCDefaultCustomer; }
            set { _PPCDefaultCustomer = value; }
        }

        public string PPCPrinterName
        {
            get { return _PPCPrinterName; }
            set { _PPCPrinterName = value; }
        }

        public string PPCPaperName
        {
            get { return _PPCPaperName; }
            set { _PPCPaperName = value; }
        }

        public string EndCommentPrintKamari1
        {
            get { return _EndCommentPrintKamari1; }
            set { _EndCommentPrintKamari1 = value; }
        }

        public string EndCommentPrintKamari2
        {
            get { return _EndCommentPrintKamari2; }
            set { _EndCommentPrintKamari2 = value; }
        }

        /// <summary>
        /// Plain pass-through; nothing outside a caller's assignment changes this value.
        /// </summary>
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        public bool ForiServiceAndroid
        {
            get { return _ForiServiceAndroid; }
            set { _ForiServiceAndroid = value; }
        }

        public int ForiServiceAndroidAdjustmentId
        {
            get { return _ForiServiceAndroidAdjustmentId; }
            set { _ForiServiceAndroidAdjustmentId = value; }
        }

        public bool ForiAfzoodehAndroid
        {
            get { return _ForiAfzoodehAndroid; }
            set { _ForiAfzoodehAndroid = value; }
        }

        public int ForiAfzoodehAndroidAdjustmentId
        {
            get { return _ForiAfzoodehAndroidAdjustmentId; }
            set { _ForiAfzoodehAndroidAdjustmentId = value; }
        }

        public bool ForiTakhfifAndroid
        {
            get { return _ForiTakhfifAndroid; }
            set { _ForiTakhfifAndroid = value; }
        }

        public int ForiTakhfifAndroidAdjustmentId
        {
            get { return _ForiTakhfifAndroidAdjustmentId; }
            set { _ForiTakhfifAndroidAdjustmentId = value; }
        }

        public bool MustEnterDeskNumber
        {
            get { return _MustEnterDeskNumber; }
            set { _MustEnterDeskNumber = value; }
        }

        public bool RepeatedDeskNumber
        {
            get { return _RepeatedDeskNumber; }
            set { _RepeatedDeskNumber = value; }
        }

        public bool DoPrintOfCustomerPaper
        {
            get { return _DoPrintOfCustomerPaper; }
            set { _DoPrintOfCustomerPaper = value; }
        }

        /// <summary>
        /// A kitchen id number only; this class keeps no KitchenDATA object for it.
        /// </summary>
        public int KitchenIdOfCustomerPaper
        {
            get { return _KitchenIdOfCustomerPaper; }
            set { _KitchenIdOfCustomerPaper = value; }
        }

        public int FewPrintOfCustomerPaper
        {
            get { return _FewPrintOfCustomerPaper; }
            set { _FewPrintOfCustomerPaper = value; }
        }

        public string Sarbarg1OfCustomerPaper
        {
            get { return _Sarbarg1OfCustomerPaper; }
            set { _Sarbarg1OfCustomerPaper = value; }
        }

        public string Sarbarg1FontNameOfCustomerPaper
        {
            get { return _Sarbarg1FontNameOfCustomerPaper; }
            set { _Sarbarg1FontNameOfCustomerPaper = value; }
        }

        /// <summary>
        /// Font sizes are ints that start at 0, and no minimum is enforced.
        /// </summary>
        public int Sarbarg1FontSizeOfCustomerPaper
        {
            get { return _Sarbarg1FontSizeOfCustomerPaper; }
            set { _Sarbarg1FontSizeOfCustomerPaper = value; }
        }

        public string Sarbarg1FontStyleOfCustomerPaper
        {
            get { return _Sarbarg1FontStyleOfCustomerPaper; }
            set { _Sarbarg1FontStyleOfCustomerPaper = value; }
        }

        public string Sarbarg2OfCustomerPaper
        {
            get { return _Sarbarg2OfCustomerPaper; }
            set { _Sarbarg2OfCustomerPaper = value; }
        }

        public string Sarbarg2FontNameOfCustomerPaper
        {
            get { return _Sarbarg2FontNameOfCustomerPaper; }
            set { _Sarbarg2FontNameOfCustomerPaper = value; }
        }

        public int Sarbarg2FontSizeOfCustomerPaper
        {
            get { return _Sarbarg2FontSizeOfCustomerPaper; }
            set { _Sarbarg2FontSizeOfCustomerPaper = value; }
        }

        public string Sarbarg2FontStyleOfCustomerPaper
        {
            get { return _Sarbarg2FontStyleOfCustomerPaper; }
            set { _Sarbarg2FontStyleOfCustomerPaper = value; }
        }

        public string DescOfCustomerPaper
        {
            get { return _DescOfCustomerPaper; }
            set { _DescOfCustomerPaper = value; }
        }

        public string DescFontNameOfCustomerPaper
        {
            get { return _DescFontNameOfCustomerPaper; }
            set { _DescFontNameOfCustomerPaper = value; }
        }

        public string DescFontStyleOfCustomerPaper
        {
            get { return _DescFontStyleOfCustomerPaper; }
            set { _DescFontStyleOfCustomerPaper = value; }
        }

        public int DescFontSizeOfCustomerPaper
        {
            get { return _DescFontSizeOfCustomerPaper; }
            set { _DescFontSizeOfCustomerPaper = value; }
        }

        public int KhadamatIdOfBelit
        {
            get { return _KhadamatIdOfBelit; }
            set { _KhadamatIdOfBelit = value; }
        }

        /// <summary>
        /// Like every flag here, it defaults to false and is independent of the Fori Android flags
        /// above.
        /// </summary>
        public bool SabtForiByPcUser
        {
            get { return _SabtForiByPcUser; }
            set { _SabtForiByPcUser = value; }
        }
    }
}

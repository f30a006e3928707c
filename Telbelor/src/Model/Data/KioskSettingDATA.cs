/*
 * Holds kiosk display and behavior settings as plain values. Three screen groups, namely category
 * buttons, Sarbarg buttons and product items with their name and price labels, carry colors as
 * separate R, G and B ints and sizes as ints. Their fonts are each a name, a style string and an
 * int size. Further values cover the connected POS id, an exit password with its request flag,
 * FewOfSpeedInvoicePrint and an Entered flag. Nothing validates ranges or parses strings, so every
 * value reaches its reader exactly as stored.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// This class is for Entity:KioskSetting
    /// </summary>
    public class KioskSettingDATA
    {
        #region constructor

        public KioskSettingDATA()
        {
        }
        #endregion
        #region Variables

        /// <summary>
        /// Every bool here reads false on a fresh instance, so a setting that was never loaded
        /// reads as switched off.
        /// </summary>
        private bool _UseKiosk;
        /// <summary>
        /// Color channels are separate ints with no clamp. If they are combined through
        /// Color.FromArgb, each must be within 0–255, because that method throws otherwise. An
        /// unset setting gives 0, 0, 0.
        /// </summary>
        private int _CategoryBackColorR;
        private int _CategoryBackColorG;
        private int _CategoryBackColorB;
        /// <summary>
        /// Widths and heights are ints with no lower bound, and they read 0 when unset.
        /// </summary>
        private int _CategoryButtonWitdh;
        private int _CategoryButtonHeight;
        /// <summary>
        /// The font name and style are kept as text. The style string is not parsed here, so any
        /// value, including null, passes to whatever builds the font.
        /// </summary>
        private string _CategoryButtonFontName;
        private string _CategoryButtonFontStyle;
        /// <summary>
        /// The font size is an int and reads 0 when unset. Nothing here substitutes a default size.
        /// </summary>
        private int _CategoryButtonFontSize;
        /// <summary>
        /// The Sarbarg group mirrors the category group field for field: three color channels,
        /// width, height and a font triple.
        /// </summary>
        private int _SarbargBackColorR;
        private int _SarbargBackColorG;
        private int _SarbargBackColorB;
        private int _SarbargButtonWitdh;
        private int _SarbargButtonHeight;
        private string _SarbargButtonFontName;
        private string _SarbargButtonFontStyle;
        private int _SarbargButtonFontSize;
        /// <summary>
        /// The product item group adds KioskProductItemsTedadSoton beside its width and height; it
        /// is an int with no lower bound and reads 0 when unset.
        /// </summary>
        private int _KioskProductItemWitdh;
        private int _KioskProductItemHeight;
        private int _KioskProductItemsTedadSoton;
        private string _KioskProductNameFontName;
        private string _KioskProductNameFontStyle;
        private int _KioskProductNameFontSize;
        /// <summary>
        /// The sale price and discounted sale price labels each use the same name, style and size
        /// triple as the product name.
        /// </summary>
        private string _KioskSalePriceFontName;
        private string _KioskSalePriceFontStyle;
        private int _KioskSalePriceFontSize;
        private string _KioskSalePriceAfterDiscountFontName;
        private string _KioskSalePriceAfterDiscountFontStyle;
        private int _KioskSalePriceAfterDiscountFontSize;
        /// <summary>
        /// Only the int key is kept, with no linked object. It reads 0 until assigned.
        /// </summary>
        private int _KioskConnectedPosId;
        /// <summary>
        /// The setter stores the value unchanged, and the getter returns it as is.
        /// </summary>
        private string _KioskExitPassword;
        /// <summary>
        /// Independent of KioskExitPassword. The flag can be true while the password is null or
        /// empty, and nothing here rejects that pairing.
        /// </summary>
        private bool _KioskExitPasswordRequset;
        /// <summary>
        /// A plain int with no range check; negative values are stored as given.
        /// </summary>
        private int _FewOfSpeedInvoicePrint;
        private bool _Entered;
        #endregion
        #region properties

        /// <summary>
        /// A plain flag. Reading it has no side effect on the other settings, which keep their
        /// values whether it is true or false.
        /// </summary>
        public bool UseKiosk
        {
            get { return _UseKiosk; }
            set { _UseKiosk = value; }
        }

        /// <summary>
        /// Each channel property passes its int straight through. Reading all three and combining
        /// them is left to the caller.
        /// </summary>
        public int CategoryBackColorR
        {
            get { return _CategoryBackColorR; }
            set { _CategoryBackColorR = value; }
        }

        public int CategoryBackColorG
        {
            get { return _CategoryBackColorG; }
            set { _CategoryBackColorG = value; }
        }

        public int CategoryBackColorB
        {
            get { return _CategoryBackColorB; }
            set { _CategoryBackColorB = value; }
        }

        /// <summary>
        /// Returns the stored width unchanged; no minimum size is applied.
        /// </summary>
        public int CategoryButtonWitdh
        {
            get { return _CategoryButtonWitdh; }
            set { _CategoryButtonWitdh = value; }
        }

        public int CategoryButtonHeight
        {
            get { return _CategoryButtonHeight; }
            set { _CategoryButtonHeight = value; }
        }

        /// <summary>
        /// Returns null when never set, since this getter does not supply a fallback font.
        /// </summary>
        public string CategoryButtonFontName
        {
            get { return _CategoryButtonFontName; }
            set { _CategoryButtonFontName = value; }
        }

        public string CategoryButtonFontStyle
        {
            get { return _CategoryButtonFontStyle; }
            set { _CategoryButtonFontStyle = value; }
        }

        public int CategoryButtonFontSize
        {
            get { return _CategoryButtonFontSize; }
            set { _CategoryButtonFontSize = value; }
        }

        /// <summary>
        /// Same pass-through behavior as CategoryBackColorR, with the same 0–255 caution if the
        /// values are turned into a color.
        /// </summary>
        public int SarbargBackColorR
        {
            get { return _SarbargBackColorR; }
            set { _SarbargBackColorR = value; }
        }

        public int SarbargBackColorG
        {
            get { return _SarbargBackColorG; }
            set { _SarbargBackColorG = value; }
        }

        public int SarbargBackColorB
        {
            get { return _SarbargBackColorB; }
            set { _SarbargBackColorB = value; }
        }

        public int SarbargButtonWitdh
        {
            get { return _SarbargButtonWitdh; }
            set { _SarbargButtonWitdh = value; }
        }

        public int SarbargButtonHeight
        {
            get { return _SarbargButtonHeight; }
            set { _SarbargButtonHeight = value; }
        }

        public string SarbargButtonFontName
        {
            get { return _SarbargButtonFontName; }
            set { _SarbargButtonFontName = value; }
        }

        public string SarbargButtonFontStyle
        {
            get { return _SarbargButtonFontStyle; }
            set { _SarbargButtonFontStyle = value; }
        }

        public int SarbargButtonFontSize
        {
            get { return _SarbargButtonFontSize; }
            set { _SarbargButtonFontSize = value; }
        }

        /// <summary>
        /// Each product item size property passes its value through with no scaling.
        /// </summary>
        public int KioskProductItemWitdh
        {
            get { return _KioskProductItemWitdh; }
            set { _KioskProductItemWitdh = value; }
        }

        public int KioskProductItemHeight
        {
            get { return _KioskProductItemHeight; }
            set { _KioskProductItemHeight = value; }
        }

        /// <summary>
        /// The getter returns the stored count as is, including 0.
        /// </summary>
        public int KioskProductItemsTedadSoton
        {
            get { return _KioskProductItemsTedadSoton; }
            set { _KioskProductItemsTedadSoton = value; }
        }

        public string KioskProductNameFontName
        {
            get { return _KioskProductNameFontName; }
            set { _KioskProductNameFontName = value; }
        }

        public string KioskProductNameFontStyle
        {
            get { return _KioskProductNameFontStyle; }
            set { _KioskProductNameFontStyle = value; }
        }

        public int KioskProductNameFontSize
        {
            get { return _KioskProductNameFontSize; }
            set { _KioskProductNameFontSize = value; }
        }

        public string KioskSalePriceFontName
        {
            get { return _KioskSalePriceFontName; }
            set { _KioskSalePriceFontName = value; }
        }

        public string KioskSalePriceFontStyle
        {
            get { return _KioskSalePriceFontStyle; }
            set { _KioskSalePriceFontStyle = value; }
        }

        public int KioskSalePriceFontSize
        {
            get { return _KioskSalePriceFontSize; }
            set { _KioskSalePriceFontSize = value; }
        }

        public string KioskSalePriceAfterDiscountFontName
        {
            get { return _KioskSalePriceAfterDiscountFontName; }
            set { _KioskSalePriceAfterDiscountFontName = value; }
        }

        public string KioskSalePriceAfterDiscountFontStyle
        {
            get { return _KioskSalePriceAfterDiscountFontStyle; }
            set { _KioskSalePriceAfterDiscountFontStyle = value; }
        }

        public int KioskSalePriceAfterDiscountFontSize
        {
            get { return _KioskSalePriceAfterDiscountFontSize; }
            set { _KioskSalePriceAfterDiscountFontSize = value; }
        }

        /// <summary>
        /// Plain int pass-through; assigning it does not load or verify any POS record.
        /// </summary>
        public int KioskConnectedPosId
        {
            get { return _KioskConnectedPosId; }
            set { _KioskConnectedPosId = value; }
        }

        public string KioskExitPassword
        {
            get { return _KioskExitPassword; }
            set { _KioskExitPassword = value; }
        }

        /// <summary>
        /// Both getter and setter touch only this field, so changing it does not clear or set
        /// KioskExitPassword.
        /// </summary>
        public bool KioskExitPasswordRequset
        {
            get { return _KioskExitPasswordRequset; }
            set { _KioskExitPasswordRequset = value; }
        }

        public int FewOfSpeedInvoicePrint
        {
            get { return _FewOfSpeedInvoicePrint; }
            set { _FewOfSpeedInvoicePrint = value; }
        }
         /// <summary>
         /// A plain flag with no side effects. Its value is kept until a caller changes it.
         /// </summary>
         public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

            #endregion
    }
}

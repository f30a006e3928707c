/*
 * Holds display options for a menu of product buttons: whether the menu is used, how many products
 * and columns, button sizes, and font name, style, color and size for the menu, the Sarbarg
 * entries and categories. It also holds two flags for automatic product codes. Fonts are kept as
 * separate name and style strings with int size and color, not as font objects, and no property
 * checks them. Only the two Sarbarg picture size getters have logic: a stored 0 reads as 30.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceMenuProductDATA
    {
        private bool _UseMenuInRestInvoice;
        /// <summary>
        /// Counts and sizes in this block are plain ints; an unset field reads 0, so code that
        /// divides or lays out by them has to handle 0 itself.
        /// </summary>
        private int _FewProductInRestTab;
        private int _FewColInRestMenu;
        private int _ButtonWitdhInRestMenu;
        private int _HeightButtonInRestMenu;
        /// <summary>
        /// Font name and style strings are null when never set. Nothing here checks that they name
        /// an existing font or a valid style.
        /// </summary>
        private string _FontNameInRestMenu;
        private string _FontStyleInRestMenu;
        /// <summary>
        /// The color is stored as a single int and passed through unchanged.
        /// </summary>
        private int _FontColorInRestMenu;
        private int _FontSizeInRestMenu;

        /// <summary>
        /// Sarbarg font settings are separate from the menu font above; setting one group leaves
        /// the other untouched.
        /// </summary>
        private string _FontNameSarbarg;
        private string _FontStyleSarbarg;
        private int _FontSizeSarbarg;
        private bool _Entered;

        /// <summary>
        /// Two independent flags for automatic product codes. Neither setter affects the other, so
        /// both can be true at once.
        /// </summary>
        private bool _AutoProductCodeSumSameInSubGroup;
        private bool _EvenProductCodeInAutoProductCode;

        /// <summary>
        /// Category font settings follow the same pattern of name, style and size: plain values
        /// with null or 0 when unset.
        /// </summary>
        private string _FontNameCategory;
        private string _FontStyleCategory;
        private int _FontSizeCategory;

        /// <summary>
        /// Backing values for the two picture size properties; the getters, not the setters, turn a
        /// 0 into 30.
        /// </summary>
        private int _SarbargPictureWidth;
        private int _SarbargPictureHeight;
        private bool _SarbargWithoutCaption;

        #region getset

        public bool UseMenuInRestInvoice
        {
            get
            {
                return _UseMenuInRestInvoice;
            }
            set
            {
                _UseMenuInRestInvoice = value;
            }
        }

        public int FewProductInRestTab
        {
            get
            {
                return _FewProductInRestTab;
            }
            set
            {
                _FewProductInRestTab = value;
            }
        }

        public int FewColInRestMenu
        {
            get
            {
                return _FewColInRestMenu;
            }
            set
            {
                _FewColInRestMenu = value;
            }
        }

        public int ButtonWitdhInRestMenu
        {
            get
            {
                return _ButtonWitdhInRestMenu;
            }
            set
            {
                _ButtonWitdhInRestMenu = value;
            }
        }

        public int HeightButtonInRestMenu
        {
            get
            {
                return _HeightButtonInRestMenu;
            }
            set
            {
                _HeightButtonInRestMenu = value;
            }
        }

        public string FontNameInRestMenu
        {
            get
            {
                return _FontNameInRestMenu;
            }
            set
            {
                _FontNameInRestMenu = value;
            }
        }

        public string FontStyleInRestMenu
        {
            get
            {
                return _FontStyleInRestMenu;
            }
            set
            {
                _FontStyleInRestMenu = value;
            }
        }

        public int FontColorInRestMenu
        {
            get
            {
                return _FontColorInRestMenu;
            }
            set
            {
                _FontColorInRestMenu = value;
            }
        }

        public int FontSizeInRestMenu
        {
            get
            {
                return _FontSizeInRestMenu;
            }
            set
            {
                _FontSizeInRestMenu = value;
            }
        }

        public string FontNameSarbarg
        {
            get
            {
                return _FontNameSarbarg;
            }
            set
            {
                _FontNameSarbarg = value;
            }
        }

        public string FontStyleSarbarg
        {
            get
            {
                return _FontStyleSarbarg;
            }
            set
            {
                _FontStyleSarbarg = value;
            }
        }

        public int FontSizeSarbarg
        {
            get
            {
                return _FontSizeSarbarg;
            }
            set
            {
                _FontSizeSarbarg = value;
            }
        }

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public bool AutoProductCodeSumSameInSubGroup
        {
            get { return _AutoProductCodeSumSameInSubGroup; }
            set { _AutoProductCodeSumSameInSubGroup = value; }
        }

        public bool EvenProductCodeInAutoProductCode
        {
            get { return _EvenProductCodeInAutoProductCode; }
            set { _EvenProductCodeInAutoProductCode = value; }
        }

        public string FontNameCategory
        {
            get { return _FontNameCategory; }
            set { _FontNameCategory = value; }
        }

        public string FontStyleCategory
        {
            get { return _FontStyleCategory; }
            set { _FontStyleCategory = value; }
        }

        public int FontSizeCategory
        {
            get { return _FontSizeCategory; }
            set { _FontSizeCategory = value; }
        }

        /// <summary>
        /// Reading a stored 0, also the default for an unset field, replaces it with 30 and saves
        /// it. Any other value, negative included, is returned as set; for example, setting 0 and
        /// then reading gives 30.
        /// </summary>
        public int SarbargPictureWidth
        {
            get
            {
                if (_SarbargPictureWidth == 0)
                {
                    _SarbargPictureWidth = 30;
                }
                return _SarbargPictureWidth;
            }
            set { _SarbargPictureWidth = value; }
        }

        /// <summary>
        /// Same rule as SarbargPictureWidth: 0 reads as 30 and is saved, and other values pass
        /// through, so an untouched object reports a 30 by 30 picture.
        /// </summary>
        public int SarbargPictureHeight
        {
            get
            {
                if (_SarbargPictureHeight == 0)
                {
                    _SarbargPictureHeight = 30;
                }
                return _SarbargPictureHeight;
            }
            set { _SarbargPictureHeight = value; }
        }

        /// <summary>
        /// Plain flag with no logic; false unless set.
        /// </summary>
        public bool SarbargWithoutCaption
        {
            get { return _SarbargWithoutCaption; }
            set { _SarbargWithoutCaption = value; }
        }
        #endregion
    }
}

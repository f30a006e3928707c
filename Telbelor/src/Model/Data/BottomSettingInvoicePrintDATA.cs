/*
 * Holds the print settings for the bottom of an invoice as a plain property bag: show flags, title
 * texts, comment texts, and font and colour settings for each printed element. Every property is a
 * direct get and set on its own backing field, with no validation. The exceptions are
 * DiscountTextInPreInvoice and DiscountHajmiInPreInvoice, which put a fixed default label in place
 * of an empty string when read. A new instance has every flag false, every number 0 and every
 * string null until something sets them.
 */
namespace Telbelor.Model.Data
{
    public class BottomSettingInvoicePrintDATA
    {
        /// <summary>
        /// The bool fields are independent show or hide switches that the class never links to one
        /// another.
        /// </summary>
        private bool _UserNameShow;
        private bool _InvoiceDescriptionShow;
        private bool _VasetehNameShow;
        private string _TitleOfVaseteh;
        private string _TitleOfUser;
        private bool _OutCheckShow;
        private bool _NahveTasviyeh;

        private bool _MandehHesabShow;
        private bool _MandehHesabTafkik;
        private bool _ShowNoVosoolCheck;
        /// <summary>
        /// Each styled element stores four values: a colour as a plain int, a font name, a float
        /// size and a style held as a string rather than a FontStyle enum. Turning these into
        /// drawing objects is not done here.
        /// </summary>
        private int _PishCommentOneForeColor;
        private string _PishCommentOneFontName;
        private float _PishCommentOneFontSize;
        private string _PishCommentOneFontStyle;
        /// <summary>
        /// The text that the PishCommentOne styling applies to.
        /// </summary>
        private string _PishCommentOne;
        /// <summary>
        /// The same four-part styling, for PishCommentTwo.
        /// </summary>
        private int _PishCommentTwoForeColor;
        private string _PishCommentTwoFontName;
        private float _PishCommentTwoFontSize;
        private string _PishCommentTwoFontStyle;
        private string _PishCommentTwo;

        /// <summary>
        /// Titles for the Kharid and Forosh signature areas, stored as free text.
        /// </summary>
        private string _TitleOfKharidEmza;
        private string _TitleOfForoshEmza;

        /// <summary>
        /// Styling and text for InvoiceCommentOne. Note that the field order here is name, style,
        /// size, while the PishComment fields use name, size, style.
        /// </summary>
        private int _InvoiceCommentOneForeColor;
        private string _InvoiceCommentOneFontName;
        private string _InvoiceCommentOneFontStyle;
        private float _InvoiceCommentOneFontSize;
        private string _InvoiceCommentOne;
        /// <summary>
        /// Styling and text for InvoiceCommentTwo, with the same layout as InvoiceCommentOne.
        /// </summary>
        private int _InvoiceCommentTwoForeColor;
        private string _InvoiceCommentTwoFontName;
        private string _InvoiceCommentTwoFontStyle;
        private float _InvoiceCommentTwoFontSize;
        private string _InvoiceCommentTwo;
        /// <summary>
        /// These flags switch the Ezafat and Kosoorat parts on or off.
        /// </summary>
        private bool _InvoiceEzafatShow;
        private bool _InvoiceKosooratShow;
        /// <summary>
        /// Entered is stored and returned as given; this class never reads it itself.
        /// </summary>
        private bool _Entered;
        /// <summary>
        /// Styling for the invoice description, which has no text field of its own here.
        /// </summary>
        private int _InvoiceDescriptionForeColor;
        private string _InvoiceDescriptionFontName;
        private string _InvoiceDescriptionFontStyle;
        private float _InvoiceDescriptionFontSize;
        /// <summary>
        /// Styling for the Vaseteh line; the matching show flag and title are _VasetehNameShow and
        /// _TitleOfVaseteh.
        /// </summary>
        private int _InvoiceButtomVasetehForeColor;
        private string _InvoiceButtomVasetehFontName;
        private string _InvoiceButtomVasetehFontStyle;
        private float _InvoiceButtomVasetehFontSize;
        /// <summary>
        /// InvoiceComment3 has its styling and text in the same layout as the other invoice
        /// comments.
        /// </summary>
        private int _InvoiceComment3ForeColor;
        private string _InvoiceComment3FontName;
        private string _InvoiceComment3FontStyle;
        private float _InvoiceComment3FontSize;
        private string _InvoiceComment3;

        /// <summary>
        /// The show flag, title and styling for the driver line, with the four styling fields in
        /// yet another order.
        /// </summary>
        private bool _DriverNameShow;
        private string _TitleOfDriver;
        private string _InvoiceButtomDriverFontStyle;
        private string _InvoiceButtomDriverFontName;
        private int _InvoiceButtomDriverForeColor;
        private float _InvoiceButtomDriverFontSize;

        #region مهر
        /// <summary>
        /// The Mohr element has styling only, with no show flag or text field.
        /// </summary>
        private string _MohrFontName;
        private string _MohrFontStyle;
        private int _MohrForeColor;
        private float _MohrFontSize; 
        #endregion

        private bool _NahveTasviyehPakhshEntehaee;
        /// <summary>
        /// The two label fields below read back as a fixed default when they hold an empty string.
        /// A null value is returned unchanged.
        /// </summary>
        private string _DiscountTextInPreInvoice;
        private bool _ShowCustomerPercentDiscountInPreInvoice;
        private bool _UseDiscountHajmiInPreInvoice;
        private string _DiscountHajmiInPreInvoice;
        /// <summary>
        /// TozihatSabetPreIncoice has no default substitution, unlike the two discount labels above
        /// it.
        /// </summary>
        private string _TozihatSabetPreIncoice;
        private bool _ShowEndMandehInInvoicePrint;

        public bool UserNameShow
        {
            get { return _UserNameShow; }
            set { _UserNameShow = value; }
        }
        public bool InvoiceDescriptionShow
        {
            get { return _InvoiceDescriptionShow; }
            set { _InvoiceDescriptionShow = value; }
        }
        public bool VasetehNameShow
        {
            get { return _VasetehNameShow; }
            set { _VasetehNameShow = value; }
        }
        public string TitleOfVaseteh
        {
            get { return _TitleOfVaseteh; }
            set { _TitleOfVaseteh = value; }
        }

        public string TitleOfUser
        {
            get { return _TitleOfUser; }
            set { _TitleOfUser = value; }
        }
        public bool OutCheckShow
        {
            get { return _OutCheckShow; }
            set { _OutCheckShow = value; }
        }
        public bool NahveTasviyeh
        {
            get { return _NahveTasviyeh; }
            set { _NahveTasviyeh = value; }
        }

        public bool MandehHesabShow
        {
            get { return _MandehHesabShow; }
            set { _MandehHesabShow = value; }
        }
        public bool MandehHesabTafkik
        {
            get { return _MandehHesabTafkik; }
            set { _MandehHesabTafkik = value; }
        }
        public bool ShowNoVosoolCheck
        {
            get { return _ShowNoVosoolCheck; }
            set { _ShowNoVosoolCheck = value; }
        }

        public int PishCommentOneForeColor
        {
            get { return _PishCommentOneForeColor; }
            set { _PishCommentOneForeColor = value; }
        }

        public string PishCommentOneFontName
        {
            get { return _PishCommentOneFontName; }
            set { _PishCommentOneFontName = value; }
        }

        /// <summary>
        /// A float size that is never set reads as 0, so code that builds a font from it needs the
        /// size to be set first.
        /// </summary>
        public float PishCommentOneFontSize
        {
            get { return _PishCommentOneFontSize; }
            set { _PishCommentOneFontSize = value; }
        }

        /// <summary>
        /// Kept as a string, so whatever parses it must accept the exact spelling that was stored.
        /// </summary>
        public string PishCommentOneFontStyle
        {
            get { return _PishCommentOneFontStyle; }
            set { _PishCommentOneFontStyle = value; }
        }

        public string PishCommentOne
        {
            get { return _PishCommentOne; }
            set { _PishCommentOne = value; }
        }

        public int PishCommentTwoForeColor
        {
            get { return _PishCommentTwoForeColor; }
            set { _PishCommentTwoForeColor = value; }
        }

        public string PishCommentTwoFontName
        {
            get { return _PishCommentTwoFontName; }
            set { _PishCommentTwoFontName = value; }
        }

        public float PishCommentTwoFontSize
        {
            get { return _PishCommentTwoFontSize; }
            set { _PishCommentTwoFontSize = value; }
        }

        public string PishCommentTwoFontStyle
        {
            get { return _PishCommentTwoFontStyle; }
            set { _PishCommentTwoFontStyle = value; }
        }

        public string PishCommentTwo
        {
            get { return _PishCommentTwo; }
            set { _PishCommentTwo = value; }
        }



        public string TitleOfKharidEmza
        {
            get { return _TitleOfKharidEmza; }
            set { _TitleOfKharidEmza = value; }
        }

        public string TitleOfForoshEmza
        {
            get { return _TitleOfForoshEmza; }
            set { _TitleOfForoshEmza = value; }
        }
        public int InvoiceCommentOneForeColor
        {
            get { return _InvoiceCommentOneForeColor; }
            set { _InvoiceCommentOneForeColor = value; }
        }

        public string InvoiceCommentOneFontName
        {
            get { return _InvoiceCommentOneFontName; }
            set { _InvoiceCommentOneFontName = value; }
        }

        public string InvoiceCommentOneFontStyle
        {
            get { return _InvoiceCommentOneFontStyle; }
            set { _InvoiceCommentOneFontStyle = value; }
        }

        public float InvoiceCommentOneFontSize
        {
            get { return _InvoiceCommentOneFontSize; }
            set { _InvoiceCommentOneFontSize = value; }
        }

        public string InvoiceCommentOne
        {
            get { return _InvoiceCommentOne; }
            set { _InvoiceCommentOne = value; }
        }

        public int InvoiceCommentTwoForeColor
        {
            get { return _InvoiceCommentTwoForeColor; }
            set { _InvoiceCommentTwoForeColor = value; }
        }

        public string InvoiceCommentTwoFontName
        {
            get { return _InvoiceCommentTwoFontName; }
            set { _InvoiceCommentTwoFontName = value; }
        }

        public string InvoiceCommentTwoFontStyle
        {
            get { return _InvoiceCommentTwoFontStyle; }
            set { _InvoiceCommentTwoFontStyle = value; }
        }

        public float InvoiceCommentTwoFontSize
        {
            get { return _InvoiceCommentTwoFontSize; }
            set { _InvoiceCommentTwoFontSize = value; }
        }

        public string InvoiceCommentTwo
        {
            get { return _InvoiceCommentTwo; }
            set { _InvoiceCommentTwo = value; }
        }

        public bool InvoiceEzafatShow
        {
            get { return _InvoiceEzafatShow; }
            set { _InvoiceEzafatShow = value; }
        }

        public bool InvoiceKosooratShow
        {
            get { return _InvoiceKosooratShow; }
            set { _InvoiceKosooratShow = value; }
        }

        /// <summary>
        /// Plain flag with no side effects.
        /// </summary>
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public int InvoiceDescriptionForeColor
        {
            get { return _InvoiceDescriptionForeColor; }
            set { _InvoiceDescriptionForeColor = value; }
        }

        public string InvoiceDescriptionFontName
        {
            get { return _InvoiceDescriptionFontName; }
            set { _InvoiceDescriptionFontName = value; }
        }

        public string InvoiceDescriptionFontStyle
        {
            get { return _InvoiceDescriptionFontStyle; }
            set { _InvoiceDescriptionFontStyle = value; }
        }

        public float InvoiceDescriptionFontSize
        {
            get { return _InvoiceDescriptionFontSize; }
            set { _InvoiceDescriptionFontSize = value; }
        }

        public int InvoiceButtomVasetehForeColor
        {
            get { return _InvoiceButtomVasetehForeColor; }
            set { _InvoiceButtomVasetehForeColor = value; }
        }

        public string InvoiceButtomVasetehFontName
        {
            get { return _InvoiceButtomVasetehFontName; }
            set { _InvoiceButtomVasetehFontName = value; }
        }

        public string InvoiceButtomVasetehFontStyle
        {
            get { return _InvoiceButtomVasetehFontStyle; }
            set { _InvoiceButtomVasetehFontStyle = value; }
        }

        public float InvoiceButtomVasetehFontSize
        {
            get { return _InvoiceButtomVasetehFontSize; }
            set { _InvoiceButtomVasetehFontSize = value; }
        }

        public int InvoiceComment3ForeColor
        {
            get { return _InvoiceComment3ForeColor; }
            set { _InvoiceComment3ForeColor = value; }
        }

        public string InvoiceComment3FontName
        {
            get { return _InvoiceComment3FontName; }
            set { _InvoiceComment3FontName = value; }
        }

        public string InvoiceComment3FontStyle
        {
            get { return _InvoiceComment3FontStyle; }
            set { _InvoiceComment3FontStyle = value; }
        }

        public float InvoiceComment3FontSize
        {
            get { return _InvoiceComment3FontSize; }
            set { _InvoiceComment3FontSize = value; }
        }

        public string InvoiceComment3
        {
            get { return _InvoiceComment3; }
            set { _InvoiceComment3 = value; }
        }

        public bool DriverNameShow
        {
            get { return _DriverNameShow; }
            set { _DriverNameShow = value; }
        }

        public string TitleOfDriver
        {
            get { return _TitleOfDriver; }
            set { _TitleOfDriver = value; }
        }

        public string InvoiceButtomDriverFontStyle
        {
            get { return _InvoiceButtomDriverFontStyle; }
            set { _InvoiceButtomDriverFontStyle = value; }
        }

        public string InvoiceButtomDriverFontName
        {
            get { return _InvoiceButtomDriverFontName; }
            set { _InvoiceButtomDriverFontName = value; }
        }

        public int InvoiceButtomDriverForeColor
        {
            get { return _InvoiceButtomDriverForeColor; }
            set { _InvoiceButtomDriverForeColor = value; }
        }

        public float InvoiceButtomDriverFontSize
        {
            get { return _InvoiceButtomDriverFontSize; }
            set { _InvoiceButtomDriverFontSize = value; }
        }

        public string MohrFontName
        {
            get { return _MohrFontName; }
            set { _MohrFontName = value; }
        }

        public string MohrFontStyle
        {
            get { return _MohrFontStyle; }
            set { _MohrFontStyle = value; }
        }

        public int MohrForeColor
        {
            get { return _MohrForeColor; }
            set { _MohrForeColor = value; }
        }

        public float MohrFontSize
        {
            get { return _MohrFontSize; }
            set { _MohrFontSize = value; }
        }

        public bool NahveTasviyehPakhshEntehaee
        {
            get { return _NahveTasviyehPakhshEntehaee; }
            set { _NahveTasviyehPakhshEntehaee = value; }
        }
        /// <summary>
        /// Reading this property can change the object's state. When the field is exactly "", the
        /// getter writes the default label into the field and returns it, so later reads return
        /// that label without checking again.
        /// </summary>
        public string DiscountTextInPreInvoice
        {
            get
            {
                // Only an empty string triggers the default. On a fresh instance the field is
                // null, so the getter returns null. Setting "" and then reading returns the
                // default label, and setting null and then reading returns null.
                if (_DiscountTextInPreInvoice == "")
                    _DiscountTextInPreInvoice = "تخفیف :";
                return _DiscountTextInPreInvoice;
            }
            set { _DiscountTextInPreInvoice = value; }
        }
        public bool ShowCustomerPercentDiscountInPreInvoice
        {
            get { return _ShowCustomerPercentDiscountInPreInvoice; }
            set { _ShowCustomerPercentDiscountInPreInvoice = value; }
        }
        public bool UseDiscountHajmiInPreInvoice
        {
            get { return _UseDiscountHajmiInPreInvoice; }
            set { _UseDiscountHajmiInPreInvoice = value; }
        }
        /// <summary>
        /// Works the same way as DiscountTextInPreInvoice, with a different default label: the
        /// getter stores the default into the field when the field holds "".
        /// </summary>
        public string DiscountHajmiInPreInvoice
        {
            get
            {
                // Null passes through unchanged; only "" becomes the default label.
                if (_DiscountHajmiInPreInvoice == "")
                    _DiscountHajmiInPreInvoice = "تخفیف حجمی";
                return _DiscountHajmiInPreInvoice;
            }
            set { _DiscountHajmiInPreInvoice = value; }
        }
        /// <summary>
        /// Plain text with no default; a fresh instance returns null.
        /// </summary>
        public string TozihatSabetPreIncoice
        {
            get { return _TozihatSabetPreIncoice; }
            set { _TozihatSabetPreIncoice = value; }
        }

        /// <summary>
        /// Independent flag, which nothing in this class ties to MandehHesabShow.
        /// </summary>
        public bool ShowEndMandehInInvoicePrint
        {
            get { return _ShowEndMandehInInvoicePrint; }
            set { _ShowEndMandehInInvoicePrint = value; }
        }
    }
}

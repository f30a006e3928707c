/*
 * Carries invoice print settings: flags for which invoice and customer fields are shown, one title
 * string per invoice kind, and text, font and colour choices for the body and two SarTitr
 * headings. Every member is a plain get and set pair with no checks or derived values, so what a
 * printout shows depends wholly on how callers fill and read these fields. A fresh instance has
 * every flag false, every string and Buffer1 null and every size and colour 0.
 */
namespace Telbelor.Model.Data
{
    public class UpSettingInvoicePrintDATA
    {
        /// <summary>
        /// HasArm is only a flag; setting it does not tie it to Buffer1 or load any bytes.
        /// </summary>
        private bool _HasArm;
        public bool HasArm
        {
            get { return _HasArm; }
            set { _HasArm = value; }
        }

        /// <summary>
        /// Buffer1 hands out the stored array itself, so changing its bytes after a read changes
        /// what this object holds; no copy or length check is made.
        /// </summary>
        private byte[] _Buffer1;
        public byte[] Buffer1
        {
            get { return _Buffer1; }
            set { _Buffer1 = value; }
        }

        /// <summary>
        /// Each Show flag defaults to false, so on a new instance none of these invoice header
        /// fields is marked to appear until a caller sets it.
        /// </summary>
        private bool _InvoiceDateShow;
        public bool InvoiceDateShow
        {
            get { return _InvoiceDateShow; }
            set { _InvoiceDateShow = value; }
        }

        private bool _InvoiceNumberShow;
        public bool InvoiceNumberShow
        {
            get { return _InvoiceNumberShow; }
            set { _InvoiceNumberShow = value; }
        }

        private bool _InvoiceHourShow;
        public bool InvoiceHourShow
        {
            get { return _InvoiceHourShow; }
            set { _InvoiceHourShow = value; }
        }

        private bool _InvoiceSanadShow;
        public bool InvoiceSanadShow
        {
            get { return _InvoiceSanadShow; }
            set { _InvoiceSanadShow = value; }
        }

        private bool _MohlatTasviyeh;
        public bool MohlatTasviyeh
        {
            get { return _MohlatTasviyeh; }
            set { _MohlatTasviyeh = value; }
        }

        /// <summary>
        /// TitleOfCustomer is free text with no default and reads as null until set.
        /// </summary>
        private string _TitleOfCustomer;
        public string TitleOfCustomer
        {
            get { return _TitleOfCustomer; }
            set { _TitleOfCustomer = value; }
        }

        /// <summary>
        /// The customer Show flags are independent; turning one on leaves the others unchanged.
        /// </summary>
        private bool _CustomerCodeShow;
        public bool CustomerCodeShow
        {
            get { return _CustomerCodeShow; }
            set { _CustomerCodeShow = value; }
        }

        private bool _CustomerTelShow;
        public bool CustomerTelShow
        {
            get { return _CustomerTelShow; }
            set { _CustomerTelShow = value; }
        }

        private bool _CustomerAliasShow;
        public bool CustomerAliasShow
        {
            get { return _CustomerAliasShow; }
            set { _CustomerAliasShow = value; }
        }

        private bool _CustomerNationCodeShow;
        public bool CustomerNationCodeShow
        {
            get { return _CustomerNationCodeShow; }
            set { _CustomerNationCodeShow = value; }
        }

        private bool _CustomerFaxNoShow;
        public bool CustomerFaxNoShow
        {
            get { return _CustomerFaxNoShow; }
            set { _CustomerFaxNoShow = value; }
        }

        private bool _CustomerEconomicShow;
        public bool CustomerEconomicShow
        {
            get { return _CustomerEconomicShow; }
            set { _CustomerEconomicShow = value; }
        }

        private bool _CustomerAddressShow;
        public bool CustomerAddressShow
        {
            get { return _CustomerAddressShow; }
            set { _CustomerAddressShow = value; }
        }

        private bool _CustomerMobileShow;
        public bool CustomerMobileShow
        {
            get { return _CustomerMobileShow; }
            set { _CustomerMobileShow = value; }
        }

        private bool _CustomerWebsiteShow;
        public bool CustomerWebsiteShow
        {
            get { return _CustomerWebsiteShow; }
            set { _CustomerWebsiteShow = value; }
        }

        private bool _CustomerEmailShow;
        public bool CustomerEmailShow
        {
            get { return _CustomerEmailShow; }
            set { _CustomerEmailShow = value; }
        }

        /// <summary>
        /// TitleOfKharid through TitleOfRest hold one title per invoice kind as separate strings,
        /// so a caller picking a title maps the kind to the right property itself, and an unset one
        /// reads as null.
        /// </summary>
        private string _TitleOfKharid;
        public string TitleOfKharid
        {
            get { return _TitleOfKharid; }
            set { _TitleOfKharid = value; }
        }

        private string _TitleOfForosh;
        public string TitleOfForosh
        {
            get { return _TitleOfForosh; }
            set { _TitleOfForosh = value; }
        }

        private string _TitleOfBarKharid;
        public string TitleOfBarKharid
        {
            get { return _TitleOfBarKharid; }
            set { _TitleOfBarKharid = value; }
        }

        private string _TitleOfBarForosh;
        public string TitleOfBarForosh
        {
            get { return _TitleOfBarForosh; }
            set { _TitleOfBarForosh = value; }
        }

        private string _TitleOfPish;
        public string TitleOfPish
        {
            get { return _TitleOfPish; }
            set { _TitleOfPish = value; }
        }

        private string _TitleOfAmani;
        public string TitleOfAmani
        {
            get { return _TitleOfAmani; }
            set { _TitleOfAmani = value; }
        }

        private string _TitleOfZaye;
        public string TitleOfZaye
        {
            get { return _TitleOfZaye; }
            set { _TitleOfZaye = value; }
        }

        private string _TitleOfFori;
        public string TitleOfFori
        {
            get { return _TitleOfFori; }
            set { _TitleOfFori = value; }
        }

        private string _TitleOfRest;
        public string TitleOfRest
        {
            get { return _TitleOfRest; }
            set { _TitleOfRest = value; }
        }

        /// <summary>
        /// The body text font is split into a name and a style as strings, a size as float and a
        /// colour as an int code; these four are not checked against each other or against
        /// installed fonts.
        /// </summary>
        private string _InvoiceTextFontName;
        public string InvoiceTextFontName
        {
            get { return _InvoiceTextFontName; }
            set { _InvoiceTextFontName = value; }
        }

        /// <summary>
        /// A fresh instance holds 0 here, since no default size is supplied.
        /// </summary>
        private float _InvoiceTextFontSize;
        public float InvoiceTextFontSize
        {
            get { return _InvoiceTextFontSize; }
            set { _InvoiceTextFontSize = value; }
        }

        private string _InvoiceTextFontStyle;
        public string InvoiceTextFontStyle
        {
            get { return _InvoiceTextFontStyle; }
            set { _InvoiceTextFontStyle = value; }
        }

        private int _InvoiceTextColorCode;
        public int InvoiceTextColorCode
        {
            get { return _InvoiceTextColorCode; }
            set { _InvoiceTextColorCode = value; }
        }

        /// <summary>
        /// SarTitrOne and its four font fields mirror the body font fields for the first heading;
        /// each heading keeps its own values, so changing the body font leaves the headings
        /// unchanged.
        /// </summary>
        private string _SarTitrOne;
        public string SarTitrOne
        {
            get { return _SarTitrOne; }
            set { _SarTitrOne = value; }
        }

        private string _SarTitrOneFontName;
        public string SarTitrOneFontName
        {
            get { return _SarTitrOneFontName; }
            set { _SarTitrOneFontName = value; }
        }

        private float _SarTitrOneFontSize;
        public float SarTitrOneFontSize
        {
            get { return _SarTitrOneFontSize; }
            set { _SarTitrOneFontSize = value; }
        }

        private string _SarTitrOneFontStyle;
        public string SarTitrOneFontStyle
        {
            get { return _SarTitrOneFontStyle; }
            set { _SarTitrOneFontStyle = value; }
        }

        private int _SarTitrOneColorCode;
        public int SarTitrOneColorCode
        {
            get { return _SarTitrOneColorCode; }
            set { _SarTitrOneColorCode = value; }
        }

        /// <summary>
        /// SarTitrTwo repeats the same five fields for the second heading and is fully independent
        /// of SarTitrOne.
        /// </summary>
        private string _SarTitrTwo;
        public string SarTitrTwo
        {
            get { return _SarTitrTwo; }
            set { _SarTitrTwo = value; }
        }

        private string _SarTitrTwoFontName;
        public string SarTitrTwoFontName
        {
            get { return _SarTitrTwoFontName; }
            set { _SarTitrTwoFontName = value; }
        }

        private float _SarTitrTwoFontSize;
        public float SarTitrTwoFontSize
        {
            get { return _SarTitrTwoFontSize; }
            set { _SarTitrTwoFontSize = value; }
        }

        private string _SarTitrTwoFontStyle;
        public string SarTitrTwoFontStyle
        {
            get { return _SarTitrTwoFontStyle; }
            set { _SarTitrTwoFontStyle = value; }
        }

        private int _SarTitrTwoColorCode;
        public int SarTitrTwoColorCode
        {
            get { return _SarTitrTwoColorCode; }
            set { _SarTitrTwoColorCode = value; }
        }

        /// <summary>
        /// Entered changes only through its own setter; filling the other settings does not set it.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        /// <summary>
        /// TileOfAliasName and TitleOfMasrafi are further free-text titles with no default and read
        /// as null until set.
        /// </summary>
        private string _TileOfAliasName;
        public string TileOfAliasName
        {
            get { return _TileOfAliasName; }
            set { _TileOfAliasName = value; }
        }

        private string _TitleOfMasrafi;
        public string TitleOfMasrafi
        {
            get { return _TitleOfMasrafi; }
            set { _TitleOfMasrafi = value; }
        }
    }
}

/*
 * Gathers many program-wide switches and texts as get/set properties. They cover user and view
 * restrictions, SMS and email sending details, column visibility for users other than Modir, and
 * some room and currency settings. The class holds values only; any rule these flags describe is
 * applied by the code that reads them. Bools start false, strings null and ints 0, so a new
 * unfilled instance has every option off.
 */
namespace Telbelor.Model.Data
{
	public class SecuritySettingDATA
	{
        /// <summary>
        /// The field order differs from the property order below; UseUser is declared first but
        /// exposed after SMSTankYou. The order has no effect on behaviour.
        /// </summary>
        private bool _UseUser;
        /// <summary>
        /// The two Fori view flags and DontShowAveLastPrice are independent bools, and setting one
        /// changes none of the others.
        /// </summary>
        private bool _PriceViewJustForModirInFori;
        private bool _DetailViewJustForModirInFori;
        private bool _DontShowAveLastPrice;
        /// <summary>
        /// SendSMS, SMSTankYou and NahveErsalSMS are stored separately, so a message text can be
        /// set while SendSMS stays false.
        /// </summary>
        private bool _SendSMS;
        private bool _Entered;
        private string _SMSTankYou;
        private bool _ShowSpeedInvoiceId;
        /// <summary>
        /// NahveErsalSMS is a raw int with no named values and no range check.
        /// </summary>
        private int _NahveErsalSMS;
        /// <summary>
        /// RamzSite, EmailName and EmailPassword are plain strings, returned exactly as assigned.
        /// </summary>
        private string _RamzSite;
        private string _EmailName;
        private string _EmailPassword;
        /// <summary>
        /// ShomarehFerestandeh is a string, so leading zeros or a plus sign in a number are kept as
        /// typed.
        /// </summary>
        private string _ShomarehFerestandeh;
        private bool _SmsToMobileJanebi;
        private bool _UserMianiCanTaeedSandogh;
        /// <summary>
        /// RemoteOrderMobile and RemoteOrderSmsToMobileJanebi are a pair separate from
        /// SmsToMobileJanebi above, and each flag is set on its own.
        /// </summary>
        private string _RemoteOrderMobile;
        private bool _RemoteOrderSmsToMobileJanebi;
        /// <summary>
        /// SMSWebsiteURL is stored only as text and is not parsed into a Uri, so any string is
        /// accepted.
        /// </summary>
        private string _SMSWebsiteURL;
        /// <summary>
        /// SarfaslIdForSharj holds only an id. Unlike the links in RoomDATA, no SarfaslDATA object
        /// is kept here.
        /// </summary>
        private int _SarfaslIdForSharj;
        private bool _ShowSpeedInvoiceIdMovaghat;
        /// <summary>
        /// NotAlowForDelRow and SecurityForDelRow are separate: the string is kept whatever the
        /// flag holds.
        /// </summary>
        private bool _NotAlowForDelRow;
        private string _SecurityForDelRow;
        private bool _ProductSabtWithOwnSarfasl;
        private bool _AutoSMSTaeedToModiran;
        /// <summary>
        /// Three ElseOfModirCanSee Col flags, one each for Naghd, Nesieh and Cart; each defaults to
        /// false.
        /// </summary>
        private bool _ElseOfModirCanSeeNaghdCol;
        private bool _ElseOfModirCanSeeNesiehCol;
        private bool _ElseOfModirCanSeeCartCol;
        private bool _SetMamooliPriceForRoom;
        /// <summary>
        /// CurencyText is null until set, so a reader that shows it gets null rather than an empty
        /// string.
        /// </summary>
        private string _CurencyText;
        private bool _SmsOfEnterAndExitFromWelvevik;

        public bool PriceViewJustForModirInFori
        {
            get { return _PriceViewJustForModirInFori; }
            set { _PriceViewJustForModirInFori = value; }
        }

        public bool DetailViewJustForModirInFori
        {
            get { return _DetailViewJustForModirInFori; }
            set { _DetailViewJustForModirInFori = value; }
        }

        public bool DontShowAveLastPrice
        {
            get { return _DontShowAveLastPrice; }
            set { _DontShowAveLastPrice = value; }
        }

        public bool SendSMS
        {
            get { return _SendSMS; }
            set { _SendSMS = value; }
        }

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public string SMSTankYou
        {
            get { return _SMSTankYou; }
            set { _SMSTankYou = value; }
        }

        public bool UseUser
        {
            get { return _UseUser; }
            set { _UseUser = value; }
        }

        public bool ShowSpeedInvoiceId
        {
            get { return _ShowSpeedInvoiceId; }
            set { _ShowSpeedInvoiceId = value; }
        }

        public int NahveErsalSMS
        {
            get { return _NahveErsalSMS; }
            set { _NahveErsalSMS = value; }
        }

        public string RamzSite
        {
            get { return _RamzSite; }
            set { _RamzSite = value; }
        }

        public string EmailName
        {
            get { return _EmailName; }
            set { _EmailName = value; }
        }

        public string EmailPassword
        {
            get { return _EmailPassword; }
            set { _EmailPassword = value; }
        }

        public string ShomarehFerestandeh
        {
            get { return _ShomarehFerestandeh; }
            set { _ShomarehFerestandeh = value; }
        }

        public bool SmsToMobileJanebi
        {
            get { return _SmsToMobileJanebi; }
            set { _SmsToMobileJanebi = value; }
        }

        public bool UserMianiCanTaeedSandogh
        {
            get { return _UserMianiCanTaeedSandogh; }
            set { _UserMianiCanTaeedSandogh = value; }
        }

        public string RemoteOrderMobile
        {
            get { return _RemoteOrderMobile; }
            set { _RemoteOrderMobile = value; }
        }

        public bool RemoteOrderSmsToMobileJanebi
        {
            get { return _RemoteOrderSmsToMobileJanebi; }
            set { _RemoteOrderSmsToMobileJanebi = value; }
        }

        public string SMSWebsiteURL
        {
            get { return _SMSWebsiteURL; }
            set { _SMSWebsiteURL = value; }
        }

        public int SarfaslIdForSharj
        {
            get { return _SarfaslIdForSharj; }
            set { _SarfaslIdForSharj = value; }
        }

        public bool ShowSpeedInvoiceIdMovaghat
        {
            get { return _ShowSpeedInvoiceIdMovaghat; }
            set { _ShowSpeedInvoiceIdMovaghat = value; }
        }

        public bool NotAlowForDelRow
        {
            get { return _NotAlowForDelRow; }
            set { _NotAlowForDelRow = value; }
        }

        public string SecurityForDelRow
        {
            get { return _SecurityForDelRow; }
            set { _SecurityForDelRow = value; }
        }

        public bool ProductSabtWithOwnSarfasl
        {
            get { return _ProductSabtWithOwnSarfasl; }
            set { _ProductSabtWithOwnSarfasl = value; }
        }

        public bool AutoSMSTaeedToModiran
        {
            get { return _AutoSMSTaeedToModiran; }
            set { _AutoSMSTaeedToModiran = value; }
        }

        public bool ElseOfModirCanSeeNaghdCol
        {
            get { return _ElseOfModirCanSeeNaghdCol; }
            set { _ElseOfModirCanSeeNaghdCol = value; }
        }

        public bool ElseOfModirCanSeeNesiehCol
        {
            get { return _ElseOfModirCanSeeNesiehCol; }
            set { _ElseOfModirCanSeeNesiehCol = value; }
        }

        public bool ElseOfModirCanSeeCartCol
        {
            get { return _ElseOfModirCanSeeCartCol; }
            set { _ElseOfModirCanSeeCartCol = value; }
        }

        public bool SetMamooliPriceForRoom
        {
            get { return _SetMamooliPriceForRoom; }
            set { _SetMamooliPriceForRoom = value; }
        }

        public string CurencyText
        {
            get { return _CurencyText; }
            set { _CurencyText = value; }
        }

        /// <summary>
        /// Like every bool in this class, it stays false until a caller sets it.
        /// </summary>
        public bool SmsOfEnterAndExitFromWelvevik
        {
            get { return _SmsOfEnterAndExitFromWelvevik; }
            set { _SmsOfEnterAndExitFromWelvevik = value; }
        }
	}
}

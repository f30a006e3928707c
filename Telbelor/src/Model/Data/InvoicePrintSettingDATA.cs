/*
 * Carries print options as plain read-write properties with no validation or cross-checks: on/off
 * flags, counts and widths, caption and comment texts, and a font for each text block. Each font
 * is described by a name string, a style string and a float size. Nothing here reads, prints or
 * persists the values; callers fill an instance and read it back, and each getter returns exactly
 * the last value set. Unset members keep language defaults, so flags are false, ints and sizes are
 * 0 and every string is null, with no fallback to an empty string.
 */
namespace Telbelor.Model.Data;
public class InvoicePrintSettingDATA
{
	/// <summary>
	/// The AutoPrint flags below are independent of one another and all default to false, so none
	/// is on until a caller sets it.
	/// </summary>
	private bool _AutoPrintAmani;
	private bool _AutoPrintBarForosh;
	private bool _AutoPrintBarKharid;
	private bool _AutoPrintFori;
	private bool _AutoPrintForosh;
	private bool _AutoPrintKharid;
	private bool _AutoPrintPish;
	private bool _AutoPrintZaye;
	/// <summary>
	/// Plain flag, false by default; no count or row value in this class depends on it.
	/// </summary>
	private bool _CalcOfFewRow;
	private bool _DescriptionColDel;
	private bool _DescriptionColNearProductNamel;
	private bool _DontShowKhadamatInPrint;
	private bool _DontSumKhadamatWithInvoice;
	/// <summary>
	/// These counts are stored as given, so 0, negative or very large values are accepted because
	/// the setters do not check range.
	/// </summary>
	private int _FewForoshPrint;
	private int _FewKharidPrint;
	private bool _HasArm;
	private bool _InvoiceCodeEghtesadiShow;
	/// <summary>
	/// Free texts that stay null until set. Unlike some other data classes in this model, no getter
	/// here turns null into an empty string, so a reader must handle null.
	/// </summary>
	private string _InvoiceCommentOne;
	private string _InvoiceCommentTwo;
	private bool _InvoiceDateShow;
	private bool _InvoiceDescriptionShow;
	private bool _InvoiceHourShow;
	private bool _InvoiceNumberShow;
	private bool _KhadamtPriceJODAAZInvoicePrice;
	private bool _MandehHesabShow;
	private bool _MandehHesabTafkik;
	/// <summary>
	/// Row limit stored unchecked and 0 by default; the class neither enforces it nor relates it to
	/// CalcOfFewRow.
	/// </summary>
	private int _MaxInvoiceRow;
	private bool _NahveTasviyeh;
	private string _PishCommentOne;
	private string _PishCommentTwo;
	private bool _ProductCodeShow;
	private bool _ProductNameFromRight;
	/// <summary>
	/// Width kept as an int with no minimum; 0 is the value when never set.
	/// </summary>
	private int _ProductNameWidth;
	private bool _OutCheckShow;

	private bool _SanadNumberShow;
	/// <summary>
	/// Heading texts, each paired further down with its own font name, style and size fields.
	/// </summary>
	private string _SarTitrOne;
	private string _SarTitrTwo;
	/// <summary>
	/// Caption strings whose suffixes mirror the AutoPrint flags (Amani, BarForosh, BarKharid,
	/// Fori, Forosh, Kharid, Pish, Zaye), plus Customer, Vaseteh and two Emza captions. No code
	/// ties a caption to its flag, and each caption defaults to null.
	/// </summary>
	private string _TitleOfAmani;
	private string _TitleOfBarForosh;
	private string _TitleOfBarKharid;
	private string _TitleOfCustomer;
	private string _TitleOfFori;
	private string _TitleOfForosh;
	private string _TitleOfForoshEmza;
	private string _TitleOfKharid;
	private string _TitleOfKharidEmza;
	private string _TitleOfPish;
	private string _TitleOfVaseteh;
	private string _TitleOfZaye;
	/// <summary>
	/// Stored as an int with no range or enum check, so any integer passes through; the default is
	/// 0.
	/// </summary>
	private int _TypeProductShow;
	/// <summary>
	/// Text stored as given, null by default.
	/// </summary>
	private string _UnitMali;
	private bool _UserNameShow;
	private bool _VasetehNameShow;
	private bool _WidthColFromMeghdar;
	/// <summary>
	/// Font triples start here. Each text block has a FontName string, a FontStyle string and a
	/// float FontSize, kept as separate fields that a caller must combine itself. The style is a
	/// string rather than a parsed value, and nothing checks that it names a real style.
	/// </summary>
	private string _PishCommentOneFontName;
	private string _PishCommentOneFontStyle;
	/// <summary>
	/// The float size is 0f when never set, and no minimum is enforced.
	/// </summary>
	private float _PishCommentOneFontSize;
	private string _PishCommentTwoFontName;
	private string _PishCommentTwoFontStyle;
	private float _PishCommentTwoFontSize;
	private string _InvoiceCommentOneFontName;
	private string _InvoiceCommentOneFontStyle;
	private float _InvoiceCommentOneFontSize;
	private string _InvoiceCommentTwoFontName;
	private string _InvoiceCommentTwoFontStyle;
	private float _InvoiceCommentTwoFontSize;
	private string _SarTitrOneFontName;
	private string _SarTitrOneFontStyle;
	private float _SarTitrOneFontSize;
	private string _SarTitrTwoFontName;
	private string _SarTitrTwoFontStyle;
	private float _SarTitrTwoFontSize;
	/// <summary>
	/// Two further display flags, false by default.
	/// </summary>
	private bool _CustomerCodeShow;
	private bool _CustomerTelAddressShow;
	/// <summary>
	/// Font triple for InvoiceText, with the same null-name, null-style and 0 size defaults as the
	/// other triples.
	/// </summary>
	private string _InvoiceTextFontName;
	private string _InvoiceTextFontStyle;
	private float _InvoiceTextFontSize;
	/// <summary>
	/// Each property below passes straight through to its backing field, and no getter replaces a
	/// null or zero, so the class keeps whatever a caller stores.
	/// </summary>
	public bool AutoPrintAmani
	{
		get
		{
			return _AutoPrintAmani;
		}
		set
		{
			_AutoPrintAmani = value;
		}
	}

	public bool AutoPrintBarForosh
	{
		get
		{
			return _AutoPrintBarForosh;
		}
		set
		{
			_AutoPrintBarForosh = value;
		}
	}

	public bool AutoPrintBarKharid
	{
		get
		{
			return _AutoPrintBarKharid;
		}
		set
		{
			_AutoPrintBarKharid = value;
		}
	}

	public bool AutoPrintFori
	{
		get
		{
			return _AutoPrintFori;
		}
		set
		{
			_AutoPrintFori = value;
		}
	}

	public bool AutoPrintForosh
	{
		get
		{
			return _AutoPrintForosh;
		}
		set
		{
			_AutoPrintForosh = value;
		}
	}

	public bool AutoPrintKharid
	{
		get
		{
			return _AutoPrintKharid;
		}
		set
		{
			_AutoPrintKharid = value;
		}
	}

	public bool AutoPrintPish
	{
		get
		{
			return _AutoPrintPish;
		}
		set
		{
			_AutoPrintPish = value;
		}
	}

	public bool AutoPrintZaye
	{
		get
		{
			return _AutoPrintZaye;
		}
		set
		{
			_AutoPrintZaye = value;
		}
	}

	public bool CalcOfFewRow
	{
		get
		{
			return _CalcOfFewRow;
		}
		set
		{
			_CalcOfFewRow = value;
		}
	}

	public bool DescriptionColDel
	{
		get
		{
			return _DescriptionColDel;
		}
		set
		{
			_DescriptionColDel = value;
		}
	}

	public bool DescriptionColNearProductNamel
	{
		get
		{
			return _DescriptionColNearProductNamel;
		}
		set
		{
			_DescriptionColNearProductNamel = value;
		}
	}

	public bool DontShowKhadamatInPrint
	{
		get
		{
			return _DontShowKhadamatInPrint;
		}
		set
		{
			_DontShowKhadamatInPrint = value;
		}
	}

	public bool DontSumKhadamatWithInvoice
	{
		get
		{
			return _DontSumKhadamatWithInvoice;
		}
		set
		{
			_DontSumKhadamatWithInvoice = value;
		}
	}

	/// <summary>
	/// Same unchecked int as FewKharidPrint; the two counts are stored separately.
	/// </summary>
	public int FewForoshPrint
	{
		get
		{
			return _FewForoshPrint;
		}
		set
		{
			_FewForoshPrint = value;
		}
	}

	public int FewKharidPrint
	{
		get
		{
			return _FewKharidPrint;
		}
		set
		{
			_FewKharidPrint = value;
		}
	}

	public bool HasArm
	{
		get
		{
			return _HasArm;
		}
		set
		{
			_HasArm = value;
		}
	}

	public bool InvoiceCodeEghtesadiShow
	{
		get
		{
			return _InvoiceCodeEghtesadiShow;
		}
		set
		{
			_InvoiceCodeEghtesadiShow = value;
		}
	}

	/// <summary>
	/// Returns the raw field, so null comes back when nothing was assigned.
	/// </summary>
	public string InvoiceCommentOne
	{
		get
		{
			return _InvoiceCommentOne;
		}
		set
		{
			_InvoiceCommentOne = value;
		}
	}

	public string InvoiceCommentTwo
	{
		get
		{
			return _InvoiceCommentTwo;
		}
		set
		{
			_InvoiceCommentTwo = value;
		}
	}

	public bool InvoiceDateShow
	{
		get
		{
			return _InvoiceDateShow;
		}
		set
		{
			_InvoiceDateShow = value;
		}
	}

	public bool InvoiceDescriptionShow
	{
		get
		{
			return _InvoiceDescriptionShow;
		}
		set
		{
			_InvoiceDescriptionShow = value;
		}
	}

	public bool InvoiceHourShow
	{
		get
		{
			return _InvoiceHourShow;
		}
		set
		{
			_InvoiceHourShow = value;
		}
	}

	public bool InvoiceNumberShow
	{
		get
		{
			return _InvoiceNumberShow;
		}
		set
		{
			_InvoiceNumberShow = value;
		}
	}

	/// <summary>
	/// Plain flag; this class enforces no relation with DontSumKhadamatWithInvoice or
	/// DontShowKhadamatInPrint.
	/// </summary>
	public bool KhadamtPriceJODAAZInvoicePrice
	{
		get
		{
			return _KhadamtPriceJODAAZInvoicePrice;
		}
		set
		{
			_KhadamtPriceJODAAZInvoicePrice = value;
		}
	}

	public bool MandehHesabShow
	{
		get
		{
			return _MandehHesabShow;
		}
		set
		{
			_MandehHesabShow = value;
		}
	}

	public bool MandehHesabTafkik
	{
		get
		{
			return _MandehHesabTafkik;
		}
		set
		{
			_MandehHesabTafkik = value;
		}
	}

	/// <summary>
	/// Neither accessor clamps the value, so a negative number written here is read back as
	/// negative.
	/// </summary>
	public int MaxInvoiceRow
	{
		get
		{
			return _MaxInvoiceRow;
		}
		set
		{
			_MaxInvoiceRow = value;
		}
	}

	public bool NahveTasviyeh
	{
		get
		{
			return _NahveTasviyeh;
		}
		set
		{
			_NahveTasviyeh = value;
		}
	}

	public string PishCommentOne
	{
		get
		{
			return _PishCommentOne;
		}
		set
		{
			_PishCommentOne = value;
		}
	}

	public string PishCommentTwo
	{
		get
		{
			return _PishCommentTwo;
		}
		set
		{
			_PishCommentTwo = value;
		}
	}

	public bool ProductCodeShow
	{
		get
		{
			return _ProductCodeShow;
		}
		set
		{
			_ProductCodeShow = value;
		}
	}

	public bool ProductNameFromRight
	{
		get
		{
			return _ProductNameFromRight;
		}
		set
		{
			_ProductNameFromRight = value;
		}
	}

	public int ProductNameWidth
	{
		get
		{
			return _ProductNameWidth;
		}
		set
		{
			_ProductNameWidth = value;
		}
	}

	public bool OutCheckShow
	{
		get
		{
			return _OutCheckShow;
		}
		set
		{
			_OutCheckShow = value;
		}
	}

	public bool SanadNumberShow
	{
		get
		{
			return _SanadNumberShow;
		}
		set
		{
			_SanadNumberShow = value;
		}
	}

	/// <summary>
	/// Heading text whose font settings live in SarTitrOneFontName, SarTitrOneFontStyle and
	/// SarTitrOneFontSize, each of which is set independently.
	/// </summary>
	public string SarTitrOne
	{
		get
		{
			return _SarTitrOne;
		}
		set
		{
			_SarTitrOne = value;
		}
	}

	public string SarTitrTwo
	{
		get
		{
			return _SarTitrTwo;
		}
		set
		{
			_SarTitrTwo = value;
		}
	}

	public string TitleOfAmani
	{
		get
		{
			return _TitleOfAmani;
		}
		set
		{
			_TitleOfAmani = value;
		}
	}

	public string TitleOfBarForosh
	{
		get
		{
			return _TitleOfBarForosh;
		}
		set
		{
			_TitleOfBarForosh = value;
		}
	}

	public string TitleOfBarKharid
	{
		get
		{
			return _TitleOfBarKharid;
		}
		set
		{
			_TitleOfBarKharid = value;
		}
	}

	public string TitleOfCustomer
	{
		get
		{
			return _TitleOfCustomer;
		}
		set
		{
			_TitleOfCustomer = value;
		}
	}

	public string TitleOfFori
	{
		get
		{
			return _TitleOfFori;
		}
		set
		{
			_TitleOfFori = value;
		}
	}

	public string TitleOfForosh
	{
		get
		{
			return _TitleOfForosh;
		}
		set
		{
			_TitleOfForosh = value;
		}
	}

	public string TitleOfForoshEmza
	{
		get
		{
			return _TitleOfForoshEmza;
		}
		set
		{
			_TitleOfForoshEmza = value;
		}
	}

	public string TitleOfKharid
	{
		get
		{
			return _TitleOfKharid;
		}
		set
		{
			_TitleOfKharid = value;
		}
	}

	public string TitleOfKharidEmza
	{
		get
		{
			return _TitleOfKharidEmza;
		}
		set
		{
			_TitleOfKharidEmza = value;
		}
	}

	public string TitleOfPish
	{
		get
		{
			return _TitleOfPish;
		}
		set
		{
			_TitleOfPish = value;
		}
	}

	public string TitleOfVaseteh
	{
		get
		{
			return _TitleOfVaseteh;
		}
		set
		{
			_TitleOfVaseteh = value;
		}
	}

	public string TitleOfZaye
	{
		get
		{
			return _TitleOfZaye;
		}
		set
		{
			_TitleOfZaye = value;
		}
	}

	public int TypeProductShow
	{
		get
		{
			return _TypeProductShow;
		}
		set
		{
			_TypeProductShow = value;
		}
	}

	public string UnitMali
	{
		get
		{
			return _UnitMali;
		}
		set
		{
			_UnitMali = value;
		}
	}

	public bool UserNameShow
	{
		get
		{
			return _UserNameShow;
		}
		set
		{
			_UserNameShow = value;
		}
	}

	public bool VasetehNameShow
	{
		get
		{
			return _VasetehNameShow;
		}
		set
		{
			_VasetehNameShow = value;
		}
	}

	public bool WidthColFromMeghdar
	{
		get
		{
			return _WidthColFromMeghdar;
		}
		set
		{
			_WidthColFromMeghdar = value;
		}
	}

	/// <summary>
	/// The font properties repeat one pattern per text block: name and style are strings and size
	/// is a float. Each is set on its own, so changing one leaves the other two as they were.
	/// </summary>
	public string PishCommentOneFontName
	{
		get
		{
			return _PishCommentOneFontName;
		}
		set
		{
			_PishCommentOneFontName = value;
		}
	}

	public string PishCommentOneFontStyle
	{
		get
		{
			return _PishCommentOneFontStyle;
		}
		set
		{
			_PishCommentOneFontStyle = value;
		}
	}

	/// <summary>
	/// An unset instance reports a size of 0f.
	/// </summary>
	public float PishCommentOneFontSize
	{
		get
		{
			return _PishCommentOneFontSize;
		}
		set
		{
			_PishCommentOneFontSize = value;
		}
	}

	public string PishCommentTwoFontName
	{
		get
		{
			return _PishCommentTwoFontName;
		}
		set
		{
			_PishCommentTwoFontName = value;
		}
	}

	public string PishCommentTwoFontStyle
	{
		get
		{
			return _PishCommentTwoFontStyle;
		}
		set
		{
			_PishCommentTwoFontStyle = value;
		}
	}

	public float PishCommentTwoFontSize
	{
		get
		{
			return _PishCommentTwoFontSize;
		}
		set
		{
			_PishCommentTwoFontSize = value;
		}
	}

	public string InvoiceCommentOneFontName
	{
		get
		{
			return _InvoiceCommentOneFontName;
		}
		set
		{
			_InvoiceCommentOneFontName = value;
		}
	}

	public string InvoiceCommentOneFontStyle
	{
		get
		{
			return _InvoiceCommentOneFontStyle;
		}
		set
		{
			_InvoiceCommentOneFontStyle = value;
		}
	}

	public float InvoiceCommentOneFontSize
	{
		get
		{
			return _InvoiceCommentOneFontSize;
		}
		set
		{
			_InvoiceCommentOneFontSize = value;
		}
	}

	public string InvoiceCommentTwoFontName
	{
		get
		{
			return _InvoiceCommentTwoFontName;
		}
		set
		{
			_InvoiceCommentTwoFontName = value;
		}
	}

	public string InvoiceCommentTwoFontStyle
	{
		get
		{
			return _InvoiceCommentTwoFontStyle;
		}
		set
		{
			_InvoiceCommentTwoFontStyle = value;
		}
	}

	public float InvoiceCommentTwoFontSize
	{
		get
		{
			return _InvoiceCommentTwoFontSize;
		}
		set
		{
			_InvoiceCommentTwoFontSize = value;
		}
	}

	public string SarTitrOneFontName
	{
		get
		{
			return _SarTitrOneFontName;
		}
		set
		{
			_SarTitrOneFontName = value;
		}
	}

	public string SarTitrOneFontStyle
	{
		get
		{
			return _SarTitrOneFontStyle;
		}
		set
		{
			_SarTitrOneFontStyle = value;
		}
	}

	public float SarTitrOneFontSize
	{
		get
		{
			return _SarTitrOneFontSize;
		}
		set
		{
			_SarTitrOneFontSize = value;
		}
	}

	public string SarTitrTwoFontName
	{
		get
		{
			return _SarTitrTwoFontName;
		}
		set
		{
			_SarTitrTwoFontName = value;
		}
	}

	public string SarTitrTwoFontStyle
	{
		get
		{
			return _SarTitrTwoFontStyle;
		}
		set
		{
			_SarTitrTwoFontStyle = value;
		}
	}

	public float SarTitrTwoFontSize
	{
		get
		{
			return _SarTitrTwoFontSize;
		}
		set
		{
			_SarTitrTwoFontSize = value;
		}
	}

	public bool CustomerCodeShow
	{
		get
		{
			return _CustomerCodeShow;
		}
		set
		{
			_CustomerCodeShow = value;
		}
	}

	public bool CustomerTelAddressShow
	{
		get
		{
			return _CustomerTelAddressShow;
		}
		set
		{
			_CustomerTelAddressShow = value;
		}
	}

	/// <summary>
	/// Last font triple; like the others it has no default font name, so a consumer must supply one
	/// when this is null.
	/// </summary>
	public string InvoiceTextFontName
	{
		get
		{
			return _InvoiceTextFontName;
		}
		set
		{
			_InvoiceTextFontName = value;
		}
	}

	public string InvoiceTextFontStyle
	{
		get
		{
			return _InvoiceTextFontStyle;
		}
		set
		{
			_InvoiceTextFontStyle = value;
		}
	}

	public float InvoiceTextFontSize
	{
		get
		{
			return _InvoiceTextFontSize;
		}
		set
		{
			_InvoiceTextFontSize = value;
		}
	}
}

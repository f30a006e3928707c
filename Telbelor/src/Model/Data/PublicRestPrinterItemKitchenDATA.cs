/*
 * Holds one printer entry tied to a KitchenId: a display name, an installed printer name, a paper
 * name, a print count and an int print type code. Every accessor passes values straight through,
 * so FewPrint can be 0 or negative and PrintTypeInPublicRestPrinter can be any integer. The string
 * members stay null until set.
 */
namespace Telbelor.Model.Data;
public class PublicRestPrinterItemKitchenDATA
{
	private int _PublicRestPrinterId;
	private int _KitchenId;
	private string _PublicRestPrinterName;
	private string _PrinterName;
	private string _PaperName;
	private int _FewPrint;
	private int _PrintTypeInPublicRestPrinter;
	public int PublicRestPrinterId
	{
		get
		{
			return _PublicRestPrinterId;
		}
		set
		{
			_PublicRestPrinterId = value;
		}
	}

	public int KitchenId
	{
		get
		{
			return _KitchenId;
		}
		set
		{
			_KitchenId = value;
		}
	}

	public string PublicRestPrinterName
	{
		get
		{
			return _PublicRestPrinterName;
		}
		set
		{
			_PublicRestPrinterName = value;
		}
	}

	public string PrinterName
	{
		get
		{
			return _PrinterName;
		}
		set
		{
			_PrinterName = value;
		}
	}

	public string PaperName
	{
		get
		{
			return _PaperName;
		}
		set
		{
			_PaperName = value;
		}
	}

	public int FewPrint
	{
		get
		{
			return _FewPrint;
		}
		set
		{
			_FewPrint = value;
		}
	}

	public int PrintTypeInPublicRestPrinter
	{
		get
		{
			return _PrintTypeInPublicRestPrinter;
		}
		set
		{
			_PrintTypeInPublicRestPrinter = value;
		}
	}
}

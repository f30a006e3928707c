/*
 * Holds one deleted detail line tied to SanadDeletedId: three code strings, a comment, decimal Bed
 * and Bes amounts, a TypeLine string, and an expense center given both as an id and as a lazily
 * created object. CommentLine and TypeLine never read as null, while the three code strings can.
 * Nothing checks Bed and Bes for sign or requires only one of them to be set.
 */
namespace Telbelor.Model.Data;

public class SanadDetailDeletedDATA
{
	private int _SanadDetailDeletedId;
	private int _SanadDeletedId;
	private string _Col_Code;
	private string _Moien_Code;
	private string _Tafzili_Code;
	private string _CommentLine;
	private decimal _Bed;
	private decimal _Bes;
	private string _TypeLine;
	private int _ExpenseCenterId;
	private ExpenseCenterDATA _theExpenseCenter;
	public int SanadDetailDeletedId
	{
		get
		{
			return _SanadDetailDeletedId;
		}
		set
		{
			_SanadDetailDeletedId = value;
		}
	}

	public int SanadDeletedId
	{
		get
		{
			return _SanadDeletedId;
		}
		set
		{
			_SanadDeletedId = value;
		}
	}

	public string Col_Code
	{
		get
		{
			return _Col_Code;
		}
		set
		{
			_Col_Code = value;
		}
	}

	public string Moien_Code
	{
		get
		{
			return _Moien_Code;
		}
		set
		{
			_Moien_Code = value;
		}
	}

	public string Tafzili_Code
	{
		get
		{
			return _Tafzili_Code;
		}
		set
		{
			_Tafzili_Code = value;
		}
	}

	public string CommentLine
	{
		get
		{
			// Null becomes an empty string and is stored, so the next read needs no check;
			// TypeLine uses the same rule.
			if (_CommentLine == null)
			{
				_CommentLine = "";
			}
			return _CommentLine;
		}
		set
		{
			_CommentLine = value;
		}
	}

	public decimal Bed
	{
		get
		{
			return _Bed;
		}
		set
		{
			_Bed = value;
		}
	}

	public decimal Bes
	{
		get
		{
			return _Bes;
		}
		set
		{
			_Bes = value;
		}
	}

	public string TypeLine
	{
		get
		{
			if (_TypeLine == null)
			{
				_TypeLine = "";
			}
			return _TypeLine;
		}
		set
		{
			_TypeLine = value;
		}
	}

	public int ExpenseCenterId
	{
		get
		{
			return _ExpenseCenterId;
		}
		set
		{
			_ExpenseCenterId = value;
		}
	}

	public ExpenseCenterDATA TheExpenseCenter
	{
		get
		{
			// The first read with no object creates an empty ExpenseCenterDATA and keeps it;
			// ExpenseCenterId is not updated from it.
			if (_theExpenseCenter == null)
			{
				_theExpenseCenter = new ExpenseCenterDATA();
			}
			return _theExpenseCenter;
		}
		set
		{
			_theExpenseCenter = value;
		}
	}
}

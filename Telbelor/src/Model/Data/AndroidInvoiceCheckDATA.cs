/*
 * Carries one invoice check record as plain read/write properties over private backing fields.
 * Nothing is validated or computed, so the int and decimal members start at 0 and the strings at
 * null until set.
 */
namespace Telbelor.Model.Data;

public class AndroidInvoiceCheckDATA
{
    private int _CheckId;
    public int CheckId { set { _CheckId = value; } get { return _CheckId; } }
    private int _InvoiceId;
    public int InvoiceId { set { _InvoiceId = value; } get { return _InvoiceId; } }
    private int _BackNumber;
    public int BackNumber { set { _BackNumber = value; } get { return _BackNumber; } }
    /// <summary>
    /// Both date values are held as strings, so no format or ordering is enforced here; whatever
    /// text is set is kept as is.
    /// </summary>
    private string _SodoorDate;
    public string SodoorDate { set { _SodoorDate = value; } get { return _SodoorDate; } }
    private string _SarresidDate;
    public string SarresidDate { set { _SarresidDate = value; } get { return _SarresidDate; } }
    private int _BankId;
    public int BankId { set { _BankId = value; } get { return _BankId; } }
    private string _AccountNumber;
    public string AccountNumber { set { _AccountNumber = value; } get { return _AccountNumber; } }
    private string _BranchName;
    public string BranchName { set { _BranchName = value; } get { return _BranchName; } }
    private string _BranchNumber;
    public string BranchNumber { set { _BranchNumber = value; } get { return _BranchNumber; } }
    private string _CheckNumber;
    public string CheckNumber { set { _CheckNumber = value; } get { return _CheckNumber; } }
    /// <summary>
    /// Price is a decimal, so amounts keep their exact base-10 digits with no binary rounding.
    /// </summary>
    private decimal _Price;
    public decimal Price { set { _Price = value; } get { return _Price; } }
    private string _Comment;
    public string Comment { set { _Comment = value; } get { return _Comment; } }
    /// <summary>
    /// The ints here are plain values with no link to other records checked in this class.
    /// </summary>
    private int _CustomerSourceId;
    public int CustomerSourceId { set { _CustomerSourceId = value; } get { return _CustomerSourceId; } }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Invoice_TolidList.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceTolidFromFormulaForm : Form
    {
        public InvoiceTolidFromFormulaForm(char p0) { }
        public InvoiceTolidFromFormulaForm(char p0, Telbelor.Model.Data.Invoice_TolidDATA p1) { }
    }
}

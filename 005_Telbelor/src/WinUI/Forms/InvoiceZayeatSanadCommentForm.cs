using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceDA.5.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceZayeatSanadCommentForm : Form
    {
        public string mySanadComment;
        public InvoiceZayeatSanadCommentForm() { }
    }
}

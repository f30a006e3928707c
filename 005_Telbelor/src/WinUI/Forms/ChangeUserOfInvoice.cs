using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceList.6.cs): the constructors and members they use.
    /// </summary>
    public class ChangeUserOfInvoice : Form
    {
        public int User_Id;
        public ChangeUserOfInvoice(string p0) { }
    }
}

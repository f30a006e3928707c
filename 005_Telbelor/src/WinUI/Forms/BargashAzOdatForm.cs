using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PreInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class BargashAzOdatForm : Form
    {
        public BargashAzOdatForm() { }
    }
}

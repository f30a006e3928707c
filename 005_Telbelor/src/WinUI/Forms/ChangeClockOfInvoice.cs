using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceList.6.cs, ProductKardexPreviewGridList.cs): the constructors and members they use.
    /// </summary>
    public class ChangeClockOfInvoice : Form
    {
        public string NewClock;
        public ChangeClockOfInvoice(string p0) { }
    }
}

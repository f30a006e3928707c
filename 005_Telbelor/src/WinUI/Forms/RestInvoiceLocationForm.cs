using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RestInvoiceLocationList.cs): the constructors and members they use.
    /// </summary>
    public class RestInvoiceLocationForm : Form
    {
        public RestInvoiceLocationForm() { }
        public RestInvoiceLocationForm(Telbelor.Model.Data.RestInvoiceLocationDATA p0) { }
    }
}

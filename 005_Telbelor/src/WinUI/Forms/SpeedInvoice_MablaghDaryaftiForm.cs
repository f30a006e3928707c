using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.73.cs, RestaurantForoshForm.16.cs): the constructors and members they use.
    /// </summary>
    public class SpeedInvoice_MablaghDaryaftiForm : Form
    {
        public SpeedInvoice_MablaghDaryaftiForm(decimal p0) { }
    }
}

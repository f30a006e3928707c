using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.27.cs, InvoiceForm.28.cs, RestaurantForoshForm.2.cs): the constructors and members they use.
    /// </summary>
    public class RequestMobileForm : Form
    {
        public Telbelor.Model.Data.SpeedInvoiceMobileDATA My_SpeedInvoiceMobileDATA;
        public RequestMobileForm() { }
    }
}

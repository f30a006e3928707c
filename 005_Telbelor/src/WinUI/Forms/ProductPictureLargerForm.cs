using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.81.cs, ProductKhadamatForm.4.cs): the constructors and members they use.
    /// </summary>
    public class ProductPictureLargerForm : Form
    {
        public ProductPictureLargerForm(byte[] p0, string p1) { }
    }
}

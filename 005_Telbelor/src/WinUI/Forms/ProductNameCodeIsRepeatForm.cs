using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductForm.3.cs, ProductForm.5.cs, ProductKhadamatForm.2.cs, ProductKhadamatForm.cs): the constructors and members they use.
    /// </summary>
    public class ProductNameCodeIsRepeatForm : Form
    {
        public ProductNameCodeIsRepeatForm(bool p0, string p1, string p2, string p3, string p4) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductForm.4.cs): the constructors and members they use.
    /// </summary>
    public class ProductCodeForm : Form
    {
        public Telbelor.Model.Data.ProductCodeDATA ProductCode_Data;
        public ProductCodeForm(int p0, int p1) { }
    }
}

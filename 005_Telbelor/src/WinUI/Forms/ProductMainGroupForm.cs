using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductMainGroupList.cs): the constructors and members they use.
    /// </summary>
    public class ProductMainGroupForm : Form
    {
        public ProductMainGroupForm() { }
        public ProductMainGroupForm(Telbelor.Model.Data.ProductMainGroupDATA p0) { }
    }
}

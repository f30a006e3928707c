using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductSubGroupList.cs): the constructors and members they use.
    /// </summary>
    public class ProductSubGroupForm : Form
    {
        public ProductSubGroupForm(Telbelor.Model.Data.ProductMainGroupDATA p0) { }
        public ProductSubGroupForm(Telbelor.Model.Data.ProductSubGroupDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class EditProductForSubServerForm : Form
    {
        public EditProductForSubServerForm(Telbelor.ProductData p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RestMenuBargehItemForm.cs): the constructors and members they use.
    /// </summary>
    public class RestMenuItemProductForm : Form
    {
        public bool DelClick;
        public Telbelor.Model.Data.Rest_ProductMenuItemDATA myRest_ProductMenuItemDATA;
        public RestMenuItemProductForm(Telbelor.Model.Data.Rest_ProductMenuDATA p0, int p1) { }
    }
}

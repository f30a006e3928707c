using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RestaurantForoshForm.16.cs): the constructors and members they use.
    /// </summary>
    public class ChangeFewForm : Form
    {
        public decimal _NewFew;
        public ChangeFewForm(decimal p0) { }
    }
}

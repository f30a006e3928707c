using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RestaurantForoshForm.16.cs): the constructors and members they use.
    /// </summary>
    public class ChangeMizForm : Form
    {
        public Telbelor.Model.Data.LocationNumbersDATA SelectedLocation;
        public ChangeMizForm(string p0) { }
    }
}

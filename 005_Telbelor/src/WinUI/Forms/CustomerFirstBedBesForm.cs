using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CustomersForm.8.cs): the constructors and members they use.
    /// </summary>
    public class CustomerFirstBedBesForm : Form
    {
        public int FirstBedBes;
        public CustomerFirstBedBesForm() { }
        public CustomerFirstBedBesForm(decimal p0) { }
    }
}

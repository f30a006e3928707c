using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CustomersList.cs): the constructors and members they use.
    /// </summary>
    public class SmsTomyCustomersForm : Form
    {
        public SmsTomyCustomersForm() { }
        public SmsTomyCustomersForm(Telbelor.CustomerData p0) { }
        public SmsTomyCustomersForm(bool p0) { }
    }
}

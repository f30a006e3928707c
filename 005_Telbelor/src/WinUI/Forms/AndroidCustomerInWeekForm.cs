using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CustomersList.cs): the constructors and members they use.
    /// </summary>
    public class AndroidCustomerInWeekForm : Form
    {
        public AndroidCustomerInWeekForm(Telbelor.CustomerData p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Help_UserControl.cs, HomePage.6.cs, HomePage.8.cs): the constructors and members they use.
    /// </summary>
    public class CompanyForm : Form
    {
        public CompanyForm(object p0) { }
        public CompanyForm(int p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Security_UserControl.cs): the constructors and members they use.
    /// </summary>
    public class MobileNumberForm : Form
    {
        public Telbelor.Model.Data.MobileNumberDATA myMobileNumber;
        public MobileNumberForm() { }
        public MobileNumberForm(Telbelor.Model.Data.MobileNumberDATA p0) { }
    }
}

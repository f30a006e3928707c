using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AutoMaliForm.5.cs): the constructors and members they use.
    /// </summary>
    public class AutoMaliAcceptForm : Form
    {
        public int _SanadId;
        public AutoMaliAcceptForm(Telbelor.Model.Data.AutomaliFormDATA p0, bool p1) { }
    }
}

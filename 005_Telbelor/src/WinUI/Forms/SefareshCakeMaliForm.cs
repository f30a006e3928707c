using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SefareshCakeNewForm.3.cs): the constructors and members they use.
    /// </summary>
    public class SefareshCakeMaliForm : Form
    {
        public Telbelor.Model.Data.SefareshCakeMaliFormDATA my_SefareshCakeMaliForm;
        public SefareshCakeMaliForm(decimal p0, decimal p1) { }
        public SefareshCakeMaliForm(decimal p0, decimal p1, Telbelor.Model.Data.SefareshCakeMaliFormDATA p2) { }
    }
}

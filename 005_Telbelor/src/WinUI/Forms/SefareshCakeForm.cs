using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SefareshList.cs): the constructors and members they use.
    /// </summary>
    public class SefareshCakeForm : Form
    {
        public SefareshCakeForm(Telbelor.Model.Data.SefareshDATA p0) { }
    }
}

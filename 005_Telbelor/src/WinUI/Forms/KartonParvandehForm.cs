using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (KartonParvandehList.cs): the constructors and members they use.
    /// </summary>
    public class KartonParvandehForm : Form
    {
        public KartonParvandehForm() { }
        public KartonParvandehForm(Telbelor.Model.Data.KartonParvandehDATA p0) { }
    }
}

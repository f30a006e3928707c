using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AnbarList.cs): the constructors and members they use.
    /// </summary>
    public class AnbarForm : Form
    {
        public AnbarForm() { }
        public AnbarForm(Telbelor.Model.Data.AnbarDATA p0) { }
    }
}

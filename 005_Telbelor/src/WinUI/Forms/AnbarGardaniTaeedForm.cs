using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AnbarGardaniList.cs): the constructors and members they use.
    /// </summary>
    public class AnbarGardaniTaeedForm : Form
    {
        public AnbarGardaniTaeedForm(Telbelor.Model.Data.AnbarGardaniDATA p0) { }
    }
}

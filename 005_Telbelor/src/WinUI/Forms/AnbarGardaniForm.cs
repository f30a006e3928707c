using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AnbarGardaniList.cs, HomePage.9.cs): the constructors and members they use.
    /// </summary>
    public class AnbarGardaniForm : Form
    {
        public AnbarGardaniForm(Telbelor.Model.Data.AnbarGardaniDATA p0) { }
        public AnbarGardaniForm(bool p0) { }
    }
}

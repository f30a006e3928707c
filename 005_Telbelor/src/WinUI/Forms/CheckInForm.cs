using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CheckList.cs): the constructors and members they use.
    /// </summary>
    public class CheckInForm : Form
    {
        public CheckInForm(Telbelor.Model.Data.AutomaliFormDATA p0) { }
        public CheckInForm(Telbelor.Model.Data.AutomaliFormDATA p0, Telbelor.Model.Data.CheckDATA p1, int p2) { }
        public CheckInForm(Telbelor.Model.Data.SanadDATA p0, bool p1, System.Data.DataSet p2) { }
        public CheckInForm(Telbelor.Model.Data.SanadDATA p0, bool p1, Telbelor.Model.Data.CheckDATA p2, System.Data.DataSet p3, int p4) { }
    }
}

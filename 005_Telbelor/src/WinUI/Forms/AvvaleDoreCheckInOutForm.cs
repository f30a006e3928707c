using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AvvaleDorehCheckList.cs): the constructors and members they use.
    /// </summary>
    public class AvvaleDoreCheckInOutForm : Form
    {
        public AvvaleDoreCheckInOutForm(Telbelor.Model.Data.CheckDATA p0, char p1) { }
        public AvvaleDoreCheckInOutForm(char p0) { }
    }
}

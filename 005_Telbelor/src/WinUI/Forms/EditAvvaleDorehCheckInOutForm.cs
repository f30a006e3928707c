using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EditAvvaledorehCheckList.cs): the constructors and members they use.
    /// </summary>
    public class EditAvvaleDorehCheckInOutForm : Form
    {
        public EditAvvaleDorehCheckInOutForm(object p0, char p1, int p2) { }
        public EditAvvaleDorehCheckInOutForm(char p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (MeetingDA.cs): the constructors and members they use.
    /// </summary>
    public class ChangeMeetingNumberForm : Form
    {
        public int _SelectedNumber;
        public ChangeMeetingNumberForm(System.Collections.Generic.IList<int> p0) { }
    }
}

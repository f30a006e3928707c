using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AvvaleDoreh_UserControl1.cs): the constructors and members they use.
    /// </summary>
    public class EndAvvaleDorehForm : Form
    {
        public static bool _Khoroj;
        public EndAvvaleDorehForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EdariReportDA.cs): the constructors and members they use.
    /// </summary>
    public class ChangeEdariNumberForm : Form
    {
        public int _SelectedNumber;
        public ChangeEdariNumberForm(System.Collections.Generic.IList<int> p0) { }
    }
}

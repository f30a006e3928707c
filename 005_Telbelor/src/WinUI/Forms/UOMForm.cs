using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (UOMList.cs): the constructors and members they use.
    /// </summary>
    public class UOMForm : Form
    {
        public UOMForm() { }
        public UOMForm(Telbelor.UOMData p0) { }
    }
}

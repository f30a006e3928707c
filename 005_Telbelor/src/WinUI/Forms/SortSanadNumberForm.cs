using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SanadList.3.cs): the constructors and members they use.
    /// </summary>
    public class SortSanadNumberForm : Form
    {
        public SortSanadNumberForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.6.cs): the constructors and members they use.
    /// </summary>
    public class CUstomerDisplayForm : Form
    {
        public CUstomerDisplayForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.9.cs): the constructors and members they use.
    /// </summary>
    public class IrankishFrom : Form
    {
        public IrankishFrom() { }
    }
}

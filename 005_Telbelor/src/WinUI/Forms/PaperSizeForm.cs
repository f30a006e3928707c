using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PaperSizeList.cs): the constructors and members they use.
    /// </summary>
    public class PaperSizeForm : Form
    {
        public PaperSizeForm() { }
        public PaperSizeForm(Telbelor.Model.Data.PaperSizeDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RemotePrinterList.cs): the constructors and members they use.
    /// </summary>
    public class RemotePrinterForm : Form
    {
        public RemotePrinterForm() { }
        public RemotePrinterForm(Telbelor.Model.Data.RemotePrinterDATA p0) { }
    }
}

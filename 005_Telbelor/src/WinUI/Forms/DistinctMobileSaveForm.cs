using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SpeedInvoiceMobileList.cs): the constructors and members they use.
    /// </summary>
    public class DistinctMobileSaveForm : Form
    {
        public string _FileName;
        public string _SavePath;
        public DistinctMobileSaveForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ReceptionList.cs): the constructors and members they use.
    /// </summary>
    public class PazireshListForAmakenForm : Form
    {
        public PazireshListForAmakenForm(bool p0) { }
    }
}

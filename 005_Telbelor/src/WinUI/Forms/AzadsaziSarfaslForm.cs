using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SarfaslList.cs): the constructors and members they use.
    /// </summary>
    public class AzadsaziSarfaslForm : Form
    {
        public AzadsaziSarfaslForm() { }
    }
}

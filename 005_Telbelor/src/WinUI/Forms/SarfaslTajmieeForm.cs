using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SarfaslList.cs): the constructors and members they use.
    /// </summary>
    public class SarfaslTajmieeForm : Form
    {
        public SarfaslTajmieeForm(Telbelor.Model.Data.SarfaslDATA p0) { }
    }
}

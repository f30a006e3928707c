using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SarfaslList.cs): the constructors and members they use.
    /// </summary>
    public class SarfaslTafziliForm : Form
    {
        public SarfaslTafziliForm(Telbelor.Model.Data.SarfaslDATA p0) { }
        public SarfaslTafziliForm(Telbelor.Model.Data.SarfaslDATA p0, bool p1) { }
    }
}

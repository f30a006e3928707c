using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SarfaslList.cs): the constructors and members they use.
    /// </summary>
    public class SarfaslColForm : Form
    {
        public Telbelor.Model.Data.SarfaslDATA Sarfasl_Data;
        public SarfaslColForm() { }
        public SarfaslColForm(Telbelor.Model.Data.SarfaslDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SarfaslList.cs): the constructors and members they use.
    /// </summary>
    public class SarfaslNameEditForm : Form
    {
        public string _NewSarfaslName;
        public SarfaslNameEditForm(string p0) { }
    }
}

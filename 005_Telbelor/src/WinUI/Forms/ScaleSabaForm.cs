using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ScaleSabaList.cs): the constructors and members they use.
    /// </summary>
    public class ScaleSabaForm : Form
    {
        public ScaleSabaForm() { }
        public ScaleSabaForm(Telbelor.Model.Data.SabaScaleDATA p0) { }
    }
}

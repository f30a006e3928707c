using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (GhestForm.cs): the constructors and members they use.
    /// </summary>
    public class GhestSettingForm : Form
    {
        public GhestSettingForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.8.cs): the constructors and members they use.
    /// </summary>
    public class EventViewerForm : Form
    {
        public EventViewerForm() { }
    }
}

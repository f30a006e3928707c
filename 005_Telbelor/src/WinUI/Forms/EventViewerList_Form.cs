using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EventViewer_Year_UserControl.cs): the day's events, opened with the day as yyyyMMdd.
    /// </summary>
    public class EventViewerList_Form : Form
    {
        public EventViewerList_Form(int p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AndroidDeviceList.cs): the constructors and members they use.
    /// </summary>
    public class VisitorGoogleMapForm : Form
    {
        public VisitorGoogleMapForm() { }
    }
}

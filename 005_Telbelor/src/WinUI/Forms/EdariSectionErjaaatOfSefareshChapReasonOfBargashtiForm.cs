using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EdariSectionErjaaatOfSefareshChapList.cs): the constructors and members they use.
    /// </summary>
    public class EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm : Form
    {
        public string _ReasonOfBargashti;
        public EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm() { }
    }
}

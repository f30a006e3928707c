using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SanadList.3.cs): the constructors and members they use.
    /// </summary>
    public class EditSanadEftetahiyehDateForm : Form
    {
        public System.DateTime NewFirstDate;
        public EditSanadEftetahiyehDateForm(System.DateTime p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EditCheck_In_OutList.cs): the constructors and members they use.
    /// </summary>
    public class CheckEditForm : Form
    {
        public CheckEditForm(Telbelor.Model.Data.CheckDATA p0, bool p1) { }
    }
}

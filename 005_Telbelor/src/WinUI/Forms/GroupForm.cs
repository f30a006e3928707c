using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (GroupList.cs): the constructors and members they use.
    /// </summary>
    public class GroupForm : Form
    {
        public Telbelor.Model.Data.GroupsDATA Group_Data;
        public GroupForm() { }
        public GroupForm(Telbelor.Model.Data.GroupsDATA p0) { }
    }
}

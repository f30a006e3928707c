using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EditCheck_In_OutList.cs): the constructors and members they use.
    /// </summary>
    public class CheckCommentForm : Form
    {
        public string _Comment;
        public CheckCommentForm(string p0) { }
    }
}

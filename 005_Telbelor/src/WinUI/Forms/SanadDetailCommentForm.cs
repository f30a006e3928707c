using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SanadDetailCommentsList.cs): the constructors and members they use.
    /// </summary>
    public class SanadDetailCommentForm : Form
    {
        public Telbelor.Model.Data.SanadDetailCommentDATA mySanadDetailComment_Data;
        public SanadDetailCommentForm() { }
        public SanadDetailCommentForm(Telbelor.Model.Data.SanadDetailCommentDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (MessagesList.cs): the constructors and members they use.
    /// </summary>
    public class MessagesForm : Form
    {
        public Telbelor.Model.Data.MessageDATA Message_Data;
        public MessagesForm() { }
        public MessagesForm(Telbelor.Model.Data.MessageDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PhoneBookList.cs): the constructors and members they use.
    /// </summary>
    public class PhoneBookForm : Form
    {
        public Telbelor.Model.Data.PhoneBookDATA myPhoneBook;
        public PhoneBookForm() { }
        public PhoneBookForm(Telbelor.Model.Data.PhoneBookDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PrintOfTicketDiscountList.cs): the constructors and members they use.
    /// </summary>
    public class SelectTicketDiscountTarhForm : Form
    {
        public string _RepName;
        public SelectTicketDiscountTarhForm() { }
    }
}

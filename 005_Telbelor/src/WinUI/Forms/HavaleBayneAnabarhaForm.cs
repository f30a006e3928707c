using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HavalehAnbarList.cs): the constructors and members they use.
    /// </summary>
    public class HavaleBayneAnabarhaForm : Form
    {
        public HavaleBayneAnabarhaForm() { }
        public HavaleBayneAnabarhaForm(Telbelor.InvoiceData p0, Telbelor.InvoiceData p1) { }
    }
}

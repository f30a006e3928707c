using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.27.cs, InvoiceForm.28.cs): the constructors and members they use.
    /// </summary>
    public class DeskNumberForm : Form
    {
        public int FewGuest;
        public decimal myDeskNumber;
        public int myLocationId;
        public DeskNumberForm() { }
        public DeskNumberForm(int p0, decimal p1, int p2) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HotelHamrahanList.cs): the constructors and members they use.
    /// </summary>
    public class HotelHamrahForm : Form
    {
        public HotelHamrahForm() { }
        public HotelHamrahForm(Telbelor.Model.Data.Room_Customer_HamrahDATA p0, int p1) { }
    }
}

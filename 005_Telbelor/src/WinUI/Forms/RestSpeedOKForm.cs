using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RestaurantForoshForm.15.cs): the constructors and members they use.
    /// </summary>
    public class RestSpeedOKForm : Form
    {
        public int _FewGuest;
        public int _Ret;
        public RestSpeedOKForm(string p0, bool p1) { }
    }
}

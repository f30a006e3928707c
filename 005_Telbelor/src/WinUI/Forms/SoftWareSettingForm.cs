using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AvvaleDoreh_UserControl1.cs, DiscountRepeatedList.cs, HomePage.5.cs, ProductBuildDefineForm.cs, RestaurantForoshForm.12.cs): the constructors and members they use.
    /// </summary>
    public class SoftWareSettingForm : Form
    {
        public SoftWareSettingForm() { }
        public SoftWareSettingForm(string p0) { }
    }
}

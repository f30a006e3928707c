using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (KitchenList.cs): the constructors and members they use.
    /// </summary>
    public class KitchenForm : Form
    {
        public KitchenForm() { }
        public KitchenForm(Telbelor.Model.Data.KitchenDATA p0) { }
    }
}

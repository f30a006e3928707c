using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Security_UserControl.cs): the constructors and members they use.
    /// </summary>
    public class ProductAutoCodeSettingFrom : Form
    {
        public ProductAutoCodeSettingFrom() { }
        public ProductAutoCodeSettingFrom(System.Collections.Generic.IList<Telbelor.Model.Data.ProductAutoCodeSettingDATA> p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductListiEditForm.cs, ProductOrderForm.12.cs): the constructors and members they use.
    /// </summary>
    public class ProductEditListi_AllPercentChangeForm : Form
    {
        public decimal _AllDiscount;
        public decimal _NewFew;
        public ProductEditListi_AllPercentChangeForm(bool p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductForm.4.cs): the constructors and members they use.
    /// </summary>
    public class Pro_SellTypeSetPriceForm : Form
    {
        public Telbelor.Model.Data.Pro_SellTypeDATA myPro_SellTypaData;
        public Pro_SellTypeSetPriceForm(Telbelor.Model.Data.Pro_SellTypeDATA p0) { }
        public Pro_SellTypeSetPriceForm(Telbelor.ProductData p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.79.cs, ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class ProductInOtherAnbarForm : Form
    {
        public ProductInOtherAnbarForm(Telbelor.Model.Data.Product_AnbarDATA p0) { }
    }
}

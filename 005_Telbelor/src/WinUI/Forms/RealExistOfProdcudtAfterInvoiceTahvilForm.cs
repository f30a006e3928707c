using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class RealExistOfProdcudtAfterInvoiceTahvilForm : Form
    {
        public RealExistOfProdcudtAfterInvoiceTahvilForm(Telbelor.Model.Data.Product_AnbarDATA p0, System.DateTime p1) { }
    }
}

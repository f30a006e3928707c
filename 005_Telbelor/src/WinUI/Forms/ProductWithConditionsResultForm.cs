using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class ProductWithConditionsResultForm : Form
    {
        public ProductWithConditionsResultForm(System.Data.DataSet p0, string p1) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Product_SerialList.cs, ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class ProductSerialKardexFrom : Form
    {
        public ProductSerialKardexFrom() { }
    }
}

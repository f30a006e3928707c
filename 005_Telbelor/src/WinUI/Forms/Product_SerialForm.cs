using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Product_SerialList.cs): the constructors and members they use.
    /// </summary>
    public class Product_SerialForm : Form
    {
        public Telbelor.Model.Data.Product_SerialDATA myProduct_Serial_DATA;
        public Product_SerialForm(Telbelor.Model.Data.Product_SerialDATA p0, bool p1) { }
    }
}

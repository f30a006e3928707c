using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.45.cs, ProductForm.7.cs, ProductsList.7.cs): the constructors and members they use.
    /// </summary>
    public class SelectBarcodeNameFrom : Form
    {
        public string _RepName;
        public SelectBarcodeNameFrom() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductsList.6.cs): the constructors and members they use.
    /// </summary>
    public class GetBarcodeAndFewFromTextFileForm : Form
    {
        public System.Collections.Generic.IList<Telbelor.Model.DTO.ProductFromTextfileForAvvaleDorehDTO> myList;
        public GetBarcodeAndFewFromTextFileForm() { }
    }
}

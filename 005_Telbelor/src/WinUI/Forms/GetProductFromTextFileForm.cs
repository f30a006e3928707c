using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PrintOfTicketDiscountList.cs, ProductListiEditForm.cs): the constructors and members they use.
    /// </summary>
    public class GetProductFromTextFileForm : Form
    {
        public System.Collections.Generic.IList<Telbelor.Model.DTO.ProductFromTextfileBarcodeDTO> myList;
        public GetProductFromTextFileForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CheckKharjiList.cs, CheckList.cs, HomePage.8.cs, InvoiceCheckKharjiList.cs, InvoiceCheckList.cs): the constructors and members they use.
    /// </summary>
    public class RaaseCheckForm : Form
    {
        public RaaseCheckForm() { }
        public RaaseCheckForm(System.Collections.Generic.IList<Telbelor.Model.DTO.RaasDTO> p0) { }
    }
}

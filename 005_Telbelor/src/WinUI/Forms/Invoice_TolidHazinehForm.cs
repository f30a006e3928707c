using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductBuildDefineForm.cs, SefareshChapHazinehTolidForm.cs): the constructors and members they use.
    /// </summary>
    public class Invoice_TolidHazinehForm : Form
    {
        public Telbelor.Model.Data.Invoice_TolidHazinehSarfaslDATA MyInvoice_TolidHazinehSarfasl;
        public Invoice_TolidHazinehForm() { }
        public Invoice_TolidHazinehForm(Telbelor.Model.Data.Invoice_TolidHazinehSarfaslDATA p0, string p1) { }
    }
}

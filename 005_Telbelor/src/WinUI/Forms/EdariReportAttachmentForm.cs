using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EdariReportForm.cs): the constructors and members they use.
    /// </summary>
    public class EdariReportAttachmentForm : Form
    {
        public EdariReportAttachmentForm(System.Collections.Generic.IList<Telbelor.Model.Data.EdariReportAttachmentDATA> p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (EdariReportErjaPasokhForm.cs): the constructors and members they use.
    /// </summary>
    public class EdariReportErjaPasokhAttachmentForm : Form
    {
        public EdariReportErjaPasokhAttachmentForm(System.Collections.Generic.IList<Telbelor.Model.Data.EdariReportErjaPasokhAttachmentDATA> p0) { }
    }
}

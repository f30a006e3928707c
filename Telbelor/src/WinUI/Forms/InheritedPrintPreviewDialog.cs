using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The print preview of the design forms, opened with its title.
    /// </summary>
    public class InheritedPrintPreviewDialog : PrintPreviewDialog
    {
        public InheritedPrintPreviewDialog(string Title)
        {
            Text = Title;
        }
    }
}

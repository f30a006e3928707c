using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Base of the report preview forms: each one docks its own report viewer.
    /// </summary>
    public class BasePrintPreviewForm : Form
    {
    }
}

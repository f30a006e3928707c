using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.89.cs): the constructors and members they use.
    /// </summary>
    public class SelectTextFileTypesForm : Form
    {
        public int _TxtFileType;
        public SelectTextFileTypesForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductListiEditForm.cs): the constructors and members they use.
    /// </summary>
    public class SearchInProductListiEditForm : Form
    {
        public int _LastIndex;
        public SearchInProductListiEditForm() { }
    }
}

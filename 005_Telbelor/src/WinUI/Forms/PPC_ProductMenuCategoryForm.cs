using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PPC_ProductMenuCategoryList.cs): the constructors and members they use.
    /// </summary>
    public class PPC_ProductMenuCategoryForm : Form
    {
        public PPC_ProductMenuCategoryForm() { }
        public PPC_ProductMenuCategoryForm(Telbelor.Model.Data.PPC_ProductMenuCategoryDATA p0) { }
    }
}

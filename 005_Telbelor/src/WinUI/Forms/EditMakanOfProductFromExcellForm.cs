using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AnbarGardaniList.cs): the constructors and members they use.
    /// </summary>
    public class EditMakanOfProductFromExcellForm : Form
    {
        public EditMakanOfProductFromExcellForm() { }
    }
}

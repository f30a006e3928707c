using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CakeKhamehTypeList.cs): the constructors and members they use.
    /// </summary>
    public class CakeKhamehTypeForm : Form
    {
        public CakeKhamehTypeForm() { }
        public CakeKhamehTypeForm(Telbelor.Model.Data.CakeKhamehTypeDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ExpenseCenterList.cs): the constructors and members they use.
    /// </summary>
    public class ExpenseCenterForm : Form
    {
        public Telbelor.Model.Data.ExpenseCenterDATA ExpenceCenter_Data;
        public ExpenseCenterForm() { }
        public ExpenseCenterForm(Telbelor.Model.Data.ExpenseCenterDATA p0) { }
    }
}

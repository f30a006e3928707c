using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CheckNumbersList.cs): the constructors and members they use.
    /// </summary>
    public class CheckNumbersForm : Form
    {
        public Telbelor.Model.Data.CheckNumbersDATA my_CheckNumberData;
        public System.Collections.Generic.IList<Telbelor.Model.Data.CheckNumbersDATA> my_CheckNumbersDATA;
        public CheckNumbersForm() { }
        public CheckNumbersForm(Telbelor.Model.Data.CheckNumbersDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (TazminCheckList.cs): the constructors and members they use.
    /// </summary>
    public class TazminCheckForm : Form
    {
        public CheckBox checkBox_SarresidDate = new CheckBox();
        public Telbelor.Model.Data.TazminCheckDATA my_TazminCheck;
        public TazminCheckForm(Telbelor.Model.Data.TazminCheckDATA p0) { }
        public TazminCheckForm(bool p0) { }
    }
}

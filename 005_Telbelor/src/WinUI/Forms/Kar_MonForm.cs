using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Kar_MonList.cs): the constructors and members they use.
    /// </summary>
    public class Kar_MonForm : Form
    {
        public Telbelor.Model.Data.SalaryData.Kar_MonDATA my_Kar_MonDATA;
        public Kar_MonForm() { }
        public Kar_MonForm(Telbelor.Model.Data.SalaryData.Kar_MonDATA p0, bool p1) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Bim_WageList.cs): the constructors and members they use.
    /// </summary>
    public class Bim_WageForm : Form
    {
        public Telbelor.Model.Data.SalaryData.Bim_WageDATA my_Bim_WageDATA;
        public Bim_WageForm(Telbelor.Model.Data.SalaryData.Bim_WageDATA p0) { }
        public Bim_WageForm(long p0) { }
    }
}

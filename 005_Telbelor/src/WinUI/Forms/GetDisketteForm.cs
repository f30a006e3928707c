using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Kar_MonList.cs): the constructors and members they use.
    /// </summary>
    public class GetDisketteForm : Form
    {
        public GetDisketteForm(Telbelor.Model.Data.SalaryData.Kar_MonDATA p0) { }
    }
}

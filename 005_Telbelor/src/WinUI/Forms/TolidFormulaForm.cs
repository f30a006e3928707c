using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (TolidFormulaList.cs): the constructors and members they use.
    /// </summary>
    public class TolidFormulaForm : Form
    {
        public TolidFormulaForm(Telbelor.Model.Data.TolidFormulaDATA p0) { }
        public TolidFormulaForm(char p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ManualSanadForm.6.cs): the constructors and members they use.
    /// </summary>
    public class FixedDecimalValueForm : Form
    {
        public decimal _FixedValue;
        public FixedDecimalValueForm() { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductKhadamatForm.4.cs): the constructors and members they use.
    /// </summary>
    public class CalcPercentDiscountForm : Form
    {
        public decimal DiscountPercent;
        public decimal DiscountValue;
        public bool ForceDiscountByValue;
        public CalcPercentDiscountForm(decimal p0, decimal p1, bool p2, decimal p3) { }
    }
}

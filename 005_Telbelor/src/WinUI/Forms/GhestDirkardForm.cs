using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (GhestItemDA.cs): the constructors and members they use.
    /// </summary>
    public class GhestDirkardForm : Form
    {
        public decimal LatePrice;
        public GhestDirkardForm(decimal p0, int p1, decimal p2, string p3, decimal p4) { }
    }
}

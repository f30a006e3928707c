using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AmaliateKhasSandoghOfPakhshForm.cs, AndroidGetFromCustomerList.cs, CheckDA.cs, ManualSanadForm.3.cs, SanadDA.cs, SetSharjOfCustomerByRFID.cs, TahatorSabtSanadForm.cs): the constructors and members they use.
    /// </summary>
    public class SabtSanadForm : Form
    {
        public SabtSanadForm(int p0, string p1) { }
    }
}

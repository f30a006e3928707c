using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (MorooreHesabhaKolList.cs, MorooreHesabhaMoienList.cs, MorooreHesabhaTafziliList.cs): the constructors and members they use.
    /// </summary>
    public class MororeHesabHaSoorateRizForm : Form
    {
        public MororeHesabHaSoorateRizForm(bool p0, string p1, string p2, int p3, string p4, string p5, string p6, string p7, string p8, string p9) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CalcMaliatBarAvarezAfzoodehList.cs): the constructors and members they use.
    /// </summary>
    public class EzharNamehForm : Form
    {
        public EzharNamehForm(Telbelor.Model.Data.TaxAdvantageDATA p0) { }
    }
}

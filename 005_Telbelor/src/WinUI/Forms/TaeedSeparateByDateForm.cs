using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.8.cs, SpeedInvoiceList.4.cs): the constructors and members they use.
    /// </summary>
    public class TaeedSeparateByDateForm : Form
    {
        public TaeedSeparateByDateForm(System.Collections.Generic.IList<Telbelor.Model.DTO.TaeedSeparateByDateDTO> p0, char p1) { }
    }
}

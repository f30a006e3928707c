using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RoomForm.cs): the constructors and members they use.
    /// </summary>
    public class RoomPazireshPricingForm : Form
    {
        public Telbelor.Model.Data.RoomPazireshPricingDATA my_RoomPazireshPricingData;
        public RoomPazireshPricingForm(Telbelor.Model.Data.RoomDATA p0) { }
        public RoomPazireshPricingForm(Telbelor.Model.Data.RoomPazireshPricingDATA p0) { }
    }
}

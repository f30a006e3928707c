using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RoomPazireshTypeList.cs): the constructors and members they use.
    /// </summary>
    public class RoomPazireshTypeForm : Form
    {
        public Telbelor.Model.Data.RoomPazireshTypeDATA myRoomPazireshType_Data;
        public RoomPazireshTypeForm() { }
        public RoomPazireshTypeForm(Telbelor.Model.Data.RoomPazireshTypeDATA p0) { }
    }
}

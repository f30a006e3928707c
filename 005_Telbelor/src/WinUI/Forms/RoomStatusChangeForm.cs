using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RoomList.cs): the constructors and members they use.
    /// </summary>
    public class RoomStatusChangeForm : Form
    {
        public int NewRoomStatus;
        public RoomStatusChangeForm(Telbelor.Model.Data.RoomDATA p0) { }
    }
}

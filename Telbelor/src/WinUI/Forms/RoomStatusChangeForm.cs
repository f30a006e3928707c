using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تغییر وضعیت اتاق ، از لیست اتاقها باز می شود (a rented room never reaches it).
    /// NewRoomStatus is the choice: 0 ready to rent, 1 under repair, 2 reserved; RoomList stores it
    /// as the room's status 0, 2 or 3.
    /// </summary>
    public partial class RoomStatusChangeForm : BaseForm1
    {
        public int NewRoomStatus;

        public RoomStatusChangeForm(RoomDATA Room)
        {
            InitializeComponent();
            this.Text = "تغییر وضعیت اتاق";
            label_RoomNumberValue.Text = Room.RoomNumber;
            switch (Room.RoomStatus)
            {
                case 2:
                    comboBox_RoomStatus.SelectedIndex = 1;
                    break;
                case 3:
                    comboBox_RoomStatus.SelectedIndex = 2;
                    break;
                default:
                    comboBox_RoomStatus.SelectedIndex = 0;
                    break;
            }
            NewRoomStatus = comboBox_RoomStatus.SelectedIndex;
            comboBox_RoomStatus.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            NewRoomStatus = comboBox_RoomStatus.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }
    }
}

using System.Windows.Forms;

namespace Telbelor
{
    /// <summary>
    /// The program's right-to-left message box. The id and the three button captions are taken
    /// as given; the box shows the standard buttons named by Buttons.
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult ShowMessage(int _Type = 0, string _Message = "", string _Title = "", string _YesText = "", string _NoText = "", string _CancelText = "",
            MessageBoxButtons _ShowButton = MessageBoxButtons.OK, MessageBoxIcon _Icon = MessageBoxIcon.None, MessageBoxDefaultButton _DefaultButton = MessageBoxDefaultButton.Button1,
            MessageBoxOptions _Option = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
        {
            return MessageBox.Show(_Message, _Title, _ShowButton, _Icon, _DefaultButton, _Option);
        }

        public static DialogResult ShowMessageFarsi(int MessageID = 0, string ShowMode = "", string ShowFor = "", string Button1Text = "", string Button2Text = "", string Button3Text = "",
            MessageBoxButtons Buttons_ = MessageBoxButtons.OK, MessageBoxIcon Icons_ = MessageBoxIcon.None, MessageBoxDefaultButton DefaultButton = MessageBoxDefaultButton.Button1)
        {
            return ShowMessage(MessageID, ShowMode, ShowFor, Button1Text, Button2Text, Button3Text, Buttons_, Icons_, DefaultButton);
        }
    }
}

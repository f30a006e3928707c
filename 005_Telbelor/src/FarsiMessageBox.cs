using System.Windows.Forms;

namespace Telbelor
{
    /// <summary>
    /// The program's right-to-left message box. The id and the three button captions are taken
    /// as given; the box shows the standard buttons named by Buttons.
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult ShowMessage(int MessageId, string Text, string Caption, string Button1, string Button2, string Button3,
            MessageBoxButtons Buttons, MessageBoxIcon Icon, MessageBoxDefaultButton DefaultButton, MessageBoxOptions Options)
        {
            return MessageBox.Show(Text, Caption, Buttons, Icon, DefaultButton, Options);
        }

        public static DialogResult ShowMessageFarsi(int MessageId, string Text, string Caption, string Button1, string Button2, string Button3,
            MessageBoxButtons Buttons, MessageBoxIcon Icon, MessageBoxDefaultButton DefaultButton)
        {
            return ShowMessage(MessageId, Text, Caption, Button1, Button2, Button3, Buttons, Icon, DefaultButton,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
    }
}

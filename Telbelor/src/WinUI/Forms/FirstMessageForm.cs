using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// HomePage shows it when the company database is an opening-balances (first period) one.
    /// </summary>
    public class FirstMessageForm : Form
    {
        public FirstMessageForm()
        {
            Text = "دوره اول";
            Button OkBTN = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { new Label { Dock = DockStyle.Fill, Text = "این بانک اطلاعاتی برای ثبت اطلاعات اول دوره است." }, OkBTN });
            AcceptButton = OkBTN;
            RightToLeft = RightToLeft.Yes;
            Height = 160;
        }
    }
}

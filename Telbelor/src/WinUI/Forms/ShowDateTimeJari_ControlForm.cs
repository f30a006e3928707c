using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Shown after login (setting ShowDateTimeControlForm) so the user checks the computer's current date and time.
    /// </summary>
    public class ShowDateTimeJari_ControlForm : Form
    {
        public ShowDateTimeJari_ControlForm()
        {
            Text = "تاریخ و ساعت جاری";
            Button OkBTN = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Label DateLBL = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Font = new System.Drawing.Font("Tahoma", 14F),
                Text = new CommonDA().MiladiToShamsi(DateTime.Now) + "   " + DateTime.Now.ToString("HH:mm") };
            Controls.AddRange(new Control[] { DateLBL, OkBTN });
            AcceptButton = OkBTN;
            Height = 160;
        }
    }
}

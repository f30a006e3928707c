using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// One day tile of EventViewer_Year_UserControl's calendar: the day number and the day's button;
    /// _CheckIn, _CheckOut, _Kharid and _Foroosh are the day's totals the calendar sums.
    /// </summary>
    public class PanelForYadavar_USControl : UserControl
    {
        public decimal _CheckIn, _CheckOut, _Kharid, _Foroosh;
        public Label label_Day = new Label { Dock = DockStyle.Top };
        public Button button_Event = new Button { Dock = DockStyle.Fill };

        public PanelForYadavar_USControl()
        {
            Size = new System.Drawing.Size(90, 60);
            Controls.AddRange(new Control[] { button_Event, label_Day });
        }

        public PanelForYadavar_USControl(DateTime Day) : this() { }
    }
}

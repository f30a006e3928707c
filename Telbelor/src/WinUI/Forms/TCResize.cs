using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Lets the user resize a control of a print-design form by dragging its right or bottom edge,
    /// keeping it inside its container (less RightMargin / BottomMargin).
    /// </summary>
    public class TCResize
    {
        const int Grip = 6;

        public TCResize(Control control, Control container, int RightMargin = 0, int BottomMargin = 0)
        {
            bool Resizing = false;
            control.MouseDown += (o, e) => { Resizing = e.X >= control.Width - Grip || e.Y >= control.Height - Grip; };
            control.MouseUp += (o, e) => { Resizing = false; };
            control.MouseMove += (o, e) =>
            {
                bool Edge = e.X >= control.Width - Grip || e.Y >= control.Height - Grip;
                control.Cursor = Edge || Resizing ? Cursors.SizeNWSE : Cursors.Default;
                if (!Resizing)
                    return;
                control.Width = Math.Max(Grip, Math.Min(e.X, container.ClientSize.Width - RightMargin - control.Left));
                control.Height = Math.Max(Grip, Math.Min(e.Y, container.ClientSize.Height - BottomMargin - control.Top));
            };
        }
    }
}

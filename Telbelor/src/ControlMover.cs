/*
 * Lets the user drag a WinForms control with the mouse, either freely or along one axis. The Init
 * overloads all lead to the three-argument form, which attaches MouseDown, MouseMove and MouseUp
 * handlers that share closure state. MouseDown starts a drag and records the grab point, and
 * MouseMove moves the control only while that drag is active. After each move and on release,
 * Clamp pulls the right and bottom edges back inside a bounding area.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelor
{
    class ControlMover
    {
        public static void Init(Control control)
        {
            Init(control, Direction.Any);
        }

        public static void Init(Control control, Direction direction)
        {
            Init(control, control, direction);
        }

        /// <summary>
        /// Each call keeps its own Dragging and DragStart in the closure, so several controls can
        /// be made draggable independently.
        /// </summary>
        public static void Init(Control control, Control container, Direction direction = Direction.Any)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown += new MouseEventHandler((o, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                // Capturing the mouse keeps MouseMove and MouseUp coming to this control while the
                // pointer is outside it.
                control.Capture = true;
            });

            control.MouseUp += new MouseEventHandler((o, e) =>
            {
                Dragging = false;
                control.Capture = false;
                Clamp(control, container);
            });

            control.MouseMove += new MouseEventHandler((o, e) =>
            {
                if (Dragging)
                {
                    // e.X is relative to the control, so adding Left and subtracting the grab
                    // offset gives the new Left. For example, Left 100, grabbed at X 10 and now at
                    // X 25 gives Left 115. Math.Max keeps it at 0 or more.
                    if (direction != Direction.Vertical)
                        control.Left = Math.Max(0, e.X + control.Left - DragStart.X);

                    if (direction != Direction.Horizontal)
                        control.Top = Math.Max(0, e.Y + control.Top - DragStart.Y);
                    Clamp(control, container);
                }
            });
        }

        private static void Clamp(Control control, Control container)
        {
            // When the control is its own container, its parent bounds it, and with no parent no
            // clamping is done.
            Control bounds = container == control ? control.Parent : container;
            if (bounds == null)
                return;
            // For the parent, its client rectangle is used, and for another container, its Bounds.
            Rectangle area = bounds == control.Parent ? bounds.ClientRectangle : bounds.Bounds;
            if (control.Right > area.Right)
                control.Left = area.Right - control.Width;
            if (control.Bottom > area.Bottom)
                control.Top = area.Bottom - control.Height;
        }

        public enum Direction
        {
            Any,
            Horizontal,
            Vertical
        }
    }
}

/*
 * Declares the user32 AnimateWindow function and its flag constants so a form can show or hide its
 * window with a slide, fade or centre animation. Callers combine one effect with direction and
 * show/hide flags by bitwise OR, for example AW_SLIDE | AW_VER_NEGATIVE gives 0x00040008.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Telbelor.DA;
using System.Runtime.InteropServices;

namespace Telbelor.WinUI.Forms
{
    public class WinApi
    {
        public const int AW_HOR_POSITIVE = 0x00000001; // Left 
        public const int AW_HOR_NEGATIVE = 0x00000002; // Right 
        public const int AW_VER_POSITIVE = 0x00000004; // Down 
        public const int AW_VER_NEGATIVE = 0x00000008; // Up 

        public const int AW_CENTER = 0x00000010;    // Makes the window appear to collapse inward if AW_HIDE is used or expand outward if AW_HIDE is not used. 
        public const int AW_HIDE = 0x00010000;  // Hides the window. 
        public const int AW_ACTIVATE = 0x00020000;  // Activates the window. 
        public const int AW_SLIDE = 0x00040000; // Uses slide animation. 
        public const int AW_BLEND = 0x00080000; // Uses a fade effect. 

        /// <summary>
        /// AnimateWindow takes the window handle, the animation time in milliseconds and the OR'ed
        /// AW_ flags, and returns nonzero on success.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int AnimateWindow(IntPtr hwand, int dwTime, int dwFlags);
    }
}

/*
 * Exposes the Windows user32 LoadKeyboardLayoutA function to managed code; SetLastError preserves
 * its failure code.
 */
using System;
using System.Runtime.InteropServices;

namespace Telbelor
{
    class Win32
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int LoadKeyboardLayoutA(
            String pwszKLID, int Flags);
    }
}

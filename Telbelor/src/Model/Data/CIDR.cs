/*
 * Binds functions of a native library through P/Invoke with Unicode strings. CIDR_InfoStr turns
 * the returned pointer into text, and CIDR_GetInfo splits that text into its first line and a line
 * count.
 */
using System;
using System.Runtime.InteropServices;

namespace Telbelor.Model.Data
{
    /// <summary>
    /// CIDR.cs
    /// Defines API calls for CIDR functions
    /// </summary>

    public static class CIDR
    {

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Callback(int line, [MarshalAs(UnmanagedType.LPWStr)] string msg);


        /// <summary>
        /// The delegate passed in must stay referenced by the caller for as long as the library may
        /// call it, because the garbage collector does not track the native copy.
        /// </summary>
        [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
        public static extern int CIDR_RegisterEvent(MulticastDelegate funcPtr, int mask);

        [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
        public static extern int CIDR_SaveLine(int line, [MarshalAs(UnmanagedType.LPWStr)] string fileName, [MarshalAs(UnmanagedType.LPWStr)] string param);

        [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
        public static extern int CIDR_PlayLine(int line);

        [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr CIDR_Info();

        public static string CIDR_InfoStr()
        {
            string info = "";
            try
            {
                info = Marshal.PtrToStringUni(CIDR_Info());
            }
            catch (Exception)
            {
            }
            return info;
        }

        public static bool CIDR_GetInfo(out string dll_info, out int lines)
        {
            dll_info = "";
            lines = 0;

            try
            {
                string info = CIDR_InfoStr();
                string[] words = info.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                if (words.Length > 3 && words[0].Contains("POS") && words[2].Contains(":"))
                {
                    // dll_info is set before the count is parsed, so a count that fails to convert
                    // leaves dll_info filled while false is returned.
                    dll_info = words[0];
                    int pos = words[2].IndexOf(":");
                    lines = Convert.ToInt16(words[2].Substring(pos + 1).Trim());
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

    }
}

/*
 * Declares static P/Invoke entry points into the native library MF_API.dll, one method per
 * exported function. Each one passes the native result straight through, mostly as int, and the
 * class adds no checks. A ref byte parameter takes the first element of a byte array, so the
 * native side receives a pointer to that buffer. The array must therefore be large enough for
 * whatever the native function reads or writes.
 */
using System.Runtime.InteropServices;

namespace Telbelor.Model.Data
{
    public class API
    {
        /// <summary>
        /// snr is passed as ref byte, so the caller hands in element 0 of an array that the native
        /// function fills.
        /// </summary>
        [DllImport("MF_API.dll", EntryPoint = "MF_Anticoll")]
        public static extern int MF_Anticoll(short DeviceAddr, ref byte snr);

        [DllImport("MF_API.dll", EntryPoint = "MF_Authentication")]
        public static extern int MF_Authentication(short DeviceAddr, short AuthType, short block, ref byte snr);

        [DllImport("MF_API.dll", EntryPoint = "MF_ControlBuzzer")]
        public static extern int MF_ControlBuzzer(short DeviceAddr, short BeepTime);

        [DllImport("MF_API.dll", EntryPoint = "MF_ExitComm")]
        public static extern int MF_ExitComm();

        /// <summary>
        /// Unlike the others, this one returns short.
        /// </summary>
        [DllImport("MF_API.dll", EntryPoint = "MF_GetDLL_Ver")]
        public static extern short MF_GetDLL_Ver(ref byte rVER);

        /// <summary>
        /// With no CharSet given, portname is marshalled as an ANSI string.
        /// </summary>
        [DllImport("MF_API.dll", EntryPoint = "MF_InitComm")]
        public static extern int MF_InitComm(string portname, int baud);

        [DllImport("MF_API.dll", EntryPoint = "MF_LoadKey")]
        public static extern int MF_LoadKey(short DeviceAddr, ref byte key);

        [DllImport("MF_API.dll", EntryPoint = "MF_LoadKeyFromEE")]
        public static extern int MF_LoadKeyFromEE(short DeviceAddr, short KeyType, short KeyNum);

        /// <summary>
        /// databuff receives the data that was read, so it must be sized for the block and numbers
        /// requested.
        /// </summary>
        [DllImport("MF_API.dll", EntryPoint = "MF_Read")]
        public static extern int MF_Read(short DeviceAddr, short block, short numbers, ref byte databuff);

        [DllImport("MF_API.dll", EntryPoint = "MF_Request")]
        public static extern int MF_Request(short DeviceAddr, short mode, ref byte CardType);

        [DllImport("MF_API.dll", EntryPoint = "MF_Halt")]
        public static extern int MF_Halt(short DeviceAddr);

        [DllImport("MF_API.dll", EntryPoint = "MF_Select")]
        public static extern int MF_Select(short DeviceAddr, ref byte snr);

        [DllImport("MF_API.dll", EntryPoint = "MF_transfer")]
        public static extern int MF_transfer(short DeviceAddr, short block);

        [DllImport("MF_API.dll", EntryPoint = "MF_Value")]
        public static extern int MF_Value(short DeviceAddr, short valoption, ref byte value);

        /// <summary>
        /// databuff is read by the native side, so it must hold at least as many bytes as numbers
        /// and block call for.
        /// </summary>
        [DllImport("MF_API.dll", EntryPoint = "MF_Write")]
        public static extern int MF_Write(short DeviceAddr, short block, short numbers, ref byte databuff);

        [DllImport("MF_API.dll", EntryPoint = "MF_ControlLED")]
        public static extern int MF_ControlLED(short DeviceAddr, short LED1, short LED2);
    }
}

/*
 * Dual COM interface with a fixed GUID, exposing the number-trimming method that ChangeNumber
 * implements.
 */
using System.Runtime.InteropServices;

namespace CRUFL_ZeroPoint
{
    [Guid("FE74ED3B-E006-43c8-B006-933F403338AA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INumberChange
    {
        string FixedMyNumber(string myZeroNumber);
      }
}

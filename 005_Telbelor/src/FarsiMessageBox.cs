using System.Windows.Forms;

namespace Telbelor
{
    /// <summary>
    /// This class has no members.
    /// </summary>
    class FarsiMessageBox
    {
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (DashboardRemoteDevicesList.cs): the constructors and members they use.
    /// </summary>
    public class DashboardRemoteDevicesForm : Form
    {
        public Telbelor.Model.Data.DashboardRemoteDevicesDATA MyDashboardRemoteDevices;
        public static bool _FirstTimeForCreateTabadolKey;
        public DashboardRemoteDevicesForm() { }
        public DashboardRemoteDevicesForm(Telbelor.Model.Data.DashboardRemoteDevicesDATA p0) { }
    }
}

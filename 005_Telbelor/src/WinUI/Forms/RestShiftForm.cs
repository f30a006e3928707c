using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (RestShiftList.cs): the constructors and members they use.
    /// </summary>
    public class RestShiftForm : Form
    {
        public RestShiftForm() { }
        public RestShiftForm(Telbelor.Model.Data.RestShiftDATA p0) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.7.cs): the constructors and members they use.
    /// </summary>
    public class GetAllCheckAfterEndDateVosoolBastaneHesabForm : Form
    {
        public GetAllCheckAfterEndDateVosoolBastaneHesabForm(int p0, bool p1, System.Data.DataSet p2) { }
    }
}

using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HoghoghDastmozdList.cs): the constructors and members they use.
    /// </summary>
    public class GetYearMonthForHoghoghDastmozForm : Form
    {
        public GetYearMonthForHoghoghDastmozForm() { }
        public GetYearMonthForHoghoghDastmozForm(Telbelor.Model.Data.HoghoghData.HoghoghDastmozdDATA p0) { }
    }
}

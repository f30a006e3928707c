using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (CustomersList.cs): the constructors and members they use.
    /// </summary>
    public class Android_VisitorMasirForm : Form
    {
        public System.Collections.Generic.IList<Telbelor.Model.Data.Android_VisitorMasirDATA> Visitor_MasirDeSeleted;
        public System.Collections.Generic.IList<Telbelor.Model.Data.Android_VisitorMasirDATA> Visitor_MasirSeleted;
        public Android_VisitorMasirForm(Telbelor.CustomerData p0) { }
    }
}

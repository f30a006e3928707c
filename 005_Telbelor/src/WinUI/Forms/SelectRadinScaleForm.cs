using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductUpdateForRadinForm.cs): the constructors and members they use.
    /// </summary>
    public class SelectRadinScaleForm : Form
    {
        public System.Collections.Generic.IList<string> Radin6700ScaleIpSelectedList;
        public int _RadinSelected;
        public bool _SendPluKey;
        public SelectRadinScaleForm() { }
    }
}

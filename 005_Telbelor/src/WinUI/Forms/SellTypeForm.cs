using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SellTypeList.cs): the constructors and members they use.
    /// </summary>
    public class SellTypeForm : Form
    {
        public Telbelor.Model.Data.SellTypeDATA mySellType_Data;
        public SellTypeForm() { }
        public SellTypeForm(Telbelor.Model.Data.SellTypeDATA p0) { }
    }
}

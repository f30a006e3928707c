using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (MozoList.cs): the constructors and members they use.
    /// </summary>
    public class ImportMozoFromExcelForm : Form
    {
        public Telbelor.WinUI.Forms.DataSet.Mozo_DataSet my_Mozo_DS;
        public ImportMozoFromExcelForm() { }
    }
}

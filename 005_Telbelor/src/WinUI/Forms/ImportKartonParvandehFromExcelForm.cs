using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (KartonParvandehList.cs): the constructors and members they use.
    /// </summary>
    public class ImportKartonParvandehFromExcelForm : Form
    {
        public Telbelor.WinUI.Forms.DataSet.KartonParvandeh_DataSet my_KartonParvandeh_DS;
        public ImportKartonParvandehFromExcelForm() { }
    }
}

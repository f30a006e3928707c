using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductCodeFromTXTFileList.cs): the constructors and members they use.
    /// </summary>
    public class RagaEkhtelafAnbarBeforPrintForm : Form
    {
        public int _PrintType;
        public RagaEkhtelafAnbarBeforPrintForm() { }
    }
}

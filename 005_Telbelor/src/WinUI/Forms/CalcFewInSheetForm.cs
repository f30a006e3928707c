using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PrintingHouse_PRINTInvoice_SelectPaperForm.cs): the constructors and members they use.
    /// </summary>
    public class CalcFewInSheetForm : Form
    {
        public decimal FewInSheet;
        public CalcFewInSheetForm(decimal p0, decimal p1, decimal p2, decimal p3) { }
    }
}

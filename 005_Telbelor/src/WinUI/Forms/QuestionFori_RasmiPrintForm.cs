using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.23.cs, InvoiceForm.26.cs, InvoiceForm.79.cs, KioskForoshForm.6.cs, OldSpeedInvoiceList.3.cs, RestaurantForoshForm.3.cs): the constructors and members they use.
    /// </summary>
    public class QuestionFori_RasmiPrintForm : Form
    {
        public static int _TypeOfPrint;
        public QuestionFori_RasmiPrintForm() { }
    }
}

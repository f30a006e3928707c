/*
 * Registers the official speed invoice's columns and its line, border, margin and closing-text
 * settings with the base layout form, which does the loading, saving and printing from these keys.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The official invoice's print layout, which SpeedInvoiceList opens and the invoice prints read as
    /// "SpeedInvoiceRasmiSetting" and the SpeedInvoiceRasmi* settings; built like KitchenAdvancedPrintForm.
    /// </summary>
    public class SpeedInvoiceRasmiAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        char _InvoiceType;

        public SpeedInvoiceRasmiAdvancedPrintForm(char InvoiceType)
            : base("SpeedInvoiceRasmiSetting", "SpeedInvoiceRasmiRepDefaultName", "تنظیمات چاپ رسمی فاکتور فروش سریع")
        {
            _InvoiceType = InvoiceType;
            // Row comes first and every column here is passed true, where the plain speed invoice
            // passes false for UOMName and DiscountPercent.
            Add("Row", "ردیف", true, 7);
            Add("ProductName", "نام کالا", true, 30);
            Add("Few", "تعداد", true, 7);
            Add("UOMName", "واحد", true, 8);
            Add("Price", "فی", true, 15);
            Add("TotalPrice", "جمع خالص", true, 25);
            AddSetting("SpeedInvoiceRasmiHorLine", "خط افقی", new CheckBox());
            AddSetting("SpeedInvoiceRasmiVerLine", "خط عمودی", new CheckBox());
            AddSetting("SpeedInvoiceRasmiRepBorder", "کادر دور گزارش", new CheckBox());
            AddSetting("SpeedInvoiceRasmiRightFori", "فاصله از راست", new NumericUpDown());
            AddSetting("SpeedInvoiceRasmiLeftFori", "فاصله از چپ", new NumericUpDown());
            // Every key has the SpeedInvoiceRasmi prefix, so none collides with the plain
            // invoice's SpeedInvoice keys. The closing text is the only free-text setting.
            AddSetting("SpeedInvoiceRasmiEndComment", "توضیحات پایان فاکتور", new TextBox());
        }
    }
}

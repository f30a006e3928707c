using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Written from its callers (HomePage, SpeedInvoiceList) and the invoice prints that read
    /// "SpeedInvoiceSetting" and the SpeedInvoice* settings; follows KitchenAdvancedPrintForm.
    /// </summary>
    public class SpeedInvoiceAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        bool _Rest_Fori;

        public SpeedInvoiceAdvancedPrintForm(bool Rest_Fori)
            : base("SpeedInvoiceSetting", "SpeedInvoiceRepDefaultName", "تنظیمات چاپ فاکتور فروش سریع")
        {
            _Rest_Fori = Rest_Fori;
            Add("ProductName", "نام کالا", true, 30);
            Add("Few", "تعداد", true, 7);
            Add("UOMName", "واحد", false, 8);
            Add("Price", "فی", true, 15);
            Add("DiscountPercent", "تخفیف", false, 15);
            Add("TotalPrice", "جمع خالص", true, 25);
            AddSetting("SpeedInvoiceHorLine", "خط افقی", new CheckBox());
            AddSetting("SpeedInvoiceVerLine", "خط عمودی", new CheckBox());
            AddSetting("SpeedInvoiceRepBorder", "کادر دور گزارش", new CheckBox());
            AddSetting("SpeedInvoicePrintCustomerMandeh", "چاپ مانده مشتری", new CheckBox());
            AddSetting("SpeedInvoiceAfzoodehSoori", "افزوده صوری", new CheckBox());
            AddSetting("SpeedInvoiceRightFori", "فاصله از راست", new NumericUpDown());
            AddSetting("SpeedInvoiceLeftFori", "فاصله از چپ", new NumericUpDown());
        }
    }
}

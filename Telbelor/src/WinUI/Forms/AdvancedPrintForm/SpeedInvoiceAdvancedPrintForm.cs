/*
 * Registers the speed invoice's printable columns and its line, border, customer-balance and
 * margin settings with the base layout form, which loads, saves and prints them. One extra
 * checkbox is kept outside the base settings: it is filled from MyPcDefaultDA on Load and written
 * back in ShowReport. Both calls key it by the host name, trimmed and lower-cased, so each read
 * finds what the last save on that machine wrote.
 */
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The invoice's print layout, which HomePage and SpeedInvoiceList open and the invoice prints read as
    /// "SpeedInvoiceSetting" and the SpeedInvoice* settings; built like KitchenAdvancedPrintForm.
    /// </summary>
    public class SpeedInvoiceAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        bool _Rest_Fori;
        /// <summary>
        /// The invoice prints read this one per computer (MyPcDefaultDA), not per user.
        /// </summary>
        CheckBox checkBox_AfzoodehSoori = new CheckBox();

        public SpeedInvoiceAdvancedPrintForm(bool Rest_Fori)
            : base("SpeedInvoiceSetting", "SpeedInvoiceRepDefaultName", "تنظیمات چاپ فاکتور فروش سریع")
        {
            _Rest_Fori = Rest_Fori;
            // Columns keep the order of these calls. The six widths add up to 100.
            Add("ProductName", "نام کالا", true, 30);
            Add("Few", "تعداد", true, 7);
            Add("UOMName", "واحد", false, 8);
            Add("Price", "فی", true, 15);
            Add("DiscountPercent", "تخفیف", false, 15);
            Add("TotalPrice", "جمع خالص", true, 25);
            AddSetting("SpeedInvoiceHorLine", "خط افقی", new CheckBox());
            AddSetting("SpeedInvoiceVerLine", "خط عمودی", new CheckBox());
            AddSetting("SpeedInvoiceRepBorder", "کادر دور گزارش", new CheckBox());
            CheckBox checkBox_PrintCustomerMandeh = new CheckBox();
            AddSetting("SpeedInvoicePrintCustomerMandeh", "چاپ مانده مشتری", checkBox_PrintCustomerMandeh);
            checkBox_AfzoodehSoori.Text = "افزوده صوری";
            checkBox_AfzoodehSoori.Width = 250;
            // AddSetting must already have run for the balance checkbox, because that call gives
            // it a Parent. The extra checkbox is placed in that same container; before the call,
            // Parent is null and this line would throw.
            checkBox_PrintCustomerMandeh.Parent.Controls.Add(checkBox_AfzoodehSoori);
            Load += (s, e) => checkBox_AfzoodehSoori.Checked = new MyPcDefaultDA().GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
            AddSetting("SpeedInvoiceRightFori", "فاصله از راست", new NumericUpDown());
            AddSetting("SpeedInvoiceLeftFori", "فاصله از چپ", new NumericUpDown());
        }

        protected override void ShowReport()
        {
            // The tick is saved before base.ShowReport runs, so anything read from MyPcDefaultDA
            // during the report sees the current value rather than the one loaded on open.
            new MyPcDefaultDA().UpdateBool(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori", checkBox_AfzoodehSoori.Checked);
            base.ShowReport();
        }
    }
}

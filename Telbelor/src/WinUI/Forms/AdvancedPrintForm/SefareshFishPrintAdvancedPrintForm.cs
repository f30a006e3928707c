using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Written from its caller (SefareshList) and the order slip prints that read
    /// "SefareshFishPrintSetting" and the SefareshFishPrint* settings; follows KitchenAdvancedPrintForm.
    /// </summary>
    public class SefareshFishPrintAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        public SefareshFishPrintAdvancedPrintForm()
            : base("SefareshFishPrintSetting", "SefareshFishPrintRepDefaultName", "تنظیمات چاپ فیش سفارش")
        {
            Add("ProductName", "نام کالا", true, 30);
            Add("Few", "تعداد", true, 7);
            Add("Price", "فی", true, 15);
            Add("TextOnCake", "متن روی کیک", true, 8);
            Add("Description", "توضیحات", true, 25);
            AddSetting("SefareshFishPrintHorLine", "خط افقی", new CheckBox());
            AddSetting("SefareshFishPrintVerLine", "خط عمودی", new CheckBox());
            AddSetting("SefareshFishPrintRepBorder", "کادر دور گزارش", new CheckBox());
            AddSetting("SefareshFishPrintRightFori", "فاصله از بالا", new NumericUpDown());
            AddSetting("SefareshFishPrintLeftFori", "فاصله از پایین", new NumericUpDown());
        }
    }
}

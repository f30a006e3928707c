using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The order slip's print layout, which SefareshList opens and the order slip prints read as
    /// "SefareshFishPrintSetting" and the SefareshFishPrint* settings; built like KitchenAdvancedPrintForm.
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

using System;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Written from its caller (VasetehForoshForm): the column layout kept under "VasetehForoshAndBargashtiRialiGroupedSetting" with the constructor the
    /// caller uses. Its report query and preview are not written yet (see the report of issue 8).
    /// </summary>
    public class VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        int _VasetehId, _VasetehType; string _VasetehName; DateTime _FromDate, _ToDate;

        public VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm(int VasetehId, string VasetehName, DateTime FromDate, DateTime ToDate, int VasetehType)
            : base("VasetehForoshAndBargashtiRialiGroupedSetting", "VasetehForoshAndBargashtiRialiGroupedRepDefaultName", "گزارش فروش و برگشت از فروش ریالی واسطه به تفکیک مشتری")
        {
            _VasetehId = VasetehId; _VasetehName = VasetehName; _FromDate = FromDate; _ToDate = ToDate; _VasetehType = VasetehType;
            Add("ProductCode", "کد کالا", true, 10);
            Add("ProductName", "نام کالا", true, 30);
            Add("UOMName", "واحد", true, 8);
            Add("Few", "تعداد", true, 8);
            Add("Price", "فی", true, 15);
            Add("TotalPrice", "جمع", true, 15);
        }
    }
}

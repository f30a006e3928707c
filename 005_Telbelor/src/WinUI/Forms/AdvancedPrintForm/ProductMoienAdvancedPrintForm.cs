using System;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Written from its caller (ProductsMoienForm): the column layout kept under "ProductMoienSetting" with the constructor the
    /// caller uses. Its report query and preview are not written yet (see the report of issue 8).
    /// </summary>
    public class ProductMoienAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        string[] _Where; int _VasetehId, _Year; bool _KolliShow, _MahBeMah;

        public ProductMoienAdvancedPrintForm(string TypeWhere, string TarikhWhereAz, string TarikhWhereTa, string AnbarWhere, string MainGroupWhere, string SubGroupWhere, int VasetehId, bool KolliShow, bool MahBeMah, int Year)
            : base("ProductMoienSetting", "ProductMoienRepDefaultName", "معین کالا")
        {
            _Where = new[] { TypeWhere, TarikhWhereAz, TarikhWhereTa, AnbarWhere, MainGroupWhere, SubGroupWhere }; _VasetehId = VasetehId; _KolliShow = KolliShow; _MahBeMah = MahBeMah; _Year = Year;
            Add("ProductCode", "کد کالا", true, 10);
            Add("ProductName", "نام کالا", true, 30);
            Add("UOMName", "واحد", true, 8);
            Add("Few", "تعداد", true, 8);
            Add("Price", "فی", true, 15);
            Add("TotalPrice", "جمع", true, 15);
        }
    }
}

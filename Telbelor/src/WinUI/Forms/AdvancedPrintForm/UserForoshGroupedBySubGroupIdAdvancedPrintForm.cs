/*
 * Holds a sales-by-group data set and its date range, registers the printable columns with the
 * base layout form, and, when the base asks for the report, passes the data set, the chosen layout
 * and the dates to the matching preview form. Each of the three public constructors takes one
 * typed data set and hands it on as a plain DataSet, so ShowReport recovers its shape with type
 * tests.
 */
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The column layout of the sales grouped by product group, which
    /// UserForoshGroupedByProductSubGroupIdForm opens, printed from that form's filled data set (one of three
    /// shapes) through UserForoshGroupedBySubGroupIdPreviewForm.
    /// </summary>
    public class UserForoshGroupedBySubGroupIdAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        System.Data.DataSet _ds;
        string _StartDate, _EndDate;

        /// <summary>
        /// Being private, this constructor is reached only through the three typed constructors
        /// below. So _ds always holds one of those three shapes, which ShowReport relies on.
        /// </summary>
        UserForoshGroupedBySubGroupIdAdvancedPrintForm(System.Data.DataSet ds, string StartDate, string EndDate)
            : base("UserForoshGroupedBySubGroupIdSetting", "UserForoshGroupedBySubGroupIdRepDefaultName", "فروش کاربران به تفکیک گروه کالا")
        {
            _ds = ds; _StartDate = StartDate; _EndDate = EndDate;
            Add("ProductCode", "کد کالا", true, 10);
            Add("ProductName", "نام کالا", true, 30);
            Add("AnbarName", "انبار", false, 12);
            Add("UOMName", "واحد", true, 8);
            Add("SumFew", "تعداد", true, 8);
            Add("Price", "فی", true, 15);
            Add("SumPrice", "مبلغ", true, 15);
            Add("DiscountValue", "تخفیف", true, 12);
            Add("Maliat", "مالیات", false, 12);
            Add("Avarez", "عوارض", false, 12);
            Add("TotalPrice", "جمع خالص", true, 15);
            Add("OldExist", "موجودی قبل", false, 10);
            Add("NewExist", "موجودی بعد", false, 10);
        }

        public UserForoshGroupedBySubGroupIdAdvancedPrintForm(UserForoshGroupedByProductSubGroupId_DataSet ds, string StartDate, string EndDate)
            : this((System.Data.DataSet)ds, StartDate, EndDate) { }

        public UserForoshGroupedBySubGroupIdAdvancedPrintForm(UserForoshGroupedByProductMainGroupId_DataSet ds, string StartDate, string EndDate)
            : this((System.Data.DataSet)ds, StartDate, EndDate) { }

        public UserForoshGroupedBySubGroupIdAdvancedPrintForm(UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet ds, string StartDate, string EndDate)
            : this((System.Data.DataSet)ds, StartDate, EndDate) { }

        protected override void ShowReport()
        {
            UserForoshGroupedBySubGroupIdPreviewForm frm;
            // The shapes are tested in constructor order. The final else needs no test, because no
            // other type can reach _ds. myAdvancedPrintData comes from the base form and holds the
            // layout chosen there.
            if (_ds is UserForoshGroupedByProductSubGroupId_DataSet)
                frm = new UserForoshGroupedBySubGroupIdPreviewForm((UserForoshGroupedByProductSubGroupId_DataSet)_ds, myAdvancedPrintData, _StartDate, _EndDate, false);
            else if (_ds is UserForoshGroupedByProductMainGroupId_DataSet)
                frm = new UserForoshGroupedBySubGroupIdPreviewForm((UserForoshGroupedByProductMainGroupId_DataSet)_ds, myAdvancedPrintData, _StartDate, _EndDate, false);
            else
                frm = new UserForoshGroupedBySubGroupIdPreviewForm((UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet)_ds, myAdvancedPrintData, _StartDate, _EndDate, false);
            // Modal, so ShowReport returns only after the preview is closed.
            frm.ShowDialog();
        }
    }
}

/*
 * Prints the intermediary's sales quantities per customer by reusing
 * VasetehForoshAdvancedPrintForm.Fill with customer columns, and the date when asked, placed in
 * front of the product grouping. If no rows come back, a message is shown and the form stays open;
 * otherwise the preview opens and the form closes.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Opened from VasetehForoshForm: the intermediary's sales of VasetehForoshAdvancedPrintForm
    /// per customer (and date when asked), printed through VasetehForoshGroupedPreviewForm.
    /// </summary>
    public class VasetehForoshGroupedAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        int _VasetehId, _VasetehType; string _VasetehName; DateTime _FromDate, _ToDate; bool _GroupByDate;

        public VasetehForoshGroupedAdvancedPrintForm(int VasetehId, string VasetehName, DateTime FromDate, DateTime ToDate, int VasetehType, bool GroupByDate)
            : base("VasetehForoshGroupedSetting", "VasetehForoshGroupedRepDefaultName", "گزارش فروش واسطه به تفکیک مشتری")
        {
            _VasetehId = VasetehId; _VasetehName = VasetehName; _FromDate = FromDate; _ToDate = ToDate; _VasetehType = VasetehType; _GroupByDate = GroupByDate;
            Add("ProductCode", "کد کالا", true, 15);
            Add("ProductName", "نام کالا", true, 40);
            Add("UOMName", "واحد", true, 12);
            Add("SumFew", "تعداد", true, 15);
            Add("SumFewInUOM", "تعداد در واحد", true, 15);
            Add("SumVazn", "وزن", true, 15);
        }

        protected override void ShowReport()
        {
            VasetehForoshGrouped_DataSet ds = new VasetehForoshGrouped_DataSet();
            // The trailing comma is required because Fill appends its fixed columns directly after
            // this text.
            string Group = " dbo.Invoice.CustomerId, dbo.Customer.FullName," + (_GroupByDate ? " dbo.Invoice.InvoiceDate," : "");
            // The alias goes only into the select list, since GROUP BY cannot take it. The select
            // text becomes " dbo.Invoice.CustomerId, dbo.Customer.FullName AS CustomerName," and
            // the group-by keeps the plain name. Fill's left join gives invoices with no customer
            // a null name.
            VasetehForoshAdvancedPrintForm.Fill(ds, "VasetehForoshGroupedDT", Group.Replace("dbo.Customer.FullName,", "dbo.Customer.FullName AS CustomerName,"), Group, _VasetehId, _VasetehType, _FromDate, _ToDate);
            if (ds.Tables["VasetehForoshGroupedDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // The dates are passed through m_CommonDA.MiladiToShamsi before they are shown.
            new VasetehForoshGroupedPreviewForm(ds, myAdvancedPrintData, _VasetehName, m_CommonDA.MiladiToShamsi(_FromDate), m_CommonDA.MiladiToShamsi(_ToDate), _GroupByDate).ShowDialog();
            Close();
        }
    }
}
